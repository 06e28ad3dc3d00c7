using System;
using System.Windows.Forms;

namespace Norvelia
{
    partial class frmNorveliaAktarim
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblEvrakSeri;
        private TextBox txtEvrakSeri;
        private Label lblEvrakSira;
        private TextBox txtEvrakSira;
        private Label lblAlisSatisTipi;
        private ComboBox cmbAlisSatisTipi;
        private Label lblEvrakTipi;
        private ComboBox cmbEvrakTipi;
        private Label lblIrsaliyeRef;
        private TextBox txtIrsaliyeRef;
        private Button btnAktar;

        // Logo arama yardımcıları (stockRefBul, salesManRefBul, ...)
        Norvelia mob = new Norvelia();

        public frmNorveliaAktarim()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.lblEvrakSeri = new System.Windows.Forms.Label();
            this.txtEvrakSeri = new System.Windows.Forms.TextBox();
            this.lblEvrakSira = new System.Windows.Forms.Label();
            this.txtEvrakSira = new System.Windows.Forms.TextBox();
            this.lblAlisSatisTipi = new System.Windows.Forms.Label();
            this.cmbAlisSatisTipi = new System.Windows.Forms.ComboBox();
            this.lblEvrakTipi = new System.Windows.Forms.Label();
            this.cmbEvrakTipi = new System.Windows.Forms.ComboBox();
            this.lblIrsaliyeRef = new System.Windows.Forms.Label();
            this.txtIrsaliyeRef = new System.Windows.Forms.TextBox();
            this.btnAktar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblEvrakSeri
            // 
            this.lblEvrakSeri.AutoSize = true;
            this.lblEvrakSeri.Location = new System.Drawing.Point(12, 15);
            this.lblEvrakSeri.Name = "lblEvrakSeri";
            this.lblEvrakSeri.Text = "Evrak Seri";
            // 
            // txtEvrakSeri
            // 
            this.txtEvrakSeri.Location = new System.Drawing.Point(150, 12);
            this.txtEvrakSeri.Name = "txtEvrakSeri";
            this.txtEvrakSeri.Size = new System.Drawing.Size(160, 20);
            this.txtEvrakSeri.TabIndex = 0;
            // 
            // lblEvrakSira
            // 
            this.lblEvrakSira.AutoSize = true;
            this.lblEvrakSira.Location = new System.Drawing.Point(12, 41);
            this.lblEvrakSira.Name = "lblEvrakSira";
            this.lblEvrakSira.Text = "Evrak Sıra";
            // 
            // txtEvrakSira
            // 
            this.txtEvrakSira.Location = new System.Drawing.Point(150, 38);
            this.txtEvrakSira.Name = "txtEvrakSira";
            this.txtEvrakSira.Size = new System.Drawing.Size(160, 20);
            this.txtEvrakSira.TabIndex = 1;
            // 
            // lblAlisSatisTipi
            // 
            this.lblAlisSatisTipi.AutoSize = true;
            this.lblAlisSatisTipi.Location = new System.Drawing.Point(12, 67);
            this.lblAlisSatisTipi.Name = "lblAlisSatisTipi";
            this.lblAlisSatisTipi.Text = "Alış / Satış";
            // 
            // cmbAlisSatisTipi
            // 
            this.cmbAlisSatisTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlisSatisTipi.Items.AddRange(Enum.GetNames(typeof(NorveliaEnums.AlisSatisTipleri)));
            this.cmbAlisSatisTipi.Location = new System.Drawing.Point(150, 64);
            this.cmbAlisSatisTipi.Name = "cmbAlisSatisTipi";
            this.cmbAlisSatisTipi.Size = new System.Drawing.Size(160, 21);
            this.cmbAlisSatisTipi.TabIndex = 2;
            this.cmbAlisSatisTipi.SelectedItem = NorveliaEnums.AlisSatisTipleri.SATIS.ToString();
            // 
            // lblEvrakTipi
            // 
            this.lblEvrakTipi.AutoSize = true;
            this.lblEvrakTipi.Location = new System.Drawing.Point(12, 94);
            this.lblEvrakTipi.Name = "lblEvrakTipi";
            this.lblEvrakTipi.Text = "Evrak Tipi";
            // 
            // cmbEvrakTipi
            // 
            this.cmbEvrakTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEvrakTipi.Items.AddRange(Enum.GetNames(typeof(NorveliaEnums.EvrakTipleri)));
            this.cmbEvrakTipi.Location = new System.Drawing.Point(150, 91);
            this.cmbEvrakTipi.Name = "cmbEvrakTipi";
            this.cmbEvrakTipi.Size = new System.Drawing.Size(160, 21);
            this.cmbEvrakTipi.TabIndex = 3;
            this.cmbEvrakTipi.SelectedItem = NorveliaEnums.EvrakTipleri.DEPOTRANSFER.ToString();
            // 
            // lblIrsaliyeRef
            // 
            this.lblIrsaliyeRef.AutoSize = true;
            this.lblIrsaliyeRef.Location = new System.Drawing.Point(12, 121);
            this.lblIrsaliyeRef.Name = "lblIrsaliyeRef";
            this.lblIrsaliyeRef.Text = "Logo İrsaliye Ref";
            // 
            // txtIrsaliyeRef
            // 
            this.txtIrsaliyeRef.Location = new System.Drawing.Point(150, 118);
            this.txtIrsaliyeRef.Name = "txtIrsaliyeRef";
            this.txtIrsaliyeRef.Size = new System.Drawing.Size(160, 20);
            this.txtIrsaliyeRef.TabIndex = 4;
            // 
            // btnAktar
            // 
            this.btnAktar.Location = new System.Drawing.Point(150, 150);
            this.btnAktar.Name = "btnAktar";
            this.btnAktar.Size = new System.Drawing.Size(160, 28);
            this.btnAktar.TabIndex = 5;
            this.btnAktar.Text = "Logo'ya Aktar";
            this.btnAktar.Click += new System.EventHandler(this.btnAktar_Click);
            // 
            // frmNorveliaAktarim
            // 
            this.ClientSize = new System.Drawing.Size(330, 195);
            this.Controls.Add(this.lblEvrakSeri);
            this.Controls.Add(this.txtEvrakSeri);
            this.Controls.Add(this.lblEvrakSira);
            this.Controls.Add(this.txtEvrakSira);
            this.Controls.Add(this.lblAlisSatisTipi);
            this.Controls.Add(this.cmbAlisSatisTipi);
            this.Controls.Add(this.lblEvrakTipi);
            this.Controls.Add(this.cmbEvrakTipi);
            this.Controls.Add(this.lblIrsaliyeRef);
            this.Controls.Add(this.txtIrsaliyeRef);
            this.Controls.Add(this.btnAktar);
            this.Name = "frmNorveliaAktarim";
            this.Text = "Norvelia Aktarım";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
