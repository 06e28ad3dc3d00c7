// Stand-in for FarPoint Spread for Windows Forms (FarPoint.Win.Spread): the sheet model that FpSpread
// shows: cells with their values, columns, the column and row headers, named styles and the active cell.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using FarPoint.Win.Spread.CellType;

namespace FarPoint.Win.Spread.Model
{
	public enum ReferenceStyle
	{
		A1,
		R1C1
	}

	public class CellRange
	{
		public CellRange(int row, int column, int rowCount, int columnCount)
		{
			Row = row;
			Column = column;
			RowCount = rowCount;
			ColumnCount = columnCount;
		}

		public int Row { get; private set; }

		public int Column { get; private set; }

		public int RowCount { get; private set; }

		public int ColumnCount { get; private set; }
	}
}

namespace FarPoint.Win.Spread
{
	public enum CellHorizontalAlignment
	{
		General,
		Left,
		Center,
		Right
	}

	public enum CellVerticalAlignment
	{
		General,
		Top,
		Center,
		Bottom
	}

	/// <summary>A style that names the named style (FpSpread.NamedStyles) it takes its colours from.</summary>
	public class StyleInfo
	{
		public string Parent { get; set; }
	}

	/// <summary>
	/// The grid reads only BackColor and ForeColor, and only when it paints headers, while Spread
	/// also applies a named style's alignment, renderer and cell type to the cells that use it.
	/// </summary>
	public class NamedStyle
	{
		public NamedStyle(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }

		public Color BackColor { get; set; }

		public Color ForeColor { get; set; }

		public CellHorizontalAlignment HorizontalAlignment { get; set; }

		public CellVerticalAlignment VerticalAlignment { get; set; }

		public ICellRenderer Renderer { get; set; }

		public BaseCellType CellType { get; set; }
	}

	public class NamedStyleCollection
	{
		private readonly List<NamedStyle> stiller = new List<NamedStyle>();

		public void AddRange(NamedStyle[] styles)
		{
			stiller.AddRange(styles);
		}

		/// <summary>The style of that name, null when there is none.</summary>
		public NamedStyle this[string name]
		{
			get { return stiller.Find(s => s.Name == name); }
		}
	}

	/// <summary>One cell. A cell without its own CellType or Locked takes its column's.</summary>
	public class Cell
	{
		private readonly SheetView sayfa;
		private readonly int sutunNo;
		private readonly bool baslik;
		private object deger;
		private bool? kilitli;
		private BaseCellType hucreTipi;

		internal Cell(SheetView sayfa, int sutunNo, bool baslik)
		{
			this.sayfa = sayfa;
			this.sutunNo = sutunNo;
			this.baslik = baslik;
		}

		public object Value
		{
			get { return deger; }
			set
			{
				deger = value;
				sayfa.Degisti();
			}
		}

		/// <summary>The text the cell shows; set, it is read as the cell type reads typed text.</summary>
		public string Text
		{
			get { return baslik ? Convert.ToString(deger) : EtkinTip.Bicimle(deger); }
			set
			{
				object okunan;
				Value = !baslik && EtkinTip.Cozumle(value ?? "", out okunan) ? okunan : value;
			}
		}

		public bool Locked
		{
			get { return kilitli ?? (!baslik && sayfa.Columns.Get(sutunNo).Locked); }
			set { kilitli = value; }
		}

		public BaseCellType CellType
		{
			get { return hucreTipi ?? (baslik ? null : sayfa.Columns.Get(sutunNo).CellType); }
			set
			{
				hucreTipi = value;
				sayfa.Degisti();
			}
		}

		internal BaseCellType EtkinTip
		{
			get { return CellType ?? SheetView.genelTip; }
		}
	}

	/// <summary>The cells of a sheet or of its column header, row by row; a cell is made when first asked for.</summary>
	public class Cells
	{
		private readonly SheetView sayfa;
		private readonly bool baslik;
		private readonly List<Dictionary<int, Cell>> satirlar = new List<Dictionary<int, Cell>>();

		internal Cells(SheetView sayfa, bool baslik, int satirSayisi)
		{
			this.sayfa = sayfa;
			this.baslik = baslik;
			SatirSayisiAyarla(satirSayisi);
		}

		public Cell this[int row, int column]
		{
			get { return Get(row, column); }
		}

		public Cell Get(int row, int column)
		{
			if (row < 0 || row >= satirlar.Count)
				throw new ArgumentOutOfRangeException("row");
			if (column < 0 || column >= sayfa.ColumnCount)
				throw new ArgumentOutOfRangeException("column");
			Cell hucre;
			if (!satirlar[row].TryGetValue(column, out hucre))
			{
				hucre = new Cell(sayfa, column, baslik);
				satirlar[row][column] = hucre;
			}
			return hucre;
		}

		internal Cell Bul(int satir, int sutun)
		{
			Cell hucre;
			satirlar[satir].TryGetValue(sutun, out hucre);
			return hucre;
		}

		internal int SatirSayisi
		{
			get { return satirlar.Count; }
		}

		internal void SatirSayisiAyarla(int sayi)
		{
			if (sayi < satirlar.Count)
				satirlar.RemoveRange(sayi, satirlar.Count - sayi);
			while (satirlar.Count < sayi)
				satirlar.Add(new Dictionary<int, Cell>());
		}

		internal void SatirEkle(int satir, int sayi)
		{
			for (int i = 0; i < sayi; i++)
				satirlar.Insert(satir, new Dictionary<int, Cell>());
		}

		internal void SatirSil(int satir, int sayi)
		{
			satirlar.RemoveRange(satir, sayi);
		}

		internal void SutunKirp(int sayi)
		{
			foreach (Dictionary<int, Cell> satir in satirlar)
				foreach (int sutun in new List<int>(satir.Keys))
					if (sutun >= sayi)
						satir.Remove(sutun);
		}
	}

	public class Column
	{
		private readonly Cells baslikHucreleri;
		private readonly int no;
		private string etiket;

		internal Column(Cells baslikHucreleri, int no)
		{
			this.baslikHucreleri = baslikHucreleri;
			this.no = no;
			Width = 60F;
			TabStop = true;
			Resizable = true;
		}

		/// <summary>The column's text in the column header (its cell in the header's row 0).</summary>
		public string Label
		{
			get { return baslikHucreleri == null ? etiket : Convert.ToString(baslikHucreleri.Get(0, no).Value); }
			set
			{
				if (baslikHucreleri == null)
					etiket = value;
				else
					baslikHucreleri.Get(0, no).Value = value;
			}
		}

		public float Width { get; set; }

		public Color BackColor { get; set; }

		public Color ForeColor { get; set; }

		public Font Font { get; set; }

		public BaseCellType CellType { get; set; }

		public bool Locked { get; set; }

		public CellHorizontalAlignment HorizontalAlignment { get; set; }

		public CellVerticalAlignment VerticalAlignment { get; set; }

		public object Tag { get; set; }

		/// <summary>False: the Tab key passes over this column.</summary>
		public bool TabStop { get; set; }

		/// <summary>Kept only: the grid has no column resizing.</summary>
		public bool Resizable { get; set; }
	}

	public class Columns
	{
		private readonly List<Column> sutunlar = new List<Column>();
		private readonly Cells baslikHucreleri;
		private readonly Func<int> sayi;

		internal Columns(Cells baslikHucreleri, Func<int> sayi, float genislik)
		{
			this.baslikHucreleri = baslikHucreleri;
			this.sayi = sayi;
			Default = new Column(null, -1);
			Default.Width = genislik;
		}

		public Column Default { get; private set; }

		public Column Get(int index)
		{
			if (index < 0 || index >= sayi())
				throw new ArgumentOutOfRangeException("index");
			while (sutunlar.Count <= index)
			{
				Column sutun = new Column(baslikHucreleri, sutunlar.Count);
				sutun.Width = Default.Width;
				sutunlar.Add(sutun);
			}
			return sutunlar[index];
		}

		internal void Kirp(int adet)
		{
			if (adet < sutunlar.Count)
				sutunlar.RemoveRange(adet, sutunlar.Count - adet);
		}
	}

	public class Row
	{
		public float Height { get; set; }
	}

	/// <summary>The column header's rows (one).</summary>
	public class Rows
	{
		private readonly Row satir = new Row { Height = 20F };

		/// <summary>
		/// Any index but 0 throws, because the column header has exactly one row in this stub,
		/// while Spread lets the column header have several rows.
		/// </summary>
		public Row Get(int index)
		{
			if (index != 0)
				throw new ArgumentOutOfRangeException("index");
			return satir;
		}
	}

	public class ColumnHeader
	{
		internal ColumnHeader(SheetView sayfa)
		{
			Cells = new Cells(sayfa, true, 1);
			Rows = new Rows();
			DefaultStyle = new StyleInfo();
		}

		public Cells Cells { get; private set; }

		public Rows Rows { get; private set; }

		public StyleInfo DefaultStyle { get; private set; }
	}

	public class RowHeader
	{
		internal RowHeader()
		{
			// In this stub the row header has exactly one column, while Spread lets the row header
			// have several.
			Columns = new Columns(null, () => 1, 35F);
			DefaultStyle = new StyleInfo();
		}

		public Columns Columns { get; private set; }

		public StyleInfo DefaultStyle { get; private set; }
	}

	/// <summary>
	/// A sheet: rows, columns, cells and the active cell. Locked cells and read-only cell types take no
	/// typing. Changes repaint the FpSpread that shows the sheet.
	/// </summary>
	public class SheetView : ISupportInitialize
	{
		internal static readonly BaseCellType genelTip = new GeneralCellType();
		internal FpSpread sahibi;
		private int sutunSayisi;
		private int etkinSatir;
		private int etkinSutun;

		public SheetView()
		{
			Reset();
		}

		public string SheetName { get; set; }

		public Model.ReferenceStyle ReferenceStyle { get; set; }

		/// <summary>Kept only: the grid has no cell notes.</summary>
		public bool AllowNoteEdit { get; set; }

		/// <summary>Kept only: the selection is the active cell, drawn with a frame.</summary>
		public Color SelectionBackColor { get; set; }

		public StyleInfo SheetCornerStyle { get; private set; }

		public Cells Cells { get; private set; }

		public Columns Columns { get; private set; }

		public ColumnHeader ColumnHeader { get; private set; }

		public RowHeader RowHeader { get; private set; }

		public int RowCount
		{
			get { return Cells.SatirSayisi; }
			set
			{
				DuzenlemeyiBitir();
				Cells.SatirSayisiAyarla(Math.Max(0, value));
				EtkinHucreyiSinirla();
			}
		}

		public int ColumnCount
		{
			get { return sutunSayisi; }
			set
			{
				DuzenlemeyiBitir();
				sutunSayisi = Math.Max(0, value);
				Columns.Kirp(sutunSayisi);
				Cells.SutunKirp(sutunSayisi);
				ColumnHeader.Cells.SutunKirp(sutunSayisi);
				EtkinHucreyiSinirla();
			}
		}

		public int ActiveRowIndex
		{
			get { return etkinSatir; }
			set { SetActiveCell(value, etkinSutun); }
		}

		public int ActiveColumnIndex
		{
			get { return etkinSutun; }
			set { SetActiveCell(etkinSatir, value); }
		}

		/// <summary>Moves the active cell from code: the cell events are raised for the user's moves only.</summary>
		public void SetActiveCell(int row, int column)
		{
			DuzenlemeyiBitir();
			etkinSatir = row;
			etkinSutun = column;
			EtkinHucreyiSinirla();
			if (sahibi != null)
				sahibi.GorunurYap(etkinSatir, etkinSutun);
		}

		/// <summary>Inserts count empty rows before row (row = RowCount appends).</summary>
		public void AddRows(int row, int count)
		{
			if (row < 0 || row > RowCount)
				throw new ArgumentOutOfRangeException("row");
			DuzenlemeyiBitir();
			Cells.SatirEkle(row, count);
			Degisti();
		}

		public void RemoveRows(int row, int count)
		{
			if (row < 0 || count < 0 || row + count > RowCount)
				throw new ArgumentOutOfRangeException("row");
			DuzenlemeyiBitir();
			Cells.SatirSil(row, count);
			EtkinHucreyiSinirla();
		}

		/// <summary>Empties the sheet: no rows, columns, cells or header texts.</summary>
		public void Reset()
		{
			DuzenlemeyiBitir();
			// A new or reset sheet has no rows or columns in this stub, while Spread gives a new
			// sheet default row and column counts.
			sutunSayisi = 0;
			etkinSatir = 0;
			etkinSutun = 0;
			SheetName = "Sheet1";
			ReferenceStyle = Model.ReferenceStyle.A1;
			SelectionBackColor = Color.Empty;
			SheetCornerStyle = new StyleInfo();
			Cells = new Cells(this, false, 0);
			ColumnHeader = new ColumnHeader(this);
			Columns = new Columns(ColumnHeader.Cells, () => sutunSayisi, 60F);
			RowHeader = new RowHeader();
			Degisti();
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			Degisti();
		}

		internal BaseCellType HucreTipi(int satir, int sutun)
		{
			Cell hucre = Cells.Bul(satir, sutun);
			return hucre != null ? hucre.EtkinTip : (Columns.Get(sutun).CellType ?? genelTip);
		}

		internal void EtkinHucreAyarla(int satir, int sutun)
		{
			etkinSatir = satir;
			etkinSutun = sutun;
		}

		private void EtkinHucreyiSinirla()
		{
			etkinSatir = Math.Max(0, Math.Min(etkinSatir, RowCount - 1));
			etkinSutun = Math.Max(0, Math.Min(etkinSutun, ColumnCount - 1));
			Degisti();
		}

		private void DuzenlemeyiBitir()
		{
			if (sahibi != null)
				sahibi.DuzenlemeyiBitir(true);
		}

		internal void Degisti()
		{
			if (sahibi != null)
				sahibi.Yenile();
		}
	}

	public class SheetViewCollection
	{
		private readonly FpSpread sahibi;
		private readonly List<SheetView> sayfalar = new List<SheetView>();

		internal SheetViewCollection(FpSpread sahibi)
		{
			this.sahibi = sahibi;
		}

		public int Count
		{
			get { return sayfalar.Count; }
		}

		public SheetView this[int index]
		{
			get { return sayfalar[index]; }
		}

		public void AddRange(SheetView[] sheets)
		{
			foreach (SheetView sayfa in sheets)
			{
				sayfa.sahibi = sahibi;
				sayfalar.Add(sayfa);
			}
			sahibi.Yenile();
		}
	}
}
