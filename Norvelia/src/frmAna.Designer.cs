namespace Norvelia
{
    partial class frmAna
    {
        private System.ComponentModel.IContainer components = null;
        public frmAnaMenu anaMenu;

        public frmAna()
        {
            InitializeComponent();
            this.Text += " " + frmGiris.dbSirket + " - " + frmGiris.kullaniciKodu;
            anaMenu = new frmAnaMenu();
            anaMenu.TopLevel = false;
            anaMenu.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            anaMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.Controls.Add(anaMenu);
            anaMenu.Show();
        }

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
            this.SuspendLayout();
            // 
            // frmAna
            // 
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Name = "frmAna";
            this.Text = "...:::Norvelia:::...";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
