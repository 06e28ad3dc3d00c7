// Stand-in for Excel COM automation (Microsoft.Office.Interop.Excel): workbooks and worksheets kept in
// memory. Workbook.SaveAs writes the cells as tab-separated text to the given path; showing Excel
// (Application.Visible = true) writes each open workbook the same way to <Name>.xls in the folder named by
// the appSetting "ExcelKlasoru" (the temp folder when it is not set).
// These are plain managed objects: Marshal.ReleaseComObject throws ArgumentException for them.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
	public enum XlFileFormat
	{
		xlWorkbookNormal = -4143
	}

	public enum XlSaveAsAccessMode
	{
		xlExclusive = 3
	}

	public class Application
	{
		private readonly Workbooks kitaplar = new Workbooks();
		private bool gorunur;

		public Workbooks Workbooks
		{
			get { return kitaplar; }
		}

		/// <summary>Set to true: every open workbook is written to the folder of "ExcelKlasoru".</summary>
		public bool Visible
		{
			get { return gorunur; }
			set
			{
				gorunur = value;
				if (!value)
					return;
				string klasor = ConfigurationManager.AppSettings["ExcelKlasoru"];
				if (string.IsNullOrEmpty(klasor))
					klasor = Path.GetTempPath();
				Directory.CreateDirectory(klasor);
				foreach (Workbook kitap in kitaplar.liste)
					kitap.Yaz(Path.Combine(klasor, kitap.Name + ".xls"));
			}
		}

		public void Quit()
		{
			kitaplar.liste.Clear();
		}
	}

	public class ApplicationClass : Application
	{
	}

	public class Workbooks
	{
		private static int sonNo;
		internal readonly List<Workbook> liste = new List<Workbook>();

		public int Count
		{
			get { return liste.Count; }
		}

		/// <summary>A new workbook (Kitap1, Kitap2, ...) with one empty sheet; the template is not used.</summary>
		public Workbook Add(object Template)
		{
			Workbook kitap = new Workbook(this, "Kitap" + (++sonNo));
			liste.Add(kitap);
			return kitap;
		}
	}

	public class Workbook
	{
		private readonly Workbooks sahibi;
		private string kayitYolu;

		internal Workbook(Workbooks sahibi, string ad)
		{
			this.sahibi = sahibi;
			Name = ad;
			Worksheets = new Sheets();
			Worksheets.liste.Add(new Worksheet("Sayfa1"));
		}

		public string Name { get; private set; }

		public Sheets Worksheets { get; private set; }

		/// <summary>Writes the cells as tab-separated text to Filename; the other arguments are not used.</summary>
		public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
			object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
			object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
		{
			kayitYolu = (string)Filename;
			Yaz(kayitYolu);
		}

		/// <summary>SaveChanges true: written again, to Filename when one is given, else where SaveAs wrote it.</summary>
		public void Close(object SaveChanges, object Filename, object RouteWorkbook)
		{
			if (SaveChanges is bool && (bool)SaveChanges)
			{
				string yol = Filename as string ?? kayitYolu;
				if (yol != null)
					Yaz(yol);
			}
			sahibi.liste.Remove(this);
		}

		internal void Yaz(string yol)
		{
			using (StreamWriter yazici = new StreamWriter(yol, false, Encoding.Default))
				foreach (Worksheet sayfa in Worksheets.liste)
					sayfa.Yaz(yazici);
		}
	}

	public class Sheets
	{
		internal readonly List<Worksheet> liste = new List<Worksheet>();

		public int Count
		{
			get { return liste.Count; }
		}

		/// <summary>The sheet by its number (from 1) or its name.</summary>
		[IndexerName("Oge")]
		public object this[object Index]
		{
			get { return get_Item(Index); }
		}

		public object get_Item(object Index)
		{
			string ad = Index as string;
			if (ad != null)
				return liste.Find(s => s.Name == ad);
			return liste[Convert.ToInt32(Index) - 1];
		}
	}

	public class Worksheet
	{
		internal readonly Dictionary<long, Hucre> hucreler = new Dictionary<long, Hucre>();
		internal readonly Dictionary<int, object> sutunGenislikleri = new Dictionary<int, object>();

		internal Worksheet(string ad)
		{
			Name = ad;
		}

		public string Name { get; set; }

		/// <summary>All cells; Cells[row, column] (from 1) is one cell.</summary>
		public Range Cells
		{
			get { return new Range(this, 1, 1); }
		}

		internal Hucre HucreAl(int satir, int sutun)
		{
			long anahtar = ((long)satir << 32) | (uint)sutun;
			Hucre hucre;
			if (!hucreler.TryGetValue(anahtar, out hucre))
			{
				hucre = new Hucre { Satir = satir, Sutun = sutun };
				hucreler[anahtar] = hucre;
			}
			return hucre;
		}

		internal void Yaz(TextWriter yazici)
		{
			int sonSatir = 0, sonSutun = 0;
			foreach (Hucre hucre in hucreler.Values)
				if (hucre.Deger != null)
				{
					sonSatir = Math.Max(sonSatir, hucre.Satir);
					sonSutun = Math.Max(sonSutun, hucre.Sutun);
				}
			for (int satir = 1; satir <= sonSatir; satir++)
			{
				StringBuilder satirMetni = new StringBuilder();
				for (int sutun = 1; sutun <= sonSutun; sutun++)
				{
					if (sutun > 1)
						satirMetni.Append('\t');
					Hucre hucre;
					if (hucreler.TryGetValue(((long)satir << 32) | (uint)sutun, out hucre) && hucre.Deger != null)
						satirMetni.Append(Convert.ToString(hucre.Deger, CultureInfo.CurrentCulture)
							.Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' '));
				}
				yazici.WriteLine(satirMetni.ToString());
			}
		}
	}

	internal class Hucre
	{
		internal int Satir;
		internal int Sutun;
		internal object Deger;
		internal object Renk;
		internal object YaziTipiAdi;
		internal object YaziTipiBoyu;
	}

	/// <summary>
	/// A cell, or (Worksheet.Cells) the sheet from its first cell on. Value, Value2, Interior and Font
	/// are those of the range's first cell.
	/// </summary>
	public class Range
	{
		private readonly Worksheet sayfa;
		private readonly int satir;
		private readonly int sutun;

		internal Range(Worksheet sayfa, int satir, int sutun)
		{
			this.sayfa = sayfa;
			this.satir = satir;
			this.sutun = sutun;
		}

		/// <summary>The cell at RowIndex, ColumnIndex (from 1) of this range; set, it takes the value.</summary>
		public object this[object RowIndex, object ColumnIndex]
		{
			get { return new Range(sayfa, satir + Convert.ToInt32(RowIndex) - 1, sutun + Convert.ToInt32(ColumnIndex) - 1); }
			set { ((Range)this[RowIndex, ColumnIndex]).Value2 = value; }
		}

		public object Value2
		{
			get { return sayfa.HucreAl(satir, sutun).Deger; }
			set { sayfa.HucreAl(satir, sutun).Deger = value; }
		}

		public object Value
		{
			get { return Value2; }
			set { Value2 = value; }
		}

		public object ColumnWidth
		{
			get
			{
				object genislik;
				return sayfa.sutunGenislikleri.TryGetValue(sutun, out genislik) ? genislik : 8.43;
			}
			set { sayfa.sutunGenislikleri[sutun] = value; }
		}

		public Interior Interior
		{
			get { return new Interior(sayfa.HucreAl(satir, sutun)); }
		}

		public Font Font
		{
			get { return new Font(sayfa.HucreAl(satir, sutun)); }
		}
	}

	public class Interior
	{
		private readonly Hucre hucre;

		internal Interior(Hucre hucre)
		{
			this.hucre = hucre;
		}

		public object Color
		{
			get { return hucre.Renk; }
			set { hucre.Renk = value; }
		}
	}

	public class Font
	{
		private readonly Hucre hucre;

		internal Font(Hucre hucre)
		{
			this.hucre = hucre;
		}

		public object Name
		{
			get { return hucre.YaziTipiAdi; }
			set { hucre.YaziTipiAdi = value; }
		}

		public object Size
		{
			get { return hucre.YaziTipiBoyu; }
			set { hucre.YaziTipiBoyu = value; }
		}
	}
}
