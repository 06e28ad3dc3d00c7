namespace VallaRo
{
    partial class frmKayitliSablonlar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lvListe = new System.Windows.Forms.ListView();
            this.columnID = new System.Windows.Forms.ColumnHeader();
            this.columnEvrakTipi = new System.Windows.Forms.ColumnHeader();
            this.columnDosyaYolu = new System.Windows.Forms.ColumnHeader();
            this.columnDosyaAdi = new System.Windows.Forms.ColumnHeader();
            this.columnTabloAdi = new System.Windows.Forms.ColumnHeader();
            this.columnRaporKodu = new System.Windows.Forms.ColumnHeader();
            this.columnSQL = new System.Windows.Forms.ColumnHeader();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtSorguCumlesi = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblDosyaAdi = new System.Windows.Forms.Label();
            this.cmbEvrakTipi = new System.Windows.Forms.ComboBox();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.txtDosyaYolu = new System.Windows.Forms.TextBox();
            this.btnDosyaSec = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.openFileDialogSablon = new System.Windows.Forms.OpenFileDialog();
            this.btnSeciliTasarimiDuzenle = new System.Windows.Forms.Button();
            this.btnSil = new System.Windows.Forms.Button();
            this.btnIrsaliyeSablon = new System.Windows.Forms.Button();
            this.btnSiparisSablon = new System.Windows.Forms.Button();
            this.btnDATSablon = new System.Windows.Forms.Button();
            this.btnEtiketSablon = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvListe
            // 
            this.lvListe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvListe.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnID,
            this.columnEvrakTipi,
            this.columnDosyaYolu,
            this.columnDosyaAdi,
            this.columnTabloAdi,
            this.columnRaporKodu,
            this.columnSQL});
            this.lvListe.FullRowSelect = true;
            this.lvListe.GridLines = true;
            this.lvListe.Location = new System.Drawing.Point(4, 253);
            this.lvListe.Name = "lvListe";
            this.lvListe.Size = new System.Drawing.Size(979, 207);
            this.lvListe.TabIndex = 0;
            this.lvListe.UseCompatibleStateImageBehavior = false;
            this.lvListe.View = System.Windows.Forms.View.Details;
            this.lvListe.Click += new System.EventHandler(this.lvListe_Click);
            // 
            // columnID
            // 
            this.columnID.Text = "ID";
            this.columnID.Width = 1;
            // 
            // columnEvrakTipi
            // 
            this.columnEvrakTipi.Text = "EvrakTipi";
            this.columnEvrakTipi.Width = 110;
            // 
            // columnDosyaYolu
            // 
            this.columnDosyaYolu.Text = "DosyaYolu";
            this.columnDosyaYolu.Width = 557;
            // 
            // columnDosyaAdi
            // 
            this.columnDosyaAdi.Text = "Dosya Adı";
            this.columnDosyaAdi.Width = 185;
            // 
            // columnTabloAdi
            // 
            this.columnTabloAdi.Text = "Tablo Adı";
            this.columnTabloAdi.Width = 0;
            // 
            // columnRaporKodu
            // 
            this.columnRaporKodu.Text = "Rapor Kodu";
            this.columnRaporKodu.Width = 0;
            // 
            // columnSQL
            // 
            this.columnSQL.Text = "Sorgu";
            this.columnSQL.Width = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txtSorguCumlesi);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.lblDosyaAdi);
            this.groupBox1.Controls.Add(this.cmbEvrakTipi);
            this.groupBox1.Controls.Add(this.btnKaydet);
            this.groupBox1.Controls.Add(this.lvListe);
            this.groupBox1.Controls.Add(this.txtDosyaYolu);
            this.groupBox1.Controls.Add(this.btnDosyaSec);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(2, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(991, 466);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sablonlar";
            // 
            // txtSorguCumlesi
            // 
            this.txtSorguCumlesi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSorguCumlesi.Location = new System.Drawing.Point(4, 100);
            this.txtSorguCumlesi.Multiline = true;
            this.txtSorguCumlesi.Name = "txtSorguCumlesi";
            this.txtSorguCumlesi.Size = new System.Drawing.Size(977, 147);
            this.txtSorguCumlesi.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "SQL Sorgusu";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(250, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Tasarımınızı yaptığınız bir Şablonu yükleyiniz.....";
            // 
            // lblDosyaAdi
            // 
            this.lblDosyaAdi.AutoSize = true;
            this.lblDosyaAdi.Location = new System.Drawing.Point(6, 61);
            this.lblDosyaAdi.Name = "lblDosyaAdi";
            this.lblDosyaAdi.Size = new System.Drawing.Size(55, 13);
            this.lblDosyaAdi.TabIndex = 11;
            this.lblDosyaAdi.Text = "DosyaAdi";
            // 
            // cmbEvrakTipi
            // 
            this.cmbEvrakTipi.FormattingEnabled = true;
            this.cmbEvrakTipi.Items.AddRange(new object[] {
            "URUNETIKETI",
            "SIPARIS",
            "IRSALIYE",
            "DEPOTRANSFER"});
            this.cmbEvrakTipi.Location = new System.Drawing.Point(692, 34);
            this.cmbEvrakTipi.Name = "cmbEvrakTipi";
            this.cmbEvrakTipi.Size = new System.Drawing.Size(188, 21);
            this.cmbEvrakTipi.TabIndex = 10;
            this.cmbEvrakTipi.SelectedIndexChanged += new System.EventHandler(this.cmbEvrakTipi_SelectedIndexChanged);
            // 
            // btnKaydet
            // 
            this.btnKaydet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnKaydet.Location = new System.Drawing.Point(886, 32);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(90, 24);
            this.btnKaydet.TabIndex = 9;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // txtDosyaYolu
            // 
            this.txtDosyaYolu.BackColor = System.Drawing.Color.White;
            this.txtDosyaYolu.Location = new System.Drawing.Point(83, 34);
            this.txtDosyaYolu.Name = "txtDosyaYolu";
            this.txtDosyaYolu.ReadOnly = true;
            this.txtDosyaYolu.Size = new System.Drawing.Size(508, 22);
            this.txtDosyaYolu.TabIndex = 8;
            // 
            // btnDosyaSec
            // 
            this.btnDosyaSec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDosyaSec.Location = new System.Drawing.Point(596, 33);
            this.btnDosyaSec.Name = "btnDosyaSec";
            this.btnDosyaSec.Size = new System.Drawing.Size(90, 23);
            this.btnDosyaSec.TabIndex = 7;
            this.btnDosyaSec.Text = "Sablon Seç";
            this.btnDosyaSec.UseVisualStyleBackColor = true;
            this.btnDosyaSec.Click += new System.EventHandler(this.btnDosyaSec_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Dosya Yolu :";
            // 
            // openFileDialogSablon
            // 
            this.openFileDialogSablon.FileName = "openFileDialog1";
            // 
            // btnSeciliTasarimiDuzenle
            // 
            this.btnSeciliTasarimiDuzenle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSeciliTasarimiDuzenle.Location = new System.Drawing.Point(827, 475);
            this.btnSeciliTasarimiDuzenle.Name = "btnSeciliTasarimiDuzenle";
            this.btnSeciliTasarimiDuzenle.Size = new System.Drawing.Size(164, 23);
            this.btnSeciliTasarimiDuzenle.TabIndex = 2;
            this.btnSeciliTasarimiDuzenle.Text = "Seçili Tasarımı Düzenle";
            this.btnSeciliTasarimiDuzenle.UseVisualStyleBackColor = true;
            this.btnSeciliTasarimiDuzenle.Click += new System.EventHandler(this.btnSeciliTasarimiDuzenle_Click);
            // 
            // btnSil
            // 
            this.btnSil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSil.Location = new System.Drawing.Point(6, 472);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(164, 23);
            this.btnSil.TabIndex = 3;
            this.btnSil.Text = "Seçili Tasarımı Sil";
            this.btnSil.UseVisualStyleBackColor = true;
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnIrsaliyeSablon
            // 
            this.btnIrsaliyeSablon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIrsaliyeSablon.Location = new System.Drawing.Point(691, 475);
            this.btnIrsaliyeSablon.Name = "btnIrsaliyeSablon";
            this.btnIrsaliyeSablon.Size = new System.Drawing.Size(130, 23);
            this.btnIrsaliyeSablon.TabIndex = 5;
            this.btnIrsaliyeSablon.Text = "Yeni İrsaliye Şablon";
            this.btnIrsaliyeSablon.UseVisualStyleBackColor = true;
            this.btnIrsaliyeSablon.Click += new System.EventHandler(this.btnIrsaliyeSablon_Click);
            // 
            // btnSiparisSablon
            // 
            this.btnSiparisSablon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSiparisSablon.Location = new System.Drawing.Point(421, 475);
            this.btnSiparisSablon.Name = "btnSiparisSablon";
            this.btnSiparisSablon.Size = new System.Drawing.Size(130, 23);
            this.btnSiparisSablon.TabIndex = 6;
            this.btnSiparisSablon.Text = "Yeni Sipariş Şablon";
            this.btnSiparisSablon.UseVisualStyleBackColor = true;
            this.btnSiparisSablon.Click += new System.EventHandler(this.btnSiparisSablon_Click);
            // 
            // btnDATSablon
            // 
            this.btnDATSablon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDATSablon.Location = new System.Drawing.Point(558, 475);
            this.btnDATSablon.Name = "btnDATSablon";
            this.btnDATSablon.Size = new System.Drawing.Size(130, 23);
            this.btnDATSablon.TabIndex = 7;
            this.btnDATSablon.Text = "Yeni DAT Şablon";
            this.btnDATSablon.UseVisualStyleBackColor = true;
            this.btnDATSablon.Click += new System.EventHandler(this.btnDATSablon_Click);
            // 
            // btnEtiketSablon
            // 
            this.btnEtiketSablon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEtiketSablon.Location = new System.Drawing.Point(285, 475);
            this.btnEtiketSablon.Name = "btnEtiketSablon";
            this.btnEtiketSablon.Size = new System.Drawing.Size(130, 23);
            this.btnEtiketSablon.TabIndex = 8;
            this.btnEtiketSablon.Text = "Yeni Etiket Şablon";
            this.btnEtiketSablon.UseVisualStyleBackColor = true;
            this.btnEtiketSablon.Click += new System.EventHandler(this.btnEtiketSablon_Click);
            // 
            // frmKayitliSablonlar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(995, 507);
            this.Controls.Add(this.btnEtiketSablon);
            this.Controls.Add(this.btnDATSablon);
            this.Controls.Add(this.btnSiparisSablon);
            this.Controls.Add(this.btnIrsaliyeSablon);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.btnSeciliTasarimiDuzenle);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "frmKayitliSablonlar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kayıtlı Sablonlar";
            this.Load += new System.EventHandler(this.frmKayitliSablonlar_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListView lvListe;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDosyaYolu;
        private System.Windows.Forms.Button btnDosyaSec;
        private System.Windows.Forms.OpenFileDialog openFileDialogSablon;
        private System.Windows.Forms.Button btnSeciliTasarimiDuzenle;
        private System.Windows.Forms.ComboBox cmbEvrakTipi;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.Label lblDosyaAdi;
        private System.Windows.Forms.ColumnHeader columnID;
        private System.Windows.Forms.ColumnHeader columnEvrakTipi;
        private System.Windows.Forms.ColumnHeader columnDosyaYolu;
        private System.Windows.Forms.ColumnHeader columnDosyaAdi;
        private System.Windows.Forms.Button btnSil;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ColumnHeader columnTabloAdi;
        private System.Windows.Forms.ColumnHeader columnRaporKodu;
        private System.Windows.Forms.ColumnHeader columnSQL;
        private System.Windows.Forms.TextBox txtSorguCumlesi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnIrsaliyeSablon;
        private System.Windows.Forms.Button btnSiparisSablon;
        private System.Windows.Forms.Button btnDATSablon;
        private System.Windows.Forms.Button btnEtiketSablon;
    }
}
