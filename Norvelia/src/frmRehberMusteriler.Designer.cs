namespace Norvelia
{
    partial class frmRehberMusteriler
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbileBaslayan = new System.Windows.Forms.RadioButton();
            this.rbicindeGecen = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAdi = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtKodu = new System.Windows.Forms.TextBox();
            this.lvListeMusteriler = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.rbileBaslayan);
            this.groupBox1.Controls.Add(this.rbicindeGecen);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtAdi);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtKodu);
            this.groupBox1.Location = new System.Drawing.Point(2, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(510, 84);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // rbileBaslayan
            // 
            this.rbileBaslayan.AutoSize = true;
            this.rbileBaslayan.Location = new System.Drawing.Point(438, 19);
            this.rbileBaslayan.Name = "rbileBaslayan";
            this.rbileBaslayan.Size = new System.Drawing.Size(68, 17);
            this.rbileBaslayan.TabIndex = 13;
            this.rbileBaslayan.Text = "Başlayan";
            this.rbileBaslayan.UseVisualStyleBackColor = true;
            // 
            // rbicindeGecen
            // 
            this.rbicindeGecen.AutoSize = true;
            this.rbicindeGecen.Checked = true;
            this.rbicindeGecen.Location = new System.Drawing.Point(344, 19);
            this.rbicindeGecen.Name = "rbicindeGecen";
            this.rbicindeGecen.Size = new System.Drawing.Size(88, 17);
            this.rbicindeGecen.TabIndex = 12;
            this.rbicindeGecen.TabStop = true;
            this.rbicindeGecen.Text = "içinde Geçen";
            this.rbicindeGecen.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Adı";
            // 
            // txtAdi
            // 
            this.txtAdi.Location = new System.Drawing.Point(55, 45);
            this.txtAdi.Name = "txtAdi";
            this.txtAdi.Size = new System.Drawing.Size(376, 20);
            this.txtAdi.TabIndex = 2;
            this.txtAdi.TextChanged += new System.EventHandler(this.txtAdi_TextChanged);
            this.txtAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdi_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Kodu";
            // 
            // txtKodu
            // 
            this.txtKodu.Location = new System.Drawing.Point(55, 19);
            this.txtKodu.Name = "txtKodu";
            this.txtKodu.Size = new System.Drawing.Size(225, 20);
            this.txtKodu.TabIndex = 0;
            this.txtKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKodu_KeyDown);
            // 
            // lvListeMusteriler
            // 
            this.lvListeMusteriler.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvListeMusteriler.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvListeMusteriler.FullRowSelect = true;
            this.lvListeMusteriler.GridLines = true;
            this.lvListeMusteriler.Location = new System.Drawing.Point(2, 93);
            this.lvListeMusteriler.Name = "lvListeMusteriler";
            this.lvListeMusteriler.Size = new System.Drawing.Size(510, 274);
            this.lvListeMusteriler.TabIndex = 1;
            this.lvListeMusteriler.UseCompatibleStateImageBehavior = false;
            this.lvListeMusteriler.View = System.Windows.Forms.View.Details;
            this.lvListeMusteriler.DoubleClick += new System.EventHandler(this.detay);
            this.lvListeMusteriler.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvListeMusteriler_KeyDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Kodu ";
            this.columnHeader1.Width = 125;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Adı";
            this.columnHeader2.Width = 400;
            // 
            // frmRehberMusteriler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(518, 374);
            this.Controls.Add(this.lvListeMusteriler);
            this.Controls.Add(this.groupBox1);
            this.KeyPreview = true;
            this.Name = "frmRehberMusteriler";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRehberMusteriler";
            this.Load += new System.EventHandler(this.frmRehberMusteriler_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRehberMusteriler_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAdi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtKodu;
        private System.Windows.Forms.ListView lvListeMusteriler;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.RadioButton rbileBaslayan;
        private System.Windows.Forms.RadioButton rbicindeGecen;
    }
}
