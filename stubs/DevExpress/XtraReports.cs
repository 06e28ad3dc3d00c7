// Stand-in for DevExpress XtraReports (DevExpress.XtraReports.UI): a report is a tree of controls (bands
// holding labels, bar codes and pictures) with a data source. There is no print engine or printer here:
// Print(printerName) writes what the page shows to a new text file in the spool folder named by the
// appSetting "YaziciKlasoru" (a folder "yazici" under the temp folder when it is not set):
//     Rapor=<report name>
//     Yazici=<printer name>
//     <control name>=<text>            one line per visible control, in layout order
// With a data source, the controls are written once per record, each block after a line "Kayit=<n>", and a
// control bound to a field (see LoadLayout) shows that record's value. A picture box writes "[resim]" when
// it holds an image. A control that is hidden or has no size is not printed.
// LoadLayout reads a template in this plain XML form (instead of the DevExpress .repx format):
//     <Rapor>
//       <Kontrol Ad="lblStokKodu" Tip="XRLabel" Metin="" Alan="StokKodu" />
//     </Rapor>
// A control of that name gets the text and field; a new name adds a control (Tip: XRLabel, XRBarCode or
// XRPictureBox) to the report's first band.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Xml;
using DevExpress.LookAndFeel;
using DevExpress.XtraReports.UserDesigner;

namespace DevExpress.XtraReports.UI
{
	public class XRControl : Component
	{
		private readonly XRControlCollection kontroller = new XRControlCollection();

		public XRControl()
		{
			Name = "";
			Text = "";
			Visible = true;
			Size = new Size(100, 23);
		}

		public string Name { get; set; }

		public virtual string Text { get; set; }

		public bool Visible { get; set; }

		public Size Size { get; set; }

		public XRControlCollection Controls
		{
			get { return kontroller; }
		}

		/// <summary>The data field whose value the control shows, set by a template (LoadLayout).</summary>
		internal string Alan { get; set; }

		internal virtual string BasilanMetin(object kayit)
		{
			if (kayit != null && !string.IsNullOrEmpty(Alan))
			{
				PropertyDescriptor ozellik = TypeDescriptor.GetProperties(kayit).Find(Alan, true);
				object deger = ozellik != null ? ozellik.GetValue(kayit) : null;
				return deger == null ? "" : Convert.ToString(deger);
			}
			return Text ?? "";
		}
	}

	public class XRControlCollection : Collection<XRControl>
	{
		public void AddRange(XRControl[] kontroller)
		{
			foreach (XRControl kontrol in kontroller)
				Add(kontrol);
		}
	}

	public class Band : XRControl
	{
	}

	public class DetailBand : Band
	{
	}

	public class XRLabel : XRControl
	{
	}

	public class XRBarCode : XRControl
	{
	}

	public class XRPictureBox : XRControl
	{
		public Image Image { get; set; }

		internal override string BasilanMetin(object kayit)
		{
			return Image != null ? "[resim]" : "";
		}
	}

	public class XtraReport : XRControl
	{
		public XtraReport()
		{
			Name = GetType().Name;
			DisplayName = "";
			ShowPrintStatusDialog = true;
			ShowPrintMarginsWarning = true;
		}

		public XRControlCollection Bands
		{
			get { return Controls; }
		}

		public string DisplayName { get; set; }

		public object DataSource { get; set; }

		public bool ShowPrintStatusDialog { get; set; }

		public bool ShowPrintMarginsWarning { get; set; }

		public void Print(string printerName)
		{
			StringBuilder sayfa = new StringBuilder();
			sayfa.AppendLine("Rapor=" + Name);
			sayfa.AppendLine("Yazici=" + printerName);
			if (DataSource == null)
			{
				kontrolleriYaz(sayfa, this, null);
			}
			else
			{
				int sira = 0;
				foreach (object kayit in kayitlar())
				{
					sira++;
					sayfa.AppendLine("Kayit=" + sira);
					kontrolleriYaz(sayfa, this, kayit);
				}
			}
			Yazici.Yaz(Name, ".txt", Encoding.UTF8.GetBytes(sayfa.ToString()));
		}

		public void LoadLayout(string fileName)
		{
			XmlDocument sablon = new XmlDocument();
			sablon.Load(fileName);
			if (sablon.DocumentElement == null || sablon.DocumentElement.Name != "Rapor")
				throw new FormatException(fileName + ": rapor şablonu değil (<Rapor> bekleniyor).");
			foreach (XmlElement oge in sablon.DocumentElement.GetElementsByTagName("Kontrol"))
			{
				string ad = oge.GetAttribute("Ad");
				XRControl kontrol = Bul(Controls, ad);
				if (kontrol == null)
				{
					string tip = oge.GetAttribute("Tip");
					if (tip == "XRBarCode")
						kontrol = new XRBarCode();
					else if (tip == "XRPictureBox")
						kontrol = new XRPictureBox();
					else
						kontrol = new XRLabel();
					kontrol.Name = ad;
					ilkBant().Controls.Add(kontrol);
				}
				if (oge.HasAttribute("Metin"))
					kontrol.Text = oge.GetAttribute("Metin");
				if (oge.HasAttribute("Alan"))
					kontrol.Alan = oge.GetAttribute("Alan");
			}
		}

		public void ShowDesigner(UserLookAndFeel lookAndFeel, DesignDockPanelType hiddenPanels)
		{
			new RaporTasarimPenceresi(this).Show();
		}

		internal IEnumerable kayitlar()
		{
			object kaynak = DataSource;
			DataSet ds = kaynak as DataSet;
			if (ds != null)
				return ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : (IEnumerable)new object[0];
			DataTable dt = kaynak as DataTable;
			if (dt != null)
				return dt.DefaultView;
			IListSource listeKaynagi = kaynak as IListSource;
			if (listeKaynagi != null)
				return listeKaynagi.GetList();
			IEnumerable liste = kaynak as IEnumerable;
			if (liste != null && !(kaynak is string))
				return liste;
			return new object[] { kaynak };
		}

		internal static XRControl Bul(XRControlCollection kontroller, string ad)
		{
			foreach (XRControl kontrol in kontroller)
			{
				if (kontrol.Name == ad)
					return kontrol;
				XRControl altKontrol = Bul(kontrol.Controls, ad);
				if (altKontrol != null)
					return altKontrol;
			}
			return null;
		}

		private Band ilkBant()
		{
			foreach (XRControl kontrol in Controls)
				if (kontrol is Band)
					return (Band)kontrol;
			DetailBand bant = new DetailBand();
			bant.Name = "Detail";
			Controls.Add(bant);
			return bant;
		}

		private static void kontrolleriYaz(StringBuilder sayfa, XRControl ust, object kayit)
		{
			foreach (XRControl kontrol in ust.Controls)
			{
				if (!kontrol.Visible || kontrol.Size.Width <= 0 || kontrol.Size.Height <= 0)
					continue;
				if (kontrol is Band)
				{
					kontrolleriYaz(sayfa, kontrol, kayit);
					continue;
				}
				string metin = kontrol.BasilanMetin(kayit).Replace("\r", "").Replace("\n", "\\n");
				sayfa.AppendLine(kontrol.Name + "=" + metin);
				kontrolleriYaz(sayfa, kontrol, kayit);
			}
		}
	}

	/// <summary>The printer: each print becomes a new file in the spool folder.</summary>
	internal static class Yazici
	{
		private static int sayac;

		public static string Yaz(string ad, string uzanti, byte[] icerik)
		{
			string klasor = ConfigurationManager.AppSettings["YaziciKlasoru"];
			if (string.IsNullOrEmpty(klasor))
				klasor = Path.Combine(Path.GetTempPath(), "yazici");
			Directory.CreateDirectory(klasor);
			foreach (char c in Path.GetInvalidFileNameChars())
				ad = ad.Replace(c, '_');
			ad = ad.Replace('\\', '_');
			while (true)
			{
				string yol = Path.Combine(klasor, DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + "_" + Interlocked.Increment(ref sayac).ToString("D4") + "_" + ad + uzanti);
				try
				{
					using (FileStream dosya = new FileStream(yol, FileMode.CreateNew, FileAccess.Write))
						dosya.Write(icerik, 0, icerik.Length);
					return yol;
				}
				catch (IOException) when (File.Exists(yol))
				{
				}
			}
		}
	}
}
