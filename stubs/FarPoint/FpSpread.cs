// Stand-in for FarPoint Spread for Windows Forms (FarPoint.Win.Spread.FpSpread): a WinForms grid that
// paints its active sheet (column headers, row headers, cells), lets the user move between cells and
// edit a cell in a text box laid over it, and raises EnterCell, LeaveCell, EditChange and
// SelectionChanged. Skin and scroll bar renderer colours are only kept.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace FarPoint.Win.Spread
{
	public delegate void EnterCellEventHandler(object sender, EnterCellEventArgs e);

	public delegate void LeaveCellEventHandler(object sender, LeaveCellEventArgs e);

	public delegate void EditorNotifyEventHandler(object sender, EditorNotifyEventArgs e);

	public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

	public class EnterCellEventArgs : EventArgs
	{
		public EnterCellEventArgs(int row, int column)
		{
			Row = row;
			Column = column;
		}

		public int Row { get; private set; }

		public int Column { get; private set; }
	}

	public class LeaveCellEventArgs : EventArgs
	{
		public LeaveCellEventArgs(int row, int column, int newRow, int newColumn)
		{
			Row = row;
			Column = column;
			NewRow = newRow;
			NewColumn = newColumn;
		}

		public int Row { get; private set; }

		public int Column { get; private set; }

		public int NewRow { get; private set; }

		public int NewColumn { get; private set; }

		/// <summary>True: the active cell stays where it is.</summary>
		public bool Cancel { get; set; }
	}

	public class EditorNotifyEventArgs : EventArgs
	{
		public EditorNotifyEventArgs(Control editingControl, int row, int column)
		{
			EditingControl = editingControl;
			Row = row;
			Column = column;
		}

		public Control EditingControl { get; private set; }

		public int Row { get; private set; }

		public int Column { get; private set; }
	}

	public class SelectionChangedEventArgs : EventArgs
	{
		public SelectionChangedEventArgs(CellRange range)
		{
			Range = range;
		}

		public CellRange Range { get; private set; }
	}

	public class SpreadSkin
	{
		internal SpreadSkin(string ad)
		{
			Name = ad;
		}

		public string Name { get; private set; }
	}

	public static class DefaultSpreadSkins
	{
		public static readonly SpreadSkin ArcticSea = new SpreadSkin("ArcticSea");
	}

	public interface IScrollBarRenderer
	{
	}

	/// <summary>Scroll bar colours: kept only.</summary>
	public class EnhancedScrollBarRenderer : IScrollBarRenderer
	{
		public Color ArrowColor { get; set; }

		public Color ArrowHoveredColor { get; set; }

		public Color ArrowSelectedColor { get; set; }

		public Color ButtonBackgroundColor { get; set; }

		public Color ButtonBorderColor { get; set; }

		public Color ButtonHoveredBackgroundColor { get; set; }

		public Color ButtonHoveredBorderColor { get; set; }

		public Color ButtonSelectedBackgroundColor { get; set; }

		public Color ButtonSelectedBorderColor { get; set; }

		public Color TrackBarBackgroundColor { get; set; }

		public Color TrackBarSelectedBackgroundColor { get; set; }
	}

	/// <summary>The names of a scroll bar's buttons: kept only.</summary>
	public class FpScrollBarButtonCollection
	{
		private readonly string dugmeler;

		public FpScrollBarButtonCollection(string buttons)
		{
			dugmeler = buttons;
		}

		public override string ToString()
		{
			return dugmeler;
		}
	}

	/// <summary>One of the grid's two scroll bars: moves the first row or column shown.</summary>
	public class FpScrollBar : Control
	{
		internal readonly ScrollBar cubuk;

		internal FpScrollBar(bool yatay)
		{
			SetStyle(ControlStyles.Selectable, false);
			TabStop = false;
			cubuk = yatay ? (ScrollBar)new HScrollBar() : new VScrollBar();
			cubuk.TabStop = false;
			cubuk.Dock = DockStyle.Fill;
			Controls.Add(cubuk);
			if (yatay)
			{
				Dock = DockStyle.Bottom;
				Height = SystemInformation.HorizontalScrollBarHeight;
			}
			else
			{
				Dock = DockStyle.Right;
				Width = SystemInformation.VerticalScrollBarWidth;
			}
		}

		public FpScrollBarButtonCollection Buttons { get; set; }

		public IScrollBarRenderer Renderer { get; set; }
	}

	/// <summary>
	/// The grid. It shows its first sheet (ActiveSheet). Keys: arrows move, Enter moves down, Tab/Shift+Tab
	/// move to the next/previous column whose TabStop is on, F2 or typing starts editing, Escape drops the
	/// edit; a double click edits too. The control's KeyDown is raised for the editor's keys as well.
	/// </summary>
	public class FpSpread : Control, ISupportInitialize
	{
		/// <summary>
		/// Every data row is drawn 20 pixels high in this stub, with no per-row heights, unlike
		/// Spread, where each row has its own Height.
		/// </summary>
		private const int satirYuksekligi = 20;
		private readonly DuzenlemeKutusu duzenleyici;
		private bool duzenleniyor;
		private bool metinAyarlaniyor;
		private int duzenlenenSatir;
		private int duzenlenenSutun;
		private int ustSatir;
		private int solSutun;

		public FpSpread()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
				| ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
			Sheets = new SheetViewCollection(this);
			NamedStyles = new NamedStyleCollection();
			HorizontalScrollBar = new FpScrollBar(true);
			VerticalScrollBar = new FpScrollBar(false);
			HorizontalScrollBar.cubuk.Scroll += (s, e) => Kaydir(ustSatir, e.NewValue);
			VerticalScrollBar.cubuk.Scroll += (s, e) => Kaydir(e.NewValue, solSutun);
			duzenleyici = new DuzenlemeKutusu();
			duzenleyici.Visible = false;
			duzenleyici.BorderStyle = BorderStyle.None;
			duzenleyici.KeyDown += (s, e) => OnKeyDown(e);
			duzenleyici.TextChanged += duzenleyici_TextChanged;
			duzenleyici.Leave += (s, e) => DuzenlemeyiBitir(true);
			Controls.Add(duzenleyici);
			Controls.Add(VerticalScrollBar);
			Controls.Add(HorizontalScrollBar);
		}

		public event EnterCellEventHandler EnterCell;

		public event LeaveCellEventHandler LeaveCell;

		public event EditorNotifyEventHandler EditChange;

		public event SelectionChangedEventHandler SelectionChanged;

		public SheetViewCollection Sheets { get; private set; }

		public SheetView ActiveSheet
		{
			// This is always the first sheet in this stub and cannot be set, unlike Spread, where
			// ActiveSheet can be set and follows ActiveSheetIndex.
			get { return Sheets.Count == 0 ? null : Sheets[0]; }
		}

		public NamedStyleCollection NamedStyles { get; private set; }

		public SpreadSkin Skin { get; set; }

		/// <summary>Kept only: the grid shows no sheet tabs.</summary>
		public double TabStripRatio { get; set; }

		public FpScrollBar HorizontalScrollBar { get; private set; }

		public FpScrollBar VerticalScrollBar { get; private set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			Yenile();
		}

		// ---- layout ----

		private Rectangle VeriAlani()
		{
			return new Rectangle(0, 0, Math.Max(0, ClientSize.Width - VerticalScrollBar.Width),
				Math.Max(0, ClientSize.Height - HorizontalScrollBar.Height));
		}

		private static int SatirBasligiGenisligi(SheetView sayfa)
		{
			return (int)sayfa.RowHeader.Columns.Get(0).Width;
		}

		private static int SutunBasligiYuksekligi(SheetView sayfa)
		{
			return (int)sayfa.ColumnHeader.Rows.Get(0).Height;
		}

		private static int Genislik(SheetView sayfa, int sutun)
		{
			return (int)sayfa.Columns.Get(sutun).Width;
		}

		/// <summary>Where the cell is on screen; empty when it is scrolled out on the top or left.</summary>
		private Rectangle HucreAlani(int satir, int sutun)
		{
			SheetView sayfa = ActiveSheet;
			if (satir < ustSatir || sutun < solSutun)
				return Rectangle.Empty;
			int x = SatirBasligiGenisligi(sayfa);
			for (int c = solSutun; c < sutun; c++)
				x += Genislik(sayfa, c);
			int y = SutunBasligiYuksekligi(sayfa) + (satir - ustSatir) * satirYuksekligi;
			return new Rectangle(x, y, Genislik(sayfa, sutun), satirYuksekligi);
		}

		private bool HucreBul(Point nokta, out int satir, out int sutun)
		{
			satir = -1;
			sutun = -1;
			SheetView sayfa = ActiveSheet;
			if (sayfa == null || !VeriAlani().Contains(nokta))
				return false;
			int y = nokta.Y - SutunBasligiYuksekligi(sayfa);
			int x = nokta.X - SatirBasligiGenisligi(sayfa);
			// In this stub a click on a header finds no cell and selects nothing, while in Spread
			// a header click selects the whole row or column.
			if (y < 0 || x < 0)
				return false;
			satir = ustSatir + y / satirYuksekligi;
			for (int c = solSutun; c < sayfa.ColumnCount; c++)
			{
				x -= Genislik(sayfa, c);
				if (x < 0)
				{
					sutun = c;
					break;
				}
			}
			return satir < sayfa.RowCount && sutun >= 0;
		}

		internal void Yenile()
		{
			SheetView sayfa = ActiveSheet;
			int satirSayisi = sayfa == null ? 0 : sayfa.RowCount;
			int sutunSayisi = sayfa == null ? 0 : sayfa.ColumnCount;
			ustSatir = Math.Max(0, Math.Min(ustSatir, satirSayisi - 1));
			solSutun = Math.Max(0, Math.Min(solSutun, sutunSayisi - 1));
			CubukAyarla(VerticalScrollBar.cubuk, satirSayisi, ustSatir);
			CubukAyarla(HorizontalScrollBar.cubuk, sutunSayisi, solSutun);
			Invalidate();
		}

		private static void CubukAyarla(ScrollBar cubuk, int sayi, int deger)
		{
			cubuk.Minimum = 0;
			cubuk.SmallChange = 1;
			cubuk.LargeChange = 1;
			cubuk.Maximum = Math.Max(0, sayi - 1);
			cubuk.Value = deger;
		}

		private void Kaydir(int satir, int sutun)
		{
			DuzenlemeyiBitir(true);
			ustSatir = satir;
			solSutun = sutun;
			Yenile();
		}

		internal void GorunurYap(int satir, int sutun)
		{
			SheetView sayfa = ActiveSheet;
			if (sayfa == null || sayfa.RowCount == 0 || sayfa.ColumnCount == 0)
			{
				Yenile();
				return;
			}
			Rectangle alan = VeriAlani();
			int gorunenSatir = Math.Max(1, (alan.Height - SutunBasligiYuksekligi(sayfa)) / satirYuksekligi);
			if (satir < ustSatir)
				ustSatir = satir;
			else if (satir >= ustSatir + gorunenSatir)
				ustSatir = satir - gorunenSatir + 1;
			if (sutun < solSutun)
				solSutun = sutun;
			else
			{
				int genislik = alan.Width - SatirBasligiGenisligi(sayfa);
				while (solSutun < sutun && HucreAlani(satir, sutun).Right > SatirBasligiGenisligi(sayfa) + genislik)
					solSutun++;
			}
			Yenile();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			DuzenlemeyiBitir(true);
			Yenile();
		}

		// ---- painting ----

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			g.Clear(BackColor);
			SheetView sayfa = ActiveSheet;
			if (sayfa == null)
				return;
			Rectangle alan = VeriAlani();
			g.SetClip(alan);
			int genislik = SatirBasligiGenisligi(sayfa);
			int yukseklik = SutunBasligiYuksekligi(sayfa);
			BaslikCiz(g, new Rectangle(0, 0, genislik, yukseklik), "", sayfa.SheetCornerStyle.Parent);
			int x = genislik;
			for (int c = solSutun; c < sayfa.ColumnCount && x < alan.Right; c++)
			{
				BaslikCiz(g, new Rectangle(x, 0, Genislik(sayfa, c), yukseklik), SutunEtiketi(sayfa, c), sayfa.ColumnHeader.DefaultStyle.Parent);
				x += Genislik(sayfa, c);
			}
			int y = yukseklik;
			for (int r = ustSatir; r < sayfa.RowCount && y < alan.Bottom; r++)
			{
				BaslikCiz(g, new Rectangle(0, y, genislik, satirYuksekligi), (r + 1).ToString(), sayfa.RowHeader.DefaultStyle.Parent);
				x = genislik;
				for (int c = solSutun; c < sayfa.ColumnCount && x < alan.Right; c++)
				{
					HucreCiz(g, sayfa, r, c, new Rectangle(x, y, Genislik(sayfa, c), satirYuksekligi));
					x += Genislik(sayfa, c);
				}
				y += satirYuksekligi;
			}
			if (sayfa.RowCount > 0 && sayfa.ColumnCount > 0)
			{
				Rectangle etkin = HucreAlani(sayfa.ActiveRowIndex, sayfa.ActiveColumnIndex);
				if (!etkin.IsEmpty)
					using (Pen kalem = new Pen(Focused || duzenleniyor ? Color.Black : Color.Gray, 2))
						g.DrawRectangle(kalem, etkin.X + 1, etkin.Y + 1, etkin.Width - 2, etkin.Height - 2);
			}
		}

		private static string SutunEtiketi(SheetView sayfa, int sutun)
		{
			string etiket = sayfa.Columns.Get(sutun).Label;
			if (!string.IsNullOrEmpty(etiket))
				return etiket;
			if (sayfa.ReferenceStyle == ReferenceStyle.R1C1)
				return (sutun + 1).ToString();
			string harfler = "";
			for (int n = sutun + 1; n > 0; n = (n - 1) / 26)
				harfler = (char)('A' + (n - 1) % 26) + harfler;
			return harfler;
		}

		private void BaslikCiz(Graphics g, Rectangle alan, string metin, string stilAdi)
		{
			NamedStyle stil = stilAdi == null ? null : NamedStyles[stilAdi];
			Color arka = stil != null && !stil.BackColor.IsEmpty ? stil.BackColor : SystemColors.Control;
			Color yazi = stil != null && !stil.ForeColor.IsEmpty ? stil.ForeColor : SystemColors.ControlText;
			using (SolidBrush firca = new SolidBrush(arka))
				g.FillRectangle(firca, alan);
			g.DrawRectangle(SystemPens.ControlDark, alan.X, alan.Y, alan.Width - 1, alan.Height - 1);
			TextRenderer.DrawText(g, metin, Font, alan, yazi,
				TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
		}

		private void HucreCiz(Graphics g, SheetView sayfa, int satir, int sutun, Rectangle alan)
		{
			// Here the colours, font and alignment come only from the column, while Spread also
			// lets each cell, row and named style set them.
			Column kolon = sayfa.Columns.Get(sutun);
			Cell hucre = sayfa.Cells.Bul(satir, sutun);
			object deger = hucre == null ? null : hucre.Value;
			BaseCellType tip = sayfa.HucreTipi(satir, sutun);
			Font yaziTipi = kolon.Font ?? Font;
			using (SolidBrush firca = new SolidBrush(kolon.BackColor.IsEmpty ? SystemColors.Window : kolon.BackColor))
				g.FillRectangle(firca, alan);
			g.DrawRectangle(Pens.LightGray, alan.X, alan.Y, alan.Width - 1, alan.Height - 1);
			if (tip is ButtonCellType)
			{
				Rectangle dugme = Rectangle.Inflate(alan, -1, -1);
				ControlPaint.DrawButton(g, dugme, ButtonState.Normal);
				TextRenderer.DrawText(g, tip.Bicimle(deger), yaziTipi, dugme, SystemColors.ControlText,
					TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
				return;
			}
			TextFormatFlags duzen = TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
			if (tip is TextCellType && ((TextCellType)tip).WordWrap)
				duzen |= TextFormatFlags.WordBreak;
			else
				duzen |= TextFormatFlags.SingleLine;
			switch (kolon.HorizontalAlignment)
			{
				case CellHorizontalAlignment.Center: duzen |= TextFormatFlags.HorizontalCenter; break;
				case CellHorizontalAlignment.Right: duzen |= TextFormatFlags.Right; break;
				case CellHorizontalAlignment.General: if (tip.SagaYasli(deger)) duzen |= TextFormatFlags.Right; break;
			}
			switch (kolon.VerticalAlignment)
			{
				case CellVerticalAlignment.Top: break;
				case CellVerticalAlignment.Bottom: duzen |= TextFormatFlags.Bottom; break;
				default: duzen |= TextFormatFlags.VerticalCenter; break;
			}
			TextRenderer.DrawText(g, tip.Bicimle(deger), yaziTipi, Rectangle.Inflate(alan, -2, 0),
				kolon.ForeColor.IsEmpty ? SystemColors.WindowText : kolon.ForeColor, duzen);
		}

		// ---- moving and editing ----

		/// <summary>A move by the user: ends the edit, raises LeaveCell (which may cancel), then EnterCell and SelectionChanged.</summary>
		private void HucreyeGit(int satir, int sutun)
		{
			DuzenlemeyiBitir(true);
			SheetView sayfa = ActiveSheet;
			if (sayfa == null || sayfa.RowCount == 0 || sayfa.ColumnCount == 0)
				return;
			satir = Math.Max(0, Math.Min(satir, sayfa.RowCount - 1));
			sutun = Math.Max(0, Math.Min(sutun, sayfa.ColumnCount - 1));
			if (satir == sayfa.ActiveRowIndex && sutun == sayfa.ActiveColumnIndex)
				return;
			LeaveCellEventArgs ayrilma = new LeaveCellEventArgs(sayfa.ActiveRowIndex, sayfa.ActiveColumnIndex, satir, sutun);
			if (LeaveCell != null)
				LeaveCell(this, ayrilma);
			if (ayrilma.Cancel || sayfa.RowCount == 0 || sayfa.ColumnCount == 0)
				return;
			satir = Math.Min(satir, sayfa.RowCount - 1);
			sutun = Math.Min(sutun, sayfa.ColumnCount - 1);
			sayfa.EtkinHucreAyarla(satir, sutun);
			GorunurYap(satir, sutun);
			if (EnterCell != null)
				EnterCell(this, new EnterCellEventArgs(satir, sutun));
			if (SelectionChanged != null)
				SelectionChanged(this, new SelectionChangedEventArgs(new CellRange(satir, sutun, 1, 1)));
		}

		/// <summary>Opens the editor on the active cell, with ilkMetin (the typed key) or the cell's text.</summary>
		private void DuzenlemeyeBasla(string ilkMetin)
		{
			SheetView sayfa = ActiveSheet;
			if (duzenleniyor || sayfa == null || sayfa.RowCount == 0 || sayfa.ColumnCount == 0)
				return;
			int satir = sayfa.ActiveRowIndex;
			int sutun = sayfa.ActiveColumnIndex;
			Cell hucre = sayfa.Cells.Get(satir, sutun);
			BaseCellType tip = hucre.EtkinTip;
			if (hucre.Locked || tip.Duzenlenemez)
				return;
			GorunurYap(satir, sutun);
			duzenlenenSatir = satir;
			duzenlenenSutun = sutun;
			metinAyarlaniyor = true;
			duzenleyici.Text = ilkMetin ?? tip.DuzenlemeMetni(hucre.Value);
			metinAyarlaniyor = false;
			duzenleyici.Font = sayfa.Columns.Get(sutun).Font ?? Font;
			duzenleyici.TextAlign = tip is NumberCellType ? HorizontalAlignment.Right : HorizontalAlignment.Left;
			duzenleyici.Bounds = Rectangle.Inflate(HucreAlani(satir, sutun), -2, -2);
			duzenleniyor = true;
			duzenleyici.Visible = true;
			duzenleyici.Focus();
			duzenleyici.SelectionStart = duzenleyici.Text.Length;
			if (ilkMetin != null && EditChange != null)
				EditChange(this, new EditorNotifyEventArgs(duzenleyici, satir, sutun));
		}

		/// <summary>Closes the editor; with kaydet the text becomes the cell's value if its cell type accepts it.</summary>
		internal void DuzenlemeyiBitir(bool kaydet)
		{
			if (!duzenleniyor)
				return;
			duzenleniyor = false;
			SheetView sayfa = ActiveSheet;
			if (kaydet && sayfa != null && duzenlenenSatir < sayfa.RowCount && duzenlenenSutun < sayfa.ColumnCount)
			{
				Cell hucre = sayfa.Cells.Get(duzenlenenSatir, duzenlenenSutun);
				object deger;
				if (hucre.EtkinTip.Cozumle(duzenleyici.Text, out deger))
					hucre.Value = deger;
			}
			if (duzenleyici.Focused)
				Focus();
			duzenleyici.Visible = false;
			Invalidate();
		}

		private void duzenleyici_TextChanged(object sender, EventArgs e)
		{
			if (duzenleniyor && !metinAyarlaniyor && EditChange != null)
				EditChange(this, new EditorNotifyEventArgs(duzenleyici, duzenlenenSatir, duzenlenenSutun));
		}

		private int SonrakiSekmeSutunu(SheetView sayfa, ref int satir, int sutun, int yon)
		{
			do
			{
				sutun += yon;
				if (sutun >= sayfa.ColumnCount)
				{
					sutun = 0;
					satir++;
				}
				else if (sutun < 0)
				{
					sutun = sayfa.ColumnCount - 1;
					satir--;
				}
			}
			while (satir >= 0 && satir < sayfa.RowCount && !sayfa.Columns.Get(sutun).TabStop);
			return sutun;
		}

		protected override bool IsInputKey(Keys keyData)
		{
			switch (keyData & Keys.KeyCode)
			{
				case Keys.Up:
				case Keys.Down:
				case Keys.Left:
				case Keys.Right:
				case Keys.Tab:
				case Keys.Enter:
					return true;
			}
			return base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			SheetView sayfa = ActiveSheet;
			if (e.Handled || sayfa == null || sayfa.RowCount == 0 || sayfa.ColumnCount == 0)
				return;
			int satir = sayfa.ActiveRowIndex;
			int sutun = sayfa.ActiveColumnIndex;
			switch (e.KeyCode)
			{
				case Keys.Escape:
					if (!duzenleniyor)
						return;
					DuzenlemeyiBitir(false);
					e.Handled = e.SuppressKeyPress = true;
					return;
				case Keys.F2:
					DuzenlemeyeBasla(null);
					e.Handled = true;
					return;
				case Keys.Left:
					if (duzenleniyor)
						return;
					sutun--;
					break;
				case Keys.Right:
					if (duzenleniyor)
						return;
					sutun++;
					break;
				case Keys.Up:
					satir--;
					break;
				case Keys.Down:
				case Keys.Enter:
					satir++;
					break;
				case Keys.Tab:
					sutun = SonrakiSekmeSutunu(sayfa, ref satir, sutun, e.Shift ? -1 : 1);
					if (satir < 0 || satir >= sayfa.RowCount)
					{
						satir = sayfa.ActiveRowIndex;
						sutun = sayfa.ActiveColumnIndex;
					}
					break;
				default:
					return;
			}
			e.Handled = e.SuppressKeyPress = true;
			HucreyeGit(satir, sutun);
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			if (!e.Handled && !duzenleniyor && !char.IsControl(e.KeyChar))
			{
				DuzenlemeyeBasla(e.KeyChar.ToString());
				e.Handled = true;
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Button != MouseButtons.Left)
				return;
			Focus();
			int satir, sutun;
			if (HucreBul(e.Location, out satir, out sutun))
				HucreyeGit(satir, sutun);
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			int satir, sutun;
			SheetView sayfa = ActiveSheet;
			if (e.Button == MouseButtons.Left && HucreBul(e.Location, out satir, out sutun)
				&& satir == sayfa.ActiveRowIndex && sutun == sayfa.ActiveColumnIndex)
				DuzenlemeyeBasla(null);
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			Kaydir(ustSatir - e.Delta / 40, solSutun);
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			Invalidate();
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);
			Invalidate();
		}

		/// <summary>The editor: a text box that hands Enter, Tab, Escape and Up/Down to the grid.</summary>
		private class DuzenlemeKutusu : TextBox
		{
			protected override bool IsInputKey(Keys keyData)
			{
				switch (keyData & Keys.KeyCode)
				{
					case Keys.Tab:
					case Keys.Enter:
					case Keys.Escape:
					case Keys.Up:
					case Keys.Down:
						return true;
				}
				return base.IsInputKey(keyData);
			}
		}
	}
}
