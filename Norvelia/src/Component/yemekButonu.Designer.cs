namespace Norvelia.Component
{
    partial class yemekButonu
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblStokAdi;
        private System.Windows.Forms.Label lblDovizTipi;
        private System.Windows.Forms.Label lblFiyat;
        private System.Windows.Forms.Button btnYemek;
        private System.Windows.Forms.Label lblDovizAdi;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDovizTipi = new System.Windows.Forms.Label();
            this.lblFiyat = new System.Windows.Forms.Label();
            this.lblStokAdi = new System.Windows.Forms.Label();
            this.btnYemek = new System.Windows.Forms.Button();
            this.lblDovizAdi = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblDovizTipi
            // 
            this.lblDovizTipi.AutoSize = true;
            this.lblDovizTipi.Font = new System.Drawing.Font("Segoe Condensed", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDovizTipi.Location = new System.Drawing.Point(80, 3);
            this.lblDovizTipi.Name = "lblDovizTipi";
            this.lblDovizTipi.Size = new System.Drawing.Size(16, 13);
            this.lblDovizTipi.TabIndex = 2;
            this.lblDovizTipi.Text = "TL";
            this.lblDovizTipi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFiyat
            // 
            this.lblFiyat.AutoSize = true;
            this.lblFiyat.Font = new System.Drawing.Font("Segoe Condensed", 8F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblFiyat.Location = new System.Drawing.Point(3, 3);
            this.lblFiyat.Name = "lblFiyat";
            this.lblFiyat.Size = new System.Drawing.Size(25, 13);
            this.lblFiyat.TabIndex = 1;
            this.lblFiyat.Text = "0,25";
            this.lblFiyat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStokAdi
            // 
            this.lblStokAdi.AutoSize = true;
            this.lblStokAdi.Font = new System.Drawing.Font("Segoe Condensed", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblStokAdi.Location = new System.Drawing.Point(-1, 51);
            this.lblStokAdi.Name = "lblStokAdi";
            this.lblStokAdi.Size = new System.Drawing.Size(101, 22);
            this.lblStokAdi.TabIndex = 0;
            this.lblStokAdi.Text = "Coca Cola Coca  Coca Cola\r\nCola Coca Cola  Coca Cola";
            this.lblStokAdi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnYemek
            // 
            this.btnYemek.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnYemek.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYemek.ForeColor = System.Drawing.Color.Transparent;
            this.btnYemek.Location = new System.Drawing.Point(0, 1);
            this.btnYemek.Name = "btnYemek";
            this.btnYemek.Size = new System.Drawing.Size(99, 50);
            this.btnYemek.TabIndex = 3;
            this.btnYemek.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnYemek.UseVisualStyleBackColor = true;
            this.btnYemek.MouseHover += new System.EventHandler(this.btnYemek_MouseHover);
            // 
            // lblDovizAdi
            // 
            this.lblDovizAdi.AutoSize = true;
            this.lblDovizAdi.Font = new System.Drawing.Font("Segoe Condensed", 8F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDovizAdi.Location = new System.Drawing.Point(82, 3);
            this.lblDovizAdi.Name = "lblDovizAdi";
            this.lblDovizAdi.Size = new System.Drawing.Size(16, 13);
            this.lblDovizAdi.TabIndex = 4;
            this.lblDovizAdi.Text = "TL";
            this.lblDovizAdi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // yemekButonu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lblDovizAdi);
            this.Controls.Add(this.lblFiyat);
            this.Controls.Add(this.lblStokAdi);
            this.Controls.Add(this.btnYemek);
            this.Controls.Add(this.lblDovizTipi);
            this.Name = "yemekButonu";
            this.Size = new System.Drawing.Size(100, 77);
            this.Load += new System.EventHandler(this.buttonYemek_Load);
            this.Click += new System.EventHandler(this.yemekButonu_Click);
            this.MouseHover += new System.EventHandler(this.yemekButonu_MouseHover);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
