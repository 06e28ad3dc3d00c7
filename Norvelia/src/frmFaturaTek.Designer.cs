using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

namespace Norvelia
{
    partial class frmFaturaTek
    {
        private void InitializeComponentPart4()
        {
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer70 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer70 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer72 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer72 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer73 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer73 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer74 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer74 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer75 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer75 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer76 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer76 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer2 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle2 = new FarPoint.Win.Spread.NamedStyle("ColumnHeaderArcticSea");
            FarPoint.Win.Spread.NamedStyle namedStyle3 = new FarPoint.Win.Spread.NamedStyle("RowHeaderArcticSea");
            FarPoint.Win.Spread.NamedStyle namedStyle4 = new FarPoint.Win.Spread.NamedStyle("CornerArcticSea");
            FarPoint.Win.Spread.CellType.EnhancedCornerRenderer enhancedCornerRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle5 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType3 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            enhancedColumnHeaderRenderer70.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer70.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedColumnHeaderRenderer70.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer70.Name = "enhancedColumnHeaderRenderer70";
            enhancedColumnHeaderRenderer70.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer70.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer70.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer70.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer70.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer70.TextRotationAngle = 0D;
            enhancedRowHeaderRenderer70.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer70.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedRowHeaderRenderer70.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer70.Name = "enhancedRowHeaderRenderer70";
            enhancedRowHeaderRenderer70.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer70.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer70.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer70.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer70.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer70.TextRotationAngle = 0D;
            enhancedColumnHeaderRenderer72.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer72.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer72.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedColumnHeaderRenderer72.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer72.Name = "enhancedColumnHeaderRenderer72";
            enhancedColumnHeaderRenderer72.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer72.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer72.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer72.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer72.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer72.TextRotationAngle = 0D;
            enhancedRowHeaderRenderer72.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer72.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer72.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedRowHeaderRenderer72.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer72.Name = "enhancedRowHeaderRenderer72";
            enhancedRowHeaderRenderer72.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer72.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer72.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer72.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer72.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer72.TextRotationAngle = 0D;
            enhancedColumnHeaderRenderer73.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer73.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer73.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedColumnHeaderRenderer73.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer73.Name = "enhancedColumnHeaderRenderer73";
            enhancedColumnHeaderRenderer73.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer73.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer73.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer73.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer73.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer73.TextRotationAngle = 0D;
            enhancedRowHeaderRenderer73.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer73.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer73.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedRowHeaderRenderer73.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer73.Name = "enhancedRowHeaderRenderer73";
            enhancedRowHeaderRenderer73.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer73.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer73.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer73.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer73.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer73.TextRotationAngle = 0D;
            enhancedColumnHeaderRenderer74.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer74.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer74.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedColumnHeaderRenderer74.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer74.Name = "enhancedColumnHeaderRenderer74";
            enhancedColumnHeaderRenderer74.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer74.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer74.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer74.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer74.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer74.TextRotationAngle = 0D;
            enhancedRowHeaderRenderer74.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer74.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer74.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedRowHeaderRenderer74.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer74.Name = "enhancedRowHeaderRenderer74";
            enhancedRowHeaderRenderer74.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer74.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer74.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer74.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer74.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer74.TextRotationAngle = 0D;
            enhancedColumnHeaderRenderer75.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer75.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer75.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedColumnHeaderRenderer75.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer75.Name = "enhancedColumnHeaderRenderer75";
            enhancedColumnHeaderRenderer75.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer75.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer75.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer75.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer75.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer75.TextRotationAngle = 0D;
            enhancedRowHeaderRenderer75.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer75.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer75.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedRowHeaderRenderer75.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer75.Name = "enhancedRowHeaderRenderer75";
            enhancedRowHeaderRenderer75.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer75.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer75.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer75.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer75.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer75.TextRotationAngle = 0D;
            enhancedColumnHeaderRenderer76.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer76.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer76.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedColumnHeaderRenderer76.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer76.Name = "enhancedColumnHeaderRenderer76";
            enhancedColumnHeaderRenderer76.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer76.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer76.SelectedActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedColumnHeaderRenderer76.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedColumnHeaderRenderer76.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedColumnHeaderRenderer76.TextRotationAngle = 0D;
            enhancedRowHeaderRenderer76.ActiveBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedRowHeaderRenderer76.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer76.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            enhancedRowHeaderRenderer76.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer76.Name = "enhancedRowHeaderRenderer76";
            enhancedRowHeaderRenderer76.NormalGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer76.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer76.SelectedActiveBackgroundColor = System.Drawing.Color.LightBlue;
            enhancedRowHeaderRenderer76.SelectedBackgroundColor = System.Drawing.Color.PowderBlue;
            enhancedRowHeaderRenderer76.SelectedGridLineColor = System.Drawing.Color.DeepSkyBlue;
            enhancedRowHeaderRenderer76.TextRotationAngle = 0D;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabControl1.Location = new System.Drawing.Point(0, -2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1011, 764);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Validated += new System.EventHandler(this.tabControl1_Validated);
            this.tabControl1.MouseHover += new System.EventHandler(this.tabControl1_MouseHover);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grpSag);
            this.tabPage1.Controls.Add(this.grpSol);
            this.tabPage1.Controls.Add(this.grpUstBilgi);
            this.tabPage1.Controls.Add(this.fpSpread1);
            this.tabPage1.Controls.Add(this.btnSonrakiEvrak);
            this.tabPage1.Controls.Add(this.btnOncekiEvrak);
            this.tabPage1.Controls.Add(this.button7);
            this.tabPage1.Controls.Add(this.button8);
            this.tabPage1.Controls.Add(this.button3);
            this.tabPage1.Controls.Add(this.button4);
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1003, 738);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Evrak";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // grpSag
            // 
            this.grpSag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSag.BackColor = System.Drawing.Color.Transparent;
            this.grpSag.Controls.Add(this.label50);
            this.grpSag.Controls.Add(this.txtTevkifatTutari);
            this.grpSag.Controls.Add(this.label51);
            this.grpSag.Controls.Add(this.txtOtvToplami);
            this.grpSag.Controls.Add(this.txtTevkifatOrani);
            this.grpSag.Controls.Add(this.txtSonFaturaToplam);
            this.grpSag.Controls.Add(this.txtGenelKDV);
            this.grpSag.Controls.Add(this.txtGenelIskontoUygulanmisAraToplam);
            this.grpSag.Controls.Add(this.chkKapat);
            this.grpSag.Controls.Add(this.label42);
            this.grpSag.Controls.Add(this.btnYazdir);
            this.grpSag.Controls.Add(this.label24);
            this.grpSag.Controls.Add(this.label41);
            this.grpSag.Controls.Add(this.label21);
            this.grpSag.Controls.Add(this.btnFaturaKaydet);
            this.grpSag.Controls.Add(this.label40);
            this.grpSag.Controls.Add(this.txtKdvToplami);
            this.grpSag.Controls.Add(this.txtFaturaAltiiskontoToplam);
            this.grpSag.Controls.Add(this.label22);
            this.grpSag.Controls.Add(this.txtGenelToplam);
            this.grpSag.Controls.Add(this.label18);
            this.grpSag.Controls.Add(this.txtUruniskontoToplam);
            this.grpSag.Controls.Add(this.label19);
            this.grpSag.Controls.Add(this.txtAraToplam);
            this.grpSag.Controls.Add(this.label20);
            this.grpSag.Controls.Add(this.txtiskontosuzAraToplam);
            this.grpSag.Controls.Add(this.chkStokKodu2);
            this.grpSag.Controls.Add(this.chkTevkifatDahil);
            this.grpSag.Location = new System.Drawing.Point(493, 562);
            this.grpSag.Name = "grpSag";
            this.grpSag.Size = new System.Drawing.Size(499, 175);
            this.grpSag.TabIndex = 31;
            this.grpSag.TabStop = false;
            this.grpSag.Text = "Hesap Toplamları";
            this.grpSag.Enter += new System.EventHandler(this.grpSag_Enter);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(6, 82);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(69, 13);
            this.label50.TabIndex = 59;
            this.label50.Text = "ÖTV Toplamı";
            // 
            // txtTevkifatTutari
            // 
            this.txtTevkifatTutari.BackColor = System.Drawing.Color.White;
            this.txtTevkifatTutari.Location = new System.Drawing.Point(380, 103);
            this.txtTevkifatTutari.Name = "txtTevkifatTutari";
            this.txtTevkifatTutari.ReadOnly = true;
            this.txtTevkifatTutari.Size = new System.Drawing.Size(106, 20);
            this.txtTevkifatTutari.TabIndex = 56;
            this.txtTevkifatTutari.Text = "0";
            this.txtTevkifatTutari.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label51.Location = new System.Drawing.Point(245, 107);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(108, 13);
            this.label51.TabIndex = 55;
            this.label51.Text = "Tevkifat Kdv Toplamı";
            // 
            // txtOtvToplami
            // 
            this.txtOtvToplami.BackColor = System.Drawing.Color.White;
            this.txtOtvToplami.Location = new System.Drawing.Point(125, 79);
            this.txtOtvToplami.Name = "txtOtvToplami";
            this.txtOtvToplami.ReadOnly = true;
            this.txtOtvToplami.Size = new System.Drawing.Size(106, 20);
            this.txtOtvToplami.TabIndex = 58;
            this.txtOtvToplami.TabStop = false;
            this.txtOtvToplami.Text = "0";
            this.txtOtvToplami.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTevkifatOrani
            // 
            this.txtTevkifatOrani.BackColor = System.Drawing.Color.White;
            this.txtTevkifatOrani.Location = new System.Drawing.Point(380, 81);
            this.txtTevkifatOrani.Name = "txtTevkifatOrani";
            this.txtTevkifatOrani.Size = new System.Drawing.Size(106, 20);
            this.txtTevkifatOrani.TabIndex = 54;
            this.txtTevkifatOrani.Text = "0";
            this.txtTevkifatOrani.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTevkifatOrani.TextChanged += new System.EventHandler(this.txtTevkifatOrani_TextChanged);
            // 
            // txtSonFaturaToplam
            // 
            this.txtSonFaturaToplam.BackColor = System.Drawing.Color.White;
            this.txtSonFaturaToplam.Location = new System.Drawing.Point(380, 126);
            this.txtSonFaturaToplam.Name = "txtSonFaturaToplam";
            this.txtSonFaturaToplam.ReadOnly = true;
            this.txtSonFaturaToplam.Size = new System.Drawing.Size(106, 20);
            this.txtSonFaturaToplam.TabIndex = 51;
            this.txtSonFaturaToplam.Text = "0";
            this.txtSonFaturaToplam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtGenelKDV
            // 
            this.txtGenelKDV.BackColor = System.Drawing.Color.White;
            this.txtGenelKDV.Location = new System.Drawing.Point(380, 59);
            this.txtGenelKDV.Name = "txtGenelKDV";
            this.txtGenelKDV.ReadOnly = true;
            this.txtGenelKDV.Size = new System.Drawing.Size(106, 20);
            this.txtGenelKDV.TabIndex = 50;
            this.txtGenelKDV.TabStop = false;
            this.txtGenelKDV.Text = "0";
            this.txtGenelKDV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtGenelIskontoUygulanmisAraToplam
            // 
            this.txtGenelIskontoUygulanmisAraToplam.BackColor = System.Drawing.Color.White;
            this.txtGenelIskontoUygulanmisAraToplam.Location = new System.Drawing.Point(380, 37);
            this.txtGenelIskontoUygulanmisAraToplam.Name = "txtGenelIskontoUygulanmisAraToplam";
            this.txtGenelIskontoUygulanmisAraToplam.ReadOnly = true;
            this.txtGenelIskontoUygulanmisAraToplam.Size = new System.Drawing.Size(106, 20);
            this.txtGenelIskontoUygulanmisAraToplam.TabIndex = 49;
            this.txtGenelIskontoUygulanmisAraToplam.TabStop = false;
            this.txtGenelIskontoUygulanmisAraToplam.Text = "0";
            this.txtGenelIskontoUygulanmisAraToplam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGenelIskontoUygulanmisAraToplam.TextChanged += new System.EventHandler(this.txtGenelIskontoUygulanmisAraToplam_TextChanged);
            // 
            // chkKapat
            // 
            this.chkKapat.AutoSize = true;
            this.chkKapat.Location = new System.Drawing.Point(13, 148);
            this.chkKapat.Name = "chkKapat";
            this.chkKapat.Size = new System.Drawing.Size(54, 17);
            this.chkKapat.TabIndex = 48;
            this.chkKapat.Text = "Kapat";
            this.chkKapat.UseVisualStyleBackColor = true;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(245, 130);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(42, 13);
            this.label42.TabIndex = 46;
            this.label42.Text = "Toplam";
            // 
            // btnYazdir
            // 
            this.btnYazdir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYazdir.BackColor = System.Drawing.Color.Gainsboro;
            this.btnYazdir.Location = new System.Drawing.Point(380, 148);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(106, 21);
            this.btnYazdir.TabIndex = 30;
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.UseVisualStyleBackColor = false;
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(244, 20);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(130, 13);
            this.label24.TabIndex = 33;
            this.label24.Text = "Evrak Altı İskonto Toplamı";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(246, 62);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(29, 13);
            this.label41.TabIndex = 44;
            this.label41.Text = "KDV";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 102);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(66, 13);
            this.label21.TabIndex = 29;
            this.label21.Text = "Kdv Toplamı";
            // 
            // btnFaturaKaydet
            // 
            this.btnFaturaKaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFaturaKaydet.BackColor = System.Drawing.Color.Gainsboro;
            this.btnFaturaKaydet.Location = new System.Drawing.Point(125, 148);
            this.btnFaturaKaydet.Name = "btnFaturaKaydet";
            this.btnFaturaKaydet.Size = new System.Drawing.Size(106, 21);
            this.btnFaturaKaydet.TabIndex = 29;
            this.btnFaturaKaydet.Text = "Evrak Kaydet";
            this.btnFaturaKaydet.UseVisualStyleBackColor = false;
            this.btnFaturaKaydet.Click += new System.EventHandler(this.btnFaturaKaydet_Click);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(245, 40);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(61, 13);
            this.label40.TabIndex = 42;
            this.label40.Text = "Ara Toplam";
            // 
            // txtKdvToplami
            // 
            this.txtKdvToplami.BackColor = System.Drawing.Color.White;
            this.txtKdvToplami.Location = new System.Drawing.Point(125, 100);
            this.txtKdvToplami.Name = "txtKdvToplami";
            this.txtKdvToplami.ReadOnly = true;
            this.txtKdvToplami.Size = new System.Drawing.Size(106, 20);
            this.txtKdvToplami.TabIndex = 0;
            this.txtKdvToplami.TabStop = false;
            this.txtKdvToplami.Text = "0";
            this.txtKdvToplami.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtFaturaAltiiskontoToplam
            // 
            this.txtFaturaAltiiskontoToplam.BackColor = System.Drawing.Color.White;
            this.txtFaturaAltiiskontoToplam.Location = new System.Drawing.Point(380, 15);
            this.txtFaturaAltiiskontoToplam.Name = "txtFaturaAltiiskontoToplam";
            this.txtFaturaAltiiskontoToplam.ReadOnly = true;
            this.txtFaturaAltiiskontoToplam.Size = new System.Drawing.Size(106, 20);
            this.txtFaturaAltiiskontoToplam.TabIndex = 0;
            this.txtFaturaAltiiskontoToplam.TabStop = false;
            this.txtFaturaAltiiskontoToplam.Text = "0";
            this.txtFaturaAltiiskontoToplam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 124);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(73, 13);
            this.label22.TabIndex = 27;
            this.label22.Text = "Genel Toplam";
            // 
            // txtGenelToplam
            // 
            this.txtGenelToplam.BackColor = System.Drawing.Color.White;
            this.txtGenelToplam.Location = new System.Drawing.Point(125, 122);
            this.txtGenelToplam.Name = "txtGenelToplam";
            this.txtGenelToplam.ReadOnly = true;
            this.txtGenelToplam.Size = new System.Drawing.Size(106, 20);
            this.txtGenelToplam.TabIndex = 0;
            this.txtGenelToplam.TabStop = false;
            this.txtGenelToplam.Text = "0";
            this.txtGenelToplam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 39);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(108, 13);
            this.label18.TabIndex = 23;
            this.label18.Text = "Ürün İskonto Toplamı";
            // 
            // txtUruniskontoToplam
            // 
            this.txtUruniskontoToplam.BackColor = System.Drawing.Color.White;
            this.txtUruniskontoToplam.Location = new System.Drawing.Point(125, 38);
            this.txtUruniskontoToplam.Name = "txtUruniskontoToplam";
            this.txtUruniskontoToplam.ReadOnly = true;
            this.txtUruniskontoToplam.Size = new System.Drawing.Size(106, 20);
            this.txtUruniskontoToplam.TabIndex = 0;
            this.txtUruniskontoToplam.TabStop = false;
            this.txtUruniskontoToplam.Text = "0";
            this.txtUruniskontoToplam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 61);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(61, 13);
            this.label19.TabIndex = 21;
            this.label19.Text = "Ara Toplam";
            // 
            // txtAraToplam
            // 
            this.txtAraToplam.BackColor = System.Drawing.Color.White;
            this.txtAraToplam.Location = new System.Drawing.Point(125, 59);
            this.txtAraToplam.Name = "txtAraToplam";
            this.txtAraToplam.ReadOnly = true;
            this.txtAraToplam.Size = new System.Drawing.Size(106, 20);
            this.txtAraToplam.TabIndex = 0;
            this.txtAraToplam.TabStop = false;
            this.txtAraToplam.Text = "0";
            this.txtAraToplam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 17);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(115, 13);
            this.label20.TabIndex = 19;
            this.label20.Text = "İskontosuz Ara Toplam";
            // 
            // txtiskontosuzAraToplam
            // 
            this.txtiskontosuzAraToplam.BackColor = System.Drawing.Color.White;
            this.txtiskontosuzAraToplam.Location = new System.Drawing.Point(125, 17);
            this.txtiskontosuzAraToplam.Name = "txtiskontosuzAraToplam";
            this.txtiskontosuzAraToplam.ReadOnly = true;
            this.txtiskontosuzAraToplam.Size = new System.Drawing.Size(106, 20);
            this.txtiskontosuzAraToplam.TabIndex = 0;
            this.txtiskontosuzAraToplam.TabStop = false;
            this.txtiskontosuzAraToplam.Text = "0";
            this.txtiskontosuzAraToplam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkStokKodu2
            // 
            this.chkStokKodu2.AutoSize = true;
            this.chkStokKodu2.Location = new System.Drawing.Point(249, 152);
            this.chkStokKodu2.Name = "chkStokKodu2";
            this.chkStokKodu2.Size = new System.Drawing.Size(118, 17);
            this.chkStokKodu2.TabIndex = 52;
            this.chkStokKodu2.Text = "Stok 2 ye Göre Yaz";
            this.chkStokKodu2.UseVisualStyleBackColor = true;
            // 
            // chkTevkifatDahil
            // 
            this.chkTevkifatDahil.AutoSize = true;
            this.chkTevkifatDahil.Location = new System.Drawing.Point(249, 84);
            this.chkTevkifatDahil.Name = "chkTevkifatDahil";
            this.chkTevkifatDahil.Size = new System.Drawing.Size(93, 17);
            this.chkTevkifatDahil.TabIndex = 57;
            this.chkTevkifatDahil.Text = "Tevkifat Oranı";
            this.chkTevkifatDahil.UseVisualStyleBackColor = true;
            this.chkTevkifatDahil.CheckedChanged += new System.EventHandler(this.chkTevkifatDahil_CheckedChanged);
            // 
            // grpSol
            // 
            this.grpSol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpSol.BackColor = System.Drawing.Color.Transparent;
            this.grpSol.Controls.Add(this.btnKarlilik);
            this.grpSol.Controls.Add(this.btnDovizKuruAl);
            this.grpSol.Controls.Add(this.groupBox1);
            this.grpSol.Controls.Add(this.txtGIsk3Toplam);
            this.grpSol.Controls.Add(this.txtGIsk2Toplam);
            this.grpSol.Controls.Add(this.txtGIsk1Toplam);
            this.grpSol.Controls.Add(this.cbEvrakiptal);
            this.grpSol.Controls.Add(this.btnFaturaSil);
            this.grpSol.Controls.Add(this.lblKdvOrani5);
            this.grpSol.Controls.Add(this.btnOdemeAl);
            this.grpSol.Controls.Add(this.lblKdvOrani4);
            this.grpSol.Controls.Add(this.lblKdvOrani3);
            this.grpSol.Controls.Add(this.lblKdvOrani1);
            this.grpSol.Controls.Add(this.lblKdvOrani2);
            this.grpSol.Controls.Add(this.btnHesapla);
            this.grpSol.Controls.Add(this.label34);
            this.grpSol.Controls.Add(this.label33);
            this.grpSol.Controls.Add(this.label32);
            this.grpSol.Controls.Add(this.txtGIsk3);
            this.grpSol.Controls.Add(this.label31);
            this.grpSol.Controls.Add(this.txtGIsk2);
            this.grpSol.Controls.Add(this.label30);
            this.grpSol.Controls.Add(this.txtGIsk1);
            this.grpSol.Controls.Add(this.label29);
            this.grpSol.Controls.Add(this.txtKdv1Toplam);
            this.grpSol.Controls.Add(this.txtKdv2Toplam);
            this.grpSol.Controls.Add(this.txtKdv3Toplam);
            this.grpSol.Controls.Add(this.txtKdv5Toplam);
            this.grpSol.Controls.Add(this.txtKdv4Toplam);
            this.grpSol.Location = new System.Drawing.Point(6, 564);
            this.grpSol.Name = "grpSol";
            this.grpSol.Size = new System.Drawing.Size(481, 165);
            this.grpSol.TabIndex = 30;
            this.grpSol.TabStop = false;
            this.grpSol.Text = "Evrak Altı İskonto";
            // 
            // btnKarlilik
            // 
            this.btnKarlilik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKarlilik.BackColor = System.Drawing.Color.Gainsboro;
            this.btnKarlilik.Location = new System.Drawing.Point(219, 138);
            this.btnKarlilik.Name = "btnKarlilik";
            this.btnKarlilik.Size = new System.Drawing.Size(97, 21);
            this.btnKarlilik.TabIndex = 53;
            this.btnKarlilik.Text = "Karlılık";
            this.btnKarlilik.UseVisualStyleBackColor = false;
            this.btnKarlilik.Click += new System.EventHandler(this.btnKarlilik_Click);
            // 
            // btnDovizKuruAl
            // 
            this.btnDovizKuruAl.Location = new System.Drawing.Point(3, 133);
            this.btnDovizKuruAl.Name = "btnDovizKuruAl";
            this.btnDovizKuruAl.Size = new System.Drawing.Size(200, 23);
            this.btnDovizKuruAl.TabIndex = 52;
            this.btnDovizKuruAl.Text = "Doviz Kuru Al";
            this.btnDovizKuruAl.UseVisualStyleBackColor = true;
            this.btnDovizKuruAl.Click += new System.EventHandler(this.btnDovizKuruAl_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label46);
            this.groupBox1.Controls.Add(this.txtGenelToplamdanIskonto);
            this.groupBox1.Location = new System.Drawing.Point(3, 77);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 50);
            this.groupBox1.TabIndex = 51;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Genel Toplama İskonto Yap";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(3, 24);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(71, 13);
            this.label46.TabIndex = 51;
            this.label46.Text = "İsk. Toplam : ";
            // 
            // txtGenelToplamdanIskonto
            // 
            this.txtGenelToplamdanIskonto.Location = new System.Drawing.Point(80, 19);
            this.txtGenelToplamdanIskonto.Name = "txtGenelToplamdanIskonto";
            this.txtGenelToplamdanIskonto.Size = new System.Drawing.Size(108, 20);
            this.txtGenelToplamdanIskonto.TabIndex = 50;
            this.txtGenelToplamdanIskonto.Text = "0";
            this.txtGenelToplamdanIskonto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGenelToplamdanIskonto.Leave += new System.EventHandler(this.txtGenelToplamdanIskonto_Leave);
            // 
            // txtGIsk3Toplam
            // 
            this.txtGIsk3Toplam.BackColor = System.Drawing.Color.White;
            this.txtGIsk3Toplam.Location = new System.Drawing.Point(215, 58);
            this.txtGIsk3Toplam.Name = "txtGIsk3Toplam";
            this.txtGIsk3Toplam.ReadOnly = true;
            this.txtGIsk3Toplam.Size = new System.Drawing.Size(101, 20);
            this.txtGIsk3Toplam.TabIndex = 43;
            this.txtGIsk3Toplam.TabStop = false;
            this.txtGIsk3Toplam.Text = "0";
            this.txtGIsk3Toplam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtGIsk2Toplam
            // 
            this.txtGIsk2Toplam.BackColor = System.Drawing.Color.White;
            this.txtGIsk2Toplam.Location = new System.Drawing.Point(215, 36);
            this.txtGIsk2Toplam.Name = "txtGIsk2Toplam";
            this.txtGIsk2Toplam.ReadOnly = true;
            this.txtGIsk2Toplam.Size = new System.Drawing.Size(101, 20);
            this.txtGIsk2Toplam.TabIndex = 42;
            this.txtGIsk2Toplam.TabStop = false;
            this.txtGIsk2Toplam.Text = "0";
            this.txtGIsk2Toplam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtGIsk1Toplam
            // 
            this.txtGIsk1Toplam.BackColor = System.Drawing.Color.White;
            this.txtGIsk1Toplam.Location = new System.Drawing.Point(215, 14);
            this.txtGIsk1Toplam.Name = "txtGIsk1Toplam";
            this.txtGIsk1Toplam.ReadOnly = true;
            this.txtGIsk1Toplam.Size = new System.Drawing.Size(101, 20);
            this.txtGIsk1Toplam.TabIndex = 41;
            this.txtGIsk1Toplam.TabStop = false;
            this.txtGIsk1Toplam.Text = "0";
            this.txtGIsk1Toplam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbEvrakiptal
            // 
            this.cbEvrakiptal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbEvrakiptal.AutoSize = true;
            this.cbEvrakiptal.BackColor = System.Drawing.Color.Transparent;
            this.cbEvrakiptal.Location = new System.Drawing.Point(219, 113);
            this.cbEvrakiptal.Name = "cbEvrakiptal";
            this.cbEvrakiptal.Size = new System.Drawing.Size(46, 17);
            this.cbEvrakiptal.TabIndex = 0;
            this.cbEvrakiptal.TabStop = false;
            this.cbEvrakiptal.Text = "İptal";
            this.cbEvrakiptal.UseVisualStyleBackColor = false;
            // 
            // btnFaturaSil
            // 
            this.btnFaturaSil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFaturaSil.BackColor = System.Drawing.Color.Gainsboro;
            this.btnFaturaSil.Location = new System.Drawing.Point(269, 110);
            this.btnFaturaSil.Name = "btnFaturaSil";
            this.btnFaturaSil.Size = new System.Drawing.Size(47, 21);
            this.btnFaturaSil.TabIndex = 0;
            this.btnFaturaSil.TabStop = false;
            this.btnFaturaSil.Text = " Sil";
            this.btnFaturaSil.UseVisualStyleBackColor = false;
            this.btnFaturaSil.Click += new System.EventHandler(this.btnFaturaSil_Click);
            // 
            // lblKdvOrani5
            // 
            this.lblKdvOrani5.AutoSize = true;
            this.lblKdvOrani5.Location = new System.Drawing.Point(320, 109);
            this.lblKdvOrani5.Name = "lblKdvOrani5";
            this.lblKdvOrani5.Size = new System.Drawing.Size(40, 13);
            this.lblKdvOrani5.TabIndex = 40;
            this.lblKdvOrani5.Text = "Kdv%0";
            // 
            // btnOdemeAl
            // 
            this.btnOdemeAl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOdemeAl.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOdemeAl.Location = new System.Drawing.Point(362, 138);
            this.btnOdemeAl.Name = "btnOdemeAl";
            this.btnOdemeAl.Size = new System.Drawing.Size(105, 21);
            this.btnOdemeAl.TabIndex = 47;
            this.btnOdemeAl.Text = "Ödeme";
            this.btnOdemeAl.UseVisualStyleBackColor = false;
            this.btnOdemeAl.Click += new System.EventHandler(this.btnOdemeAl_Click);
            // 
            // lblKdvOrani4
            // 
            this.lblKdvOrani4.AutoSize = true;
            this.lblKdvOrani4.Location = new System.Drawing.Point(320, 85);
            this.lblKdvOrani4.Name = "lblKdvOrani4";
            this.lblKdvOrani4.Size = new System.Drawing.Size(46, 13);
            this.lblKdvOrani4.TabIndex = 38;
            this.lblKdvOrani4.Text = "Kdv%20";
            // 
            // lblKdvOrani3
            // 
            this.lblKdvOrani3.AutoSize = true;
            this.lblKdvOrani3.Location = new System.Drawing.Point(319, 62);
            this.lblKdvOrani3.Name = "lblKdvOrani3";
            this.lblKdvOrani3.Size = new System.Drawing.Size(46, 13);
            this.lblKdvOrani3.TabIndex = 36;
            this.lblKdvOrani3.Text = "Kdv%18";
            // 
            // lblKdvOrani1
            // 
            this.lblKdvOrani1.AutoSize = true;
            this.lblKdvOrani1.Location = new System.Drawing.Point(319, 18);
            this.lblKdvOrani1.Name = "lblKdvOrani1";
            this.lblKdvOrani1.Size = new System.Drawing.Size(40, 13);
            this.lblKdvOrani1.TabIndex = 34;
            this.lblKdvOrani1.Text = "Kdv%1";
            // 
            // lblKdvOrani2
            // 
            this.lblKdvOrani2.AutoSize = true;
            this.lblKdvOrani2.Location = new System.Drawing.Point(319, 39);
            this.lblKdvOrani2.Name = "lblKdvOrani2";
            this.lblKdvOrani2.Size = new System.Drawing.Size(40, 13);
            this.lblKdvOrani2.TabIndex = 32;
            this.lblKdvOrani2.Text = "Kdv%8";
            // 
            // btnHesapla
            // 
            this.btnHesapla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHesapla.BackColor = System.Drawing.Color.Gainsboro;
            this.btnHesapla.Location = new System.Drawing.Point(215, 85);
            this.btnHesapla.Name = "btnHesapla";
            this.btnHesapla.Size = new System.Drawing.Size(101, 22);
            this.btnHesapla.TabIndex = 28;
            this.btnHesapla.Text = "Hesapla";
            this.btnHesapla.UseVisualStyleBackColor = false;
            this.btnHesapla.Click += new System.EventHandler(this.btnHesapla_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(114, 60);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(89, 13);
            this.label34.TabIndex = 22;
            this.label34.Text = "Iskonto 3 Toplam";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(114, 39);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(89, 13);
            this.label33.TabIndex = 20;
            this.label33.Text = "Iskonto 2 Toplam";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(114, 18);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(89, 13);
            this.label32.TabIndex = 18;
            this.label32.Text = "Iskonto 1 Toplam";
            // 
            // txtGIsk3
            // 
            this.txtGIsk3.Location = new System.Drawing.Point(53, 57);
            this.txtGIsk3.Name = "txtGIsk3";
            this.txtGIsk3.Size = new System.Drawing.Size(46, 20);
            this.txtGIsk3.TabIndex = 27;
            this.txtGIsk3.Text = "0";
            this.txtGIsk3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGIsk3.Leave += new System.EventHandler(this.txtGIsk3_Leave);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 60);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(38, 13);
            this.label31.TabIndex = 16;
            this.label31.Text = "G.Isk3";
            // 
            // txtGIsk2
            // 
            this.txtGIsk2.Location = new System.Drawing.Point(53, 36);
            this.txtGIsk2.Name = "txtGIsk2";
            this.txtGIsk2.Size = new System.Drawing.Size(46, 20);
            this.txtGIsk2.TabIndex = 26;
            this.txtGIsk2.Text = "0";
            this.txtGIsk2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGIsk2.Leave += new System.EventHandler(this.txtGIsk2_Leave);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 39);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(38, 13);
            this.label30.TabIndex = 14;
            this.label30.Text = "G.Isk2";
            // 
            // txtGIsk1
            // 
            this.txtGIsk1.Location = new System.Drawing.Point(53, 15);
            this.txtGIsk1.Name = "txtGIsk1";
            this.txtGIsk1.Size = new System.Drawing.Size(46, 20);
            this.txtGIsk1.TabIndex = 25;
            this.txtGIsk1.Text = "0";
            this.txtGIsk1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGIsk1.Leave += new System.EventHandler(this.txtGIsk1_Leave);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 18);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(38, 13);
            this.label29.TabIndex = 0;
            this.label29.Text = "G.Isk1";
            // 
            // txtKdv1Toplam
            // 
            this.txtKdv1Toplam.BackColor = System.Drawing.Color.White;
            this.txtKdv1Toplam.Location = new System.Drawing.Point(366, 14);
            this.txtKdv1Toplam.Name = "txtKdv1Toplam";
            this.txtKdv1Toplam.ReadOnly = true;
            this.txtKdv1Toplam.Size = new System.Drawing.Size(101, 20);
            this.txtKdv1Toplam.TabIndex = 44;
            this.txtKdv1Toplam.TabStop = false;
            this.txtKdv1Toplam.Text = "0";
            this.txtKdv1Toplam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtKdv2Toplam
            // 
            this.txtKdv2Toplam.BackColor = System.Drawing.Color.White;
            this.txtKdv2Toplam.Location = new System.Drawing.Point(366, 37);
            this.txtKdv2Toplam.Name = "txtKdv2Toplam";
            this.txtKdv2Toplam.ReadOnly = true;
            this.txtKdv2Toplam.Size = new System.Drawing.Size(101, 20);
            this.txtKdv2Toplam.TabIndex = 45;
            this.txtKdv2Toplam.TabStop = false;
            this.txtKdv2Toplam.Text = "0";
            this.txtKdv2Toplam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtKdv3Toplam
            // 
            this.txtKdv3Toplam.BackColor = System.Drawing.Color.White;
            this.txtKdv3Toplam.Location = new System.Drawing.Point(366, 59);
            this.txtKdv3Toplam.Name = "txtKdv3Toplam";
            this.txtKdv3Toplam.ReadOnly = true;
            this.txtKdv3Toplam.Size = new System.Drawing.Size(101, 20);
            this.txtKdv3Toplam.TabIndex = 46;
            this.txtKdv3Toplam.TabStop = false;
            this.txtKdv3Toplam.Text = "0";
            this.txtKdv3Toplam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtKdv5Toplam
            // 
            this.txtKdv5Toplam.BackColor = System.Drawing.Color.White;
            this.txtKdv5Toplam.Location = new System.Drawing.Point(366, 104);
            this.txtKdv5Toplam.Name = "txtKdv5Toplam";
            this.txtKdv5Toplam.ReadOnly = true;
            this.txtKdv5Toplam.Size = new System.Drawing.Size(101, 20);
            this.txtKdv5Toplam.TabIndex = 48;
            this.txtKdv5Toplam.TabStop = false;
            this.txtKdv5Toplam.Text = "0";
            this.txtKdv5Toplam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtKdv4Toplam
            // 
            this.txtKdv4Toplam.BackColor = System.Drawing.Color.White;
            this.txtKdv4Toplam.Location = new System.Drawing.Point(366, 81);
            this.txtKdv4Toplam.Name = "txtKdv4Toplam";
            this.txtKdv4Toplam.ReadOnly = true;
            this.txtKdv4Toplam.Size = new System.Drawing.Size(101, 20);
            this.txtKdv4Toplam.TabIndex = 47;
            this.txtKdv4Toplam.TabStop = false;
            this.txtKdv4Toplam.Text = "0";
            this.txtKdv4Toplam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grpUstBilgi
            // 
            this.grpUstBilgi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpUstBilgi.BackColor = System.Drawing.Color.Transparent;
            this.grpUstBilgi.Controls.Add(this.txtBelgeNotu);
            this.grpUstBilgi.Controls.Add(this.lblSecilenDepo);
            this.grpUstBilgi.Controls.Add(this.lblSecilenPlasiyer);
            this.grpUstBilgi.Controls.Add(this.cmbMusteriAdresiid);
            this.grpUstBilgi.Controls.Add(this.txtOzelKod);
            this.grpUstBilgi.Controls.Add(this.btnRehberProjeler);
            this.grpUstBilgi.Controls.Add(this.label61);
            this.grpUstBilgi.Controls.Add(this.txtDovizKuru);
            this.grpUstBilgi.Controls.Add(this.txtProjeKodu);
            this.grpUstBilgi.Controls.Add(this.cmbSubeKodu);
            this.grpUstBilgi.Controls.Add(this.label38);
            this.grpUstBilgi.Controls.Add(this.label35);
            this.grpUstBilgi.Controls.Add(this.lblMesaj2);
            this.grpUstBilgi.Controls.Add(this.lblMesaj);
            this.grpUstBilgi.Controls.Add(this.chkAktarildi);
            this.grpUstBilgi.Controls.Add(this.txtAciklama);
            this.grpUstBilgi.Controls.Add(this.label26);
            this.grpUstBilgi.Controls.Add(this.lblOdemeVadesi);
            this.grpUstBilgi.Controls.Add(this.cmbKasaKodu);
            this.grpUstBilgi.Controls.Add(this.cmbOdemeTipi);
            this.grpUstBilgi.Controls.Add(this.dtpOdemeTarihi);
            this.grpUstBilgi.Controls.Add(this.label25);
            this.grpUstBilgi.Controls.Add(this.dtpTeslimTarihi);
            this.grpUstBilgi.Controls.Add(this.label14);
            this.grpUstBilgi.Controls.Add(this.label28);
            this.grpUstBilgi.Controls.Add(this.btnRehberSevkMusteri);
            this.grpUstBilgi.Controls.Add(this.txtSevkMusteriKodu);
            this.grpUstBilgi.Controls.Add(this.dtpSaat);
            this.grpUstBilgi.Controls.Add(this.cbBarkodOkuma);
            this.grpUstBilgi.Controls.Add(this.cbSeriOkuma);
            this.grpUstBilgi.Controls.Add(this.cmbPlasiyerKodu);
            this.grpUstBilgi.Controls.Add(this.cmbDepoKodu);
            this.grpUstBilgi.Controls.Add(this.chkIrsaliyeliFaturami);
            this.grpUstBilgi.Controls.Add(this.txtEvrakSira);
            this.grpUstBilgi.Controls.Add(this.txtEvrakSeri);
            this.grpUstBilgi.Controls.Add(this.label6);
            this.grpUstBilgi.Controls.Add(this.txtFisNo);
            this.grpUstBilgi.Controls.Add(this.cmbMusteriAdresi);
            this.grpUstBilgi.Controls.Add(this.btnMusteriKodu);
            this.grpUstBilgi.Controls.Add(this.txtMusteriKodu);
            this.grpUstBilgi.Controls.Add(this.cmbDovizTipi);
            this.grpUstBilgi.Controls.Add(this.dtpTarih);
            this.grpUstBilgi.Controls.Add(this.label16);
            this.grpUstBilgi.Controls.Add(this.label12);
            this.grpUstBilgi.Controls.Add(this.label13);
            this.grpUstBilgi.Controls.Add(this.label11);
            this.grpUstBilgi.Controls.Add(this.label2);
            this.grpUstBilgi.Controls.Add(this.label10);
            this.grpUstBilgi.Controls.Add(this.cmbKdv);
            this.grpUstBilgi.Controls.Add(this.label7);
            this.grpUstBilgi.Controls.Add(this.txtVergiNo);
            this.grpUstBilgi.Controls.Add(this.label8);
            this.grpUstBilgi.Controls.Add(this.txtBakiye);
            this.grpUstBilgi.Controls.Add(this.label9);
            this.grpUstBilgi.Controls.Add(this.txtVergiDairesi);
            this.grpUstBilgi.Controls.Add(this.label5);
            this.grpUstBilgi.Controls.Add(this.txtAdres);
            this.grpUstBilgi.Controls.Add(this.label4);
            this.grpUstBilgi.Controls.Add(this.txtUnvan);
            this.grpUstBilgi.Controls.Add(this.label3);
            this.grpUstBilgi.Controls.Add(this.label1);
            this.grpUstBilgi.Controls.Add(this.label37);
            this.grpUstBilgi.Controls.Add(this.label39);
            this.grpUstBilgi.Controls.Add(this.label15);
            this.grpUstBilgi.Controls.Add(this.label36);
            this.grpUstBilgi.Location = new System.Drawing.Point(9, 0);
            this.grpUstBilgi.Name = "grpUstBilgi";
            this.grpUstBilgi.Size = new System.Drawing.Size(984, 249);
            this.grpUstBilgi.TabIndex = 22;
            this.grpUstBilgi.TabStop = false;
            this.grpUstBilgi.Text = "Üst Bilgi";
            this.grpUstBilgi.Enter += new System.EventHandler(this.grpUstBilgi_Enter);
            // 
            // lblSecilenDepo
            // 
            this.lblSecilenDepo.AutoSize = true;
            this.lblSecilenDepo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSecilenDepo.Location = new System.Drawing.Point(662, 174);
            this.lblSecilenDepo.Name = "lblSecilenDepo";
            this.lblSecilenDepo.Size = new System.Drawing.Size(82, 13);
            this.lblSecilenDepo.TabIndex = 81;
            this.lblSecilenDepo.Text = "Depo Seçiniz";
            // 
            // lblSecilenPlasiyer
            // 
            this.lblSecilenPlasiyer.AutoSize = true;
            this.lblSecilenPlasiyer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSecilenPlasiyer.Location = new System.Drawing.Point(661, 129);
            this.lblSecilenPlasiyer.Name = "lblSecilenPlasiyer";
            this.lblSecilenPlasiyer.Size = new System.Drawing.Size(96, 13);
            this.lblSecilenPlasiyer.TabIndex = 80;
            this.lblSecilenPlasiyer.Text = "Plasiyer Seçiniz";
            // 
            // cmbMusteriAdresiid
            // 
            this.cmbMusteriAdresiid.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbMusteriAdresiid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMusteriAdresiid.FormattingEnabled = true;
            this.cmbMusteriAdresiid.Location = new System.Drawing.Point(537, 74);
            this.cmbMusteriAdresiid.Name = "cmbMusteriAdresiid";
            this.cmbMusteriAdresiid.Size = new System.Drawing.Size(82, 21);
            this.cmbMusteriAdresiid.TabIndex = 56;
            this.cmbMusteriAdresiid.TabStop = false;
            this.cmbMusteriAdresiid.SelectedIndexChanged += new System.EventHandler(this.cmbMusteriAdresiid_SelectedIndexChanged);
            // 
            // txtOzelKod
            // 
            this.txtOzelKod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOzelKod.Location = new System.Drawing.Point(664, 196);
            this.txtOzelKod.Name = "txtOzelKod";
            this.txtOzelKod.Size = new System.Drawing.Size(158, 20);
            this.txtOzelKod.TabIndex = 79;
            // 
            // btnRehberProjeler
            // 
            this.btnRehberProjeler.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRehberProjeler.Location = new System.Drawing.Point(537, 50);
            this.btnRehberProjeler.Name = "btnRehberProjeler";
            this.btnRehberProjeler.Size = new System.Drawing.Size(28, 23);
            this.btnRehberProjeler.TabIndex = 78;
            this.btnRehberProjeler.TabStop = false;
            this.btnRehberProjeler.Text = "?";
            this.btnRehberProjeler.UseVisualStyleBackColor = true;
            this.btnRehberProjeler.Click += new System.EventHandler(this.btnRehberProjeler_Click);
            // 
            // label61
            // 
            this.label61.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(304, 148);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(59, 13);
            this.label61.TabIndex = 77;
            this.label61.Text = "Döviz Kuru";
            // 
            // txtDovizKuru
            // 
            this.txtDovizKuru.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtDovizKuru.BackColor = System.Drawing.Color.White;
            this.txtDovizKuru.Location = new System.Drawing.Point(374, 145);
            this.txtDovizKuru.Name = "txtDovizKuru";
            this.txtDovizKuru.ReadOnly = true;
            this.txtDovizKuru.Size = new System.Drawing.Size(159, 20);
            this.txtDovizKuru.TabIndex = 76;
            this.txtDovizKuru.Text = "0";
            this.txtDovizKuru.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtProjeKodu
            // 
            this.txtProjeKodu.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtProjeKodu.Location = new System.Drawing.Point(374, 51);
            this.txtProjeKodu.Name = "txtProjeKodu";
            this.txtProjeKodu.Size = new System.Drawing.Size(159, 20);
            this.txtProjeKodu.TabIndex = 5;
            this.txtProjeKodu.TabStop = false;
            // 
            // cmbSubeKodu
            // 
            this.cmbSubeKodu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSubeKodu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubeKodu.FormattingEnabled = true;
            this.cmbSubeKodu.Location = new System.Drawing.Point(661, 78);
            this.cmbSubeKodu.Name = "cmbSubeKodu";
            this.cmbSubeKodu.Size = new System.Drawing.Size(158, 21);
            this.cmbSubeKodu.TabIndex = 73;
            this.cmbSubeKodu.TabStop = false;
            this.cmbSubeKodu.SelectedIndexChanged += new System.EventHandler(this.cmbSubeKodu_SelectedIndexChanged);
            // 
            // label38
            // 
            this.label38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(625, 81);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(35, 13);
            this.label38.TabIndex = 72;
            this.label38.Text = "Şube:";
            // 
            // label35
            // 
            this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(822, 14);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(29, 13);
            this.label35.TabIndex = 69;
            this.label35.Text = "Saat";
            // 
            // lblMesaj2
            // 
            this.lblMesaj2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMesaj2.AutoSize = true;
            this.lblMesaj2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMesaj2.Location = new System.Drawing.Point(306, 182);
            this.lblMesaj2.Name = "lblMesaj2";
            this.lblMesaj2.Size = new System.Drawing.Size(51, 13);
            this.lblMesaj2.TabIndex = 68;
            this.lblMesaj2.Text = "Mesaj 2";
            // 
            // lblMesaj
            // 
            this.lblMesaj.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMesaj.AutoSize = true;
            this.lblMesaj.Location = new System.Drawing.Point(305, 164);
            this.lblMesaj.Name = "lblMesaj";
            this.lblMesaj.Size = new System.Drawing.Size(35, 13);
            this.lblMesaj.TabIndex = 67;
            this.lblMesaj.Text = "Mesaj";
            // 
            // chkAktarildi
            // 
            this.chkAktarildi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAktarildi.AutoSize = true;
            this.chkAktarildi.Location = new System.Drawing.Point(828, 198);
            this.chkAktarildi.Name = "chkAktarildi";
            this.chkAktarildi.Size = new System.Drawing.Size(63, 17);
            this.chkAktarildi.TabIndex = 66;
            this.chkAktarildi.Text = "Aktarıldı";
            this.chkAktarildi.UseVisualStyleBackColor = true;
            this.chkAktarildi.CheckedChanged += new System.EventHandler(this.chkAktarildi_CheckedChanged);
            // 
            // txtAciklama
            // 
            this.txtAciklama.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAciklama.Location = new System.Drawing.Point(90, 193);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(159, 20);
            this.txtAciklama.TabIndex = 65;
            this.txtAciklama.Leave += new System.EventHandler(this.txtAciklama_Leave);
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(5, 196);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(50, 13);
            this.label26.TabIndex = 64;
            this.label26.Text = "Açıklama";
            // 
            // lblOdemeVadesi
            // 
            this.lblOdemeVadesi.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblOdemeVadesi.AutoSize = true;
            this.lblOdemeVadesi.Location = new System.Drawing.Point(541, 101);
            this.lblOdemeVadesi.Name = "lblOdemeVadesi";
            this.lblOdemeVadesi.Size = new System.Drawing.Size(13, 13);
            this.lblOdemeVadesi.TabIndex = 63;
            this.lblOdemeVadesi.Text = "0";
            // 
            // cmbKasaKodu
            // 
            this.cmbKasaKodu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbKasaKodu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKasaKodu.FormattingEnabled = true;
            this.cmbKasaKodu.Location = new System.Drawing.Point(879, 54);
            this.cmbKasaKodu.Name = "cmbKasaKodu";
            this.cmbKasaKodu.Size = new System.Drawing.Size(99, 21);
            this.cmbKasaKodu.TabIndex = 0;
            this.cmbKasaKodu.TabStop = false;
            this.cmbKasaKodu.Visible = false;
            // 
            // cmbOdemeTipi
            // 
            this.cmbOdemeTipi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOdemeTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOdemeTipi.FormattingEnabled = true;
            this.cmbOdemeTipi.Location = new System.Drawing.Point(879, 31);
            this.cmbOdemeTipi.Name = "cmbOdemeTipi";
            this.cmbOdemeTipi.Size = new System.Drawing.Size(99, 21);
            this.cmbOdemeTipi.TabIndex = 0;
            this.cmbOdemeTipi.TabStop = false;
            this.cmbOdemeTipi.SelectedIndexChanged += new System.EventHandler(this.cmbOdemeTipi_SelectedIndexChanged);
            // 
            // dtpOdemeTarihi
            // 
            this.dtpOdemeTarihi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpOdemeTarihi.Location = new System.Drawing.Point(661, 55);
            this.dtpOdemeTarihi.Name = "dtpOdemeTarihi";
            this.dtpOdemeTarihi.Size = new System.Drawing.Size(159, 20);
            this.dtpOdemeTarihi.TabIndex = 9;
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(589, 59);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(70, 13);
            this.label25.TabIndex = 62;
            this.label25.Text = "Ödeme Tarihi";
            // 
            // dtpTeslimTarihi
            // 
            this.dtpTeslimTarihi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpTeslimTarihi.Location = new System.Drawing.Point(661, 32);
            this.dtpTeslimTarihi.Name = "dtpTeslimTarihi";
            this.dtpTeslimTarihi.Size = new System.Drawing.Size(159, 20);
            this.dtpTeslimTarihi.TabIndex = 8;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(587, 39);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(66, 13);
            this.label14.TabIndex = 60;
            this.label14.Text = "Teslim Tarihi";
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(590, 225);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(69, 13);
            this.label28.TabIndex = 59;
            this.label28.Text = "Sevk Müşteri";
            // 
            // btnRehberSevkMusteri
            // 
            this.btnRehberSevkMusteri.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRehberSevkMusteri.BackColor = System.Drawing.Color.Gainsboro;
            this.btnRehberSevkMusteri.Location = new System.Drawing.Point(796, 217);
            this.btnRehberSevkMusteri.Name = "btnRehberSevkMusteri";
            this.btnRehberSevkMusteri.Size = new System.Drawing.Size(27, 23);
            this.btnRehberSevkMusteri.TabIndex = 0;
            this.btnRehberSevkMusteri.TabStop = false;
            this.btnRehberSevkMusteri.Text = "?";
            this.btnRehberSevkMusteri.UseVisualStyleBackColor = false;
            this.btnRehberSevkMusteri.Click += new System.EventHandler(this.btnRehberSevkMusteri_Click);
            // 
            // txtSevkMusteriKodu
            // 
            this.txtSevkMusteriKodu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSevkMusteriKodu.Location = new System.Drawing.Point(664, 219);
            this.txtSevkMusteriKodu.Name = "txtSevkMusteriKodu";
            this.txtSevkMusteriKodu.Size = new System.Drawing.Size(126, 20);
            this.txtSevkMusteriKodu.TabIndex = 13;
            this.txtSevkMusteriKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSevkMusteriKodu_KeyDown);
            this.txtSevkMusteriKodu.Leave += new System.EventHandler(this.txtSevkMusteriKodu_Leave);
            // 
            // dtpSaat
            // 
            this.dtpSaat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpSaat.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpSaat.Location = new System.Drawing.Point(879, 8);
            this.dtpSaat.Name = "dtpSaat";
            this.dtpSaat.ShowUpDown = true;
            this.dtpSaat.Size = new System.Drawing.Size(100, 20);
            this.dtpSaat.TabIndex = 0;
            this.dtpSaat.TabStop = false;
            this.dtpSaat.ValueChanged += new System.EventHandler(this.dtpSaat_ValueChanged);
            // 
            // cbBarkodOkuma
            // 
            this.cbBarkodOkuma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbBarkodOkuma.AutoSize = true;
            this.cbBarkodOkuma.Location = new System.Drawing.Point(828, 160);
            this.cbBarkodOkuma.Name = "cbBarkodOkuma";
            this.cbBarkodOkuma.Size = new System.Drawing.Size(97, 17);
            this.cbBarkodOkuma.TabIndex = 15;
            this.cbBarkodOkuma.Text = "Barkod Okuma";
            this.cbBarkodOkuma.UseVisualStyleBackColor = true;
            this.cbBarkodOkuma.CheckedChanged += new System.EventHandler(this.cbBarkodOkuma_CheckedChanged);
            // 
            // cbSeriOkuma
            // 
            this.cbSeriOkuma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSeriOkuma.AutoSize = true;
            this.cbSeriOkuma.Location = new System.Drawing.Point(828, 178);
            this.cbSeriOkuma.Name = "cbSeriOkuma";
            this.cbSeriOkuma.Size = new System.Drawing.Size(81, 17);
            this.cbSeriOkuma.TabIndex = 16;
            this.cbSeriOkuma.Text = "Seri Okuma";
            this.cbSeriOkuma.UseVisualStyleBackColor = true;
            this.cbSeriOkuma.CheckedChanged += new System.EventHandler(this.cbSeriOkuma_CheckedChanged);
            // 
            // cmbPlasiyerKodu
            // 
            this.cmbPlasiyerKodu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPlasiyerKodu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlasiyerKodu.FormattingEnabled = true;
            this.cmbPlasiyerKodu.Location = new System.Drawing.Point(661, 103);
            this.cmbPlasiyerKodu.Name = "cmbPlasiyerKodu";
            this.cmbPlasiyerKodu.Size = new System.Drawing.Size(158, 21);
            this.cmbPlasiyerKodu.TabIndex = 52;
            this.cmbPlasiyerKodu.TabStop = false;
            this.cmbPlasiyerKodu.SelectedIndexChanged += new System.EventHandler(this.cmbPlasiyerKodu_SelectedIndexChanged);
            // 
            // cmbDepoKodu
            // 
            this.cmbDepoKodu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDepoKodu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepoKodu.FormattingEnabled = true;
            this.cmbDepoKodu.Location = new System.Drawing.Point(661, 149);
            this.cmbDepoKodu.Name = "cmbDepoKodu";
            this.cmbDepoKodu.Size = new System.Drawing.Size(158, 21);
            this.cmbDepoKodu.TabIndex = 47;
            this.cmbDepoKodu.TabStop = false;
            this.cmbDepoKodu.SelectedIndexChanged += new System.EventHandler(this.cmbDepoKodu_SelectedIndexChanged);
            // 
            // chkIrsaliyeliFaturami
            // 
            this.chkIrsaliyeliFaturami.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIrsaliyeliFaturami.AutoSize = true;
            this.chkIrsaliyeliFaturami.Location = new System.Drawing.Point(828, 140);
            this.chkIrsaliyeliFaturami.Name = "chkIrsaliyeliFaturami";
            this.chkIrsaliyeliFaturami.Size = new System.Drawing.Size(114, 17);
            this.chkIrsaliyeliFaturami.TabIndex = 14;
            this.chkIrsaliyeliFaturami.Text = "İrsaliyeli Faturamı ?";
            this.chkIrsaliyeliFaturami.UseVisualStyleBackColor = true;
            this.chkIrsaliyeliFaturami.CheckedChanged += new System.EventHandler(this.cbirsaliyeliFaturami_CheckedChanged);
            // 
            // txtEvrakSira
            // 
            this.txtEvrakSira.Location = new System.Drawing.Point(153, 14);
            this.txtEvrakSira.Name = "txtEvrakSira";
            this.txtEvrakSira.Size = new System.Drawing.Size(96, 20);
            this.txtEvrakSira.TabIndex = 2;
            this.txtEvrakSira.Text = "0";
            this.txtEvrakSira.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEvrakSira.TextChanged += new System.EventHandler(this.txtEvrakSira_TextChanged);
            this.txtEvrakSira.Leave += new System.EventHandler(this.txtEvrakSira_Leave);
            // 
            // txtEvrakSeri
            // 
            this.txtEvrakSeri.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEvrakSeri.Location = new System.Drawing.Point(90, 14);
            this.txtEvrakSeri.Name = "txtEvrakSeri";
            this.txtEvrakSeri.Size = new System.Drawing.Size(57, 20);
            this.txtEvrakSeri.TabIndex = 1;
            this.txtEvrakSeri.Leave += new System.EventHandler(this.txtEvrakSeri_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 13);
            this.label6.TabIndex = 39;
            this.label6.Text = "Belge No";
            // 
            // txtFisNo
            // 
            this.txtFisNo.Location = new System.Drawing.Point(90, 39);
            this.txtFisNo.Name = "txtFisNo";
            this.txtFisNo.Size = new System.Drawing.Size(126, 20);
            this.txtFisNo.TabIndex = 3;
            // 
            // cmbMusteriAdresi
            // 
            this.cmbMusteriAdresi.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbMusteriAdresi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMusteriAdresi.FormattingEnabled = true;
            this.cmbMusteriAdresi.Location = new System.Drawing.Point(374, 74);
            this.cmbMusteriAdresi.Name = "cmbMusteriAdresi";
            this.cmbMusteriAdresi.Size = new System.Drawing.Size(159, 21);
            this.cmbMusteriAdresi.TabIndex = 6;
            this.cmbMusteriAdresi.SelectedIndexChanged += new System.EventHandler(this.cmbMusteriAdresi_SelectedIndexChanged);
            // 
            // btnMusteriKodu
            // 
            this.btnMusteriKodu.BackColor = System.Drawing.Color.Gainsboro;
            this.btnMusteriKodu.Location = new System.Drawing.Point(222, 63);
            this.btnMusteriKodu.Name = "btnMusteriKodu";
            this.btnMusteriKodu.Size = new System.Drawing.Size(27, 23);
            this.btnMusteriKodu.TabIndex = 0;
            this.btnMusteriKodu.TabStop = false;
            this.btnMusteriKodu.Text = "?";
            this.btnMusteriKodu.UseVisualStyleBackColor = false;
            this.btnMusteriKodu.Click += new System.EventHandler(this.btnMusteriKodu_Click);
            // 
            // txtMusteriKodu
            // 
            this.txtMusteriKodu.Location = new System.Drawing.Point(90, 65);
            this.txtMusteriKodu.Name = "txtMusteriKodu";
            this.txtMusteriKodu.Size = new System.Drawing.Size(126, 20);
            this.txtMusteriKodu.TabIndex = 4;
            this.txtMusteriKodu.TextChanged += new System.EventHandler(this.txtMusteriKodu_TextChanged);
            this.txtMusteriKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMusteriKodu_KeyDown);
            this.txtMusteriKodu.Leave += new System.EventHandler(this.txtMusteriKodu_Leave);
            // 
            // cmbDovizTipi
            // 
            this.cmbDovizTipi.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbDovizTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDovizTipi.FormattingEnabled = true;
            this.cmbDovizTipi.Location = new System.Drawing.Point(374, 123);
            this.cmbDovizTipi.Name = "cmbDovizTipi";
            this.cmbDovizTipi.Size = new System.Drawing.Size(159, 21);
            this.cmbDovizTipi.TabIndex = 0;
            this.cmbDovizTipi.TabStop = false;
            this.cmbDovizTipi.SelectedIndexChanged += new System.EventHandler(this.cmbDovizTipi_SelectedIndexChanged);
            // 
            // dtpTarih
            // 
            this.dtpTarih.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpTarih.Location = new System.Drawing.Point(661, 9);
            this.dtpTarih.Name = "dtpTarih";
            this.dtpTarih.Size = new System.Drawing.Size(159, 20);
            this.dtpTarih.TabIndex = 7;
            this.dtpTarih.ValueChanged += new System.EventHandler(this.dtpTarih_ValueChanged);
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(588, 14);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(31, 13);
            this.label16.TabIndex = 32;
            this.label16.Text = "Tarih";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(592, 203);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 13);
            this.label12.TabIndex = 29;
            this.label12.Text = "Özel Kod";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(304, 126);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(54, 13);
            this.label13.TabIndex = 27;
            this.label13.Text = "Döviz Tipi";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(590, 108);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(43, 13);
            this.label11.TabIndex = 25;
            this.label11.Text = "Plasiyer";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(592, 156);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "Depo";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(305, 101);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "Kdv ";
            // 
            // cmbKdv
            // 
            this.cmbKdv.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbKdv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKdv.FormattingEnabled = true;
            this.cmbKdv.Items.AddRange(new object[] {
            "KDV Hariç",
            "KDV Dahil"});
            this.cmbKdv.Location = new System.Drawing.Point(374, 98);
            this.cmbKdv.Name = "cmbKdv";
            this.cmbKdv.Size = new System.Drawing.Size(159, 21);
            this.cmbKdv.TabIndex = 7;
            this.cmbKdv.SelectedIndexChanged += new System.EventHandler(this.cmbKdv_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 146);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "Vergi No";
            // 
            // txtVergiNo
            // 
            this.txtVergiNo.BackColor = System.Drawing.Color.White;
            this.txtVergiNo.Location = new System.Drawing.Point(90, 142);
            this.txtVergiNo.Name = "txtVergiNo";
            this.txtVergiNo.ReadOnly = true;
            this.txtVergiNo.Size = new System.Drawing.Size(159, 20);
            this.txtVergiNo.TabIndex = 0;
            this.txtVergiNo.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 170);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Bakiye";
            // 
            // txtBakiye
            // 
            this.txtBakiye.BackColor = System.Drawing.Color.White;
            this.txtBakiye.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBakiye.Location = new System.Drawing.Point(90, 167);
            this.txtBakiye.Name = "txtBakiye";
            this.txtBakiye.ReadOnly = true;
            this.txtBakiye.Size = new System.Drawing.Size(159, 20);
            this.txtBakiye.TabIndex = 0;
            this.txtBakiye.TabStop = false;
            this.txtBakiye.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 120);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 13);
            this.label9.TabIndex = 13;
            this.label9.Text = "Vergi Dairesi";
            // 
            // txtVergiDairesi
            // 
            this.txtVergiDairesi.BackColor = System.Drawing.Color.White;
            this.txtVergiDairesi.Location = new System.Drawing.Point(90, 117);
            this.txtVergiDairesi.Name = "txtVergiDairesi";
            this.txtVergiDairesi.ReadOnly = true;
            this.txtVergiDairesi.Size = new System.Drawing.Size(159, 20);
            this.txtVergiDairesi.TabIndex = 0;
            this.txtVergiDairesi.TabStop = false;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(305, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Adres";
            // 
            // txtAdres
            // 
            this.txtAdres.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtAdres.BackColor = System.Drawing.Color.White;
            this.txtAdres.Location = new System.Drawing.Point(375, 11);
            this.txtAdres.Multiline = true;
            this.txtAdres.Name = "txtAdres";
            this.txtAdres.ReadOnly = true;
            this.txtAdres.Size = new System.Drawing.Size(202, 37);
            this.txtAdres.TabIndex = 0;
            this.txtAdres.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Ünvan";
            // 
            // txtUnvan
            // 
            this.txtUnvan.BackColor = System.Drawing.Color.White;
            this.txtUnvan.Location = new System.Drawing.Point(90, 91);
            this.txtUnvan.Name = "txtUnvan";
            this.txtUnvan.ReadOnly = true;
            this.txtUnvan.Size = new System.Drawing.Size(209, 20);
            this.txtUnvan.TabIndex = 0;
            this.txtUnvan.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Müşteri Kodu";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Evrak Seri / Sıra";
            // 
            // label37
            // 
            this.label37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(821, 57);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(59, 13);
            this.label37.TabIndex = 71;
            this.label37.Text = "Kasa Kodu";
            // 
            // label39
            // 
            this.label39.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(305, 54);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(59, 13);
            this.label39.TabIndex = 74;
            this.label39.Text = "Proje Kodu";
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(304, 76);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(73, 13);
            this.label15.TabIndex = 37;
            this.label15.Text = "Müşteri Adresi";
            // 
            // label36
            // 
            this.label36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(821, 35);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(61, 13);
            this.label36.TabIndex = 70;
            this.label36.Text = "Ödeme Tipi";
            // 
            // fpSpread1
            // 
            this.fpSpread1.AccessibleDescription = "fpSpread1, Sheet1, Row 0, Column 0, ";
            this.fpSpread1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fpSpread1.BackColor = System.Drawing.SystemColors.Control;
            this.fpSpread1.ContextMenuStrip = this.cmsListe;
            this.fpSpread1.HorizontalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.fpSpread1.HorizontalScrollBar.Name = "";
            enhancedScrollBarRenderer2.ArrowColor = System.Drawing.Color.Navy;
            enhancedScrollBarRenderer2.ArrowHoveredColor = System.Drawing.Color.Navy;
            enhancedScrollBarRenderer2.ArrowSelectedColor = System.Drawing.Color.Navy;
            enhancedScrollBarRenderer2.ButtonBackgroundColor = System.Drawing.Color.LightSteelBlue;
            enhancedScrollBarRenderer2.ButtonBorderColor = System.Drawing.Color.SteelBlue;
            enhancedScrollBarRenderer2.ButtonHoveredBackgroundColor = System.Drawing.Color.DeepSkyBlue;
            enhancedScrollBarRenderer2.ButtonHoveredBorderColor = System.Drawing.Color.DeepSkyBlue;
            enhancedScrollBarRenderer2.ButtonSelectedBackgroundColor = System.Drawing.Color.SteelBlue;
            enhancedScrollBarRenderer2.ButtonSelectedBorderColor = System.Drawing.Color.LightSteelBlue;
            enhancedScrollBarRenderer2.TrackBarBackgroundColor = System.Drawing.Color.LightSkyBlue;
            enhancedScrollBarRenderer2.TrackBarSelectedBackgroundColor = System.Drawing.Color.SteelBlue;
            this.fpSpread1.HorizontalScrollBar.Renderer = enhancedScrollBarRenderer2;
            this.fpSpread1.HorizontalScrollBar.TabIndex = 174;
            this.fpSpread1.Location = new System.Drawing.Point(0, 255);
            this.fpSpread1.Name = "fpSpread1";
            namedStyle2.BackColor = System.Drawing.Color.SteelBlue;
            namedStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle2.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle2.Renderer = enhancedColumnHeaderRenderer76;
            namedStyle2.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle3.BackColor = System.Drawing.Color.LightSteelBlue;
            namedStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle3.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle3.Renderer = enhancedRowHeaderRenderer76;
            namedStyle3.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle4.BackColor = System.Drawing.Color.RoyalBlue;
            namedStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle4.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            enhancedCornerRenderer2.ActiveBackgroundColor = System.Drawing.Color.DeepSkyBlue;
            enhancedCornerRenderer2.GridLineColor = System.Drawing.Color.Empty;
            enhancedCornerRenderer2.NormalBackgroundColor = System.Drawing.Color.SteelBlue;
            namedStyle4.Renderer = enhancedCornerRenderer2;
            namedStyle4.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle5.BackColor = System.Drawing.SystemColors.Window;
            namedStyle5.CellType = generalCellType3;
            namedStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            namedStyle5.Renderer = generalCellType3;
            this.fpSpread1.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle2,
            namedStyle3,
            namedStyle4,
            namedStyle5});
        }
    }
}
