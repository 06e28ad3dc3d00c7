// Stand-in for the DevExpress End-User Report Designer (XtraReport.ShowDesigner,
// DevExpress.XtraReports.UserDesigner) and the look-and-feel it is given (DevExpress.LookAndFeel): a plain
// window that lists the report's controls (name, kind, text, bound field) and shows its data source in a
// grid. Nothing is edited or saved.
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.LookAndFeel
{
	public class UserLookAndFeel
	{
		private static readonly UserLookAndFeel varsayilan = new UserLookAndFeel();

		/// <summary>
		/// Default gives an empty object with no skin or style settings in this stub, unlike
		/// DevExpress, whose default look-and-feel carries the application's skin and style.
		/// </summary>
		public static UserLookAndFeel Default
		{
			get { return varsayilan; }
		}
	}
}

namespace DevExpress.XtraReports.UserDesigner
{
	public enum DesignDockPanelType
	{
		Default
	}
}

namespace DevExpress.XtraReports.UI
{
	internal class RaporTasarimPenceresi : Form
	{
		public RaporTasarimPenceresi(XtraReport rapor)
		{
			Text = "Rapor Tasarımı - " + (rapor.DisplayName != "" ? rapor.DisplayName : rapor.Name);
			Width = 800;
			Height = 600;

			ListView lvKontroller = new ListView();
			lvKontroller.Name = "lvKontroller";
			lvKontroller.View = View.Details;
			lvKontroller.FullRowSelect = true;
			lvKontroller.Dock = DockStyle.Fill;
			lvKontroller.Columns.Add("Kontrol", 160);
			lvKontroller.Columns.Add("Tür", 100);
			lvKontroller.Columns.Add("Metin", 300);
			lvKontroller.Columns.Add("Alan", 140);
			kontrolleriListele(lvKontroller, rapor.Controls);

			DataGridView dgvVeri = new DataGridView();
			dgvVeri.Name = "dgvVeri";
			dgvVeri.Dock = DockStyle.Fill;
			dgvVeri.ReadOnly = true;
			dgvVeri.AllowUserToAddRows = false;
			DataSet ds = rapor.DataSource as DataSet;
			if (ds != null)
			{
				if (ds.Tables.Count > 0)
					dgvVeri.DataSource = ds.Tables[0];
			}
			else if (rapor.DataSource != null)
			{
				dgvVeri.DataSource = rapor.DataSource;
			}

			SplitContainer bolme = new SplitContainer();
			bolme.Dock = DockStyle.Fill;
			bolme.Orientation = Orientation.Horizontal;
			bolme.Panel1.Controls.Add(lvKontroller);
			bolme.Panel2.Controls.Add(dgvVeri);
			Controls.Add(bolme);
		}

		private static void kontrolleriListele(ListView liste, XRControlCollection kontroller)
		{
			foreach (XRControl kontrol in kontroller)
			{
				ListViewItem satir = new ListViewItem(kontrol.Name);
				satir.SubItems.Add(kontrol.GetType().Name);
				satir.SubItems.Add(kontrol is XRPictureBox ? kontrol.BasilanMetin(null) : kontrol.Text);
				satir.SubItems.Add(kontrol.Alan ?? "");
				liste.Items.Add(satir);
				kontrolleriListele(liste, kontrol.Controls);
			}
		}
	}
}
