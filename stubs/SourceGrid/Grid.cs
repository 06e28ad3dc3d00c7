// Stand-in for SourceGrid's grid control (SourceGrid.Grid and the position, range, selection, row and
// column types around it), holding only the members LeerGridView (QuasaVan.Tools) calls or overrides.
// A WinForms control that paints its cells with fixed header rows, edits them through the cells' editors,
// selects rows, scrolls, sorts on header clicks and lets the user drag column widths.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SourceGrid.Cells;
using SourceGrid.Cells.Models;

namespace SourceGrid
{
	/// <summary>
	/// Imitates SourceGrid's grid control in one WinForms control that keeps the cells as a list of
	/// per-row ICell arrays. The Columns, Rows and Selection objects each hold the grid and call
	/// back into it: width changes and row inserts or removes end in LayoutChanged, which
	/// recomputes the scroll bars and the first shown row. RowSelection holds selected row indices
	/// and reports each change as whole-row ranges in RangeRegion objects. Editing goes through
	/// each cell's editor, and resizes, row changes, scrolling and mouse presses first close any
	/// open edit, keeping its value. A click on a sortable header reorders the row list below the
	/// fixed rows by that column.
	/// </summary>
	public struct Position
	{
		public static readonly Position Empty = new Position(-1, -1);

		public Position(int row, int column)
		{
			Row = row;
			Column = column;
		}

		public int Row { get; }
		public int Column { get; }
	}

	public struct Range
	{
		public Range(int startRow, int startCol, int endRow, int endCol)
		{
			Start = new Position(Math.Min(startRow, endRow), Math.Min(startCol, endCol));
			End = new Position(Math.Max(startRow, endRow), Math.Max(startCol, endCol));
		}

		public Position Start { get; }
		public Position End { get; }

		internal bool IntersectsWith(Range r)
		{
			return Start.Row <= r.End.Row && r.Start.Row <= End.Row && Start.Column <= r.End.Column && r.Start.Column <= End.Column;
		}
	}

	/// <summary>A set of cells kept as a list of ranges.</summary>
	public class RangeRegion
	{
		List<Range> ranges = new List<Range>();

		public int Count { get { return ranges.Count; } }

		public Range this[int index] { get { return ranges[index]; } }

		internal void Add(Range r)
		{
			ranges.Add(r);
		}

		/// <summary>Takes the cells of r out of the region; a range r cuts is split into the parts left over.</summary>
		public void Remove(Range r)
		{
			List<Range> kalan = new List<Range>();
			foreach (Range a in ranges)
			{
				if (!a.IntersectsWith(r)) { kalan.Add(a); continue; }
				if (a.Start.Row < r.Start.Row) kalan.Add(new Range(a.Start.Row, a.Start.Column, r.Start.Row - 1, a.End.Column));
				if (a.End.Row > r.End.Row) kalan.Add(new Range(r.End.Row + 1, a.Start.Column, a.End.Row, a.End.Column));
				int ust = Math.Max(a.Start.Row, r.Start.Row), alt = Math.Min(a.End.Row, r.End.Row);
				if (a.Start.Column < r.Start.Column) kalan.Add(new Range(ust, a.Start.Column, alt, r.Start.Column - 1));
				if (a.End.Column > r.End.Column) kalan.Add(new Range(ust, r.End.Column + 1, alt, a.End.Column));
			}
			ranges = kalan;
		}
	}

	public class RangeRegionChangedEventArgs : EventArgs
	{
		public RangeRegionChangedEventArgs(RangeRegion added, RangeRegion removed)
		{
			AddedRange = added;
			RemovedRange = removed;
		}

		public RangeRegion AddedRange { get; }
		public RangeRegion RemovedRange { get; }
	}

	public delegate void RangeRegionChangedEventHandler(object sender, RangeRegionChangedEventArgs e);

	public class ColumnInfoEventArgs : EventArgs
	{
		public ColumnInfoEventArgs(ColumnInfo column)
		{
			Column = column;
		}

		public ColumnInfo Column { get; }
	}

	public delegate void ColumnInfoEventHandler(object sender, ColumnInfoEventArgs e);

	/// <summary>The only selection mode of this grid: whole rows.</summary>
	public enum GridSelectionMode { Row }

	/// <summary>What starts editing a cell.</summary>
	[Flags]
	public enum EditableMode { None = 0, Focus = 1, AnyKey = 2, F2Key = 4, SingleClick = 8, DoubleClick = 16 }

	public enum TrimmingMode { None, Char, Word }

	public class ColumnInfo
	{
		readonly ColumnInfoCollection owner;
		int width = 80;

		internal ColumnInfo(ColumnInfoCollection owner)
		{
			this.owner = owner;
		}

		public int Index { get { return owner.IndexOf(this); } }

		public int Width
		{
			get { return width; }
			set
			{
				if (width == value) return;
				width = value;
				owner.OnColumnWidthChanged(this);
			}
		}
	}

	public class ColumnInfoCollection
	{
		readonly Grid grid;
		readonly List<ColumnInfo> columns = new List<ColumnInfo>();

		internal ColumnInfoCollection(Grid grid)
		{
			this.grid = grid;
		}

		public event ColumnInfoEventHandler ColumnWidthChanged;

		public int Count { get { return columns.Count; } }

		public ColumnInfo this[int index] { get { return columns[index]; } }

		internal int IndexOf(ColumnInfo c)
		{
			return columns.IndexOf(c);
		}

		internal void SetCount(int count)
		{
			while (columns.Count > count) columns.RemoveAt(columns.Count - 1);
			while (columns.Count < count) columns.Add(new ColumnInfo(this));
		}

		internal void OnColumnWidthChanged(ColumnInfo c)
		{
			grid.LayoutChanged();
			ColumnWidthChanged?.Invoke(grid, new ColumnInfoEventArgs(c));
		}
	}

	public class RowInfoCollection
	{
		readonly Grid grid;

		internal RowInfoCollection(Grid grid)
		{
			this.grid = grid;
		}

		public void InsertRange(int start, int count)
		{
			grid.InsertRows(start, count);
		}

		public void RemoveRange(int start, int count)
		{
			grid.RemoveRows(start, count);
		}
	}

	/// <summary>
	/// The selected rows, and the focused cell whose row a reset keeps. SelectionChanged reports each real
	/// change with the rows added and removed (both regions always given, maybe empty).
	/// </summary>
	public class RowSelection
	{
		readonly Grid grid;
		List<int> rows = new List<int>();

		internal RowSelection(Grid grid)
		{
			this.grid = grid;
		}

		public event RangeRegionChangedEventHandler SelectionChanged;

		internal Position ActivePosition { get; private set; } = Position.Empty;

		internal bool IsSelected(int row)
		{
			return rows.Contains(row);
		}

		/// <summary>Clears the selection; with selectFocusCell the focused cell's row stays selected.</summary>
		public void ResetSelection(bool selectFocusCell)
		{
			List<int> yeni = new List<int>();
			if (selectFocusCell && ActivePosition.Row >= 0) yeni.Add(ActivePosition.Row);
			Set(yeni);
		}

		/// <summary>Adds a row to the selection (the focus moves to it) or takes it out.</summary>
		public void SelectRow(int row, bool select)
		{
			List<int> yeni = new List<int>(rows);
			if (select)
			{
				ActivePosition = new Position(row, Math.Max(0, ActivePosition.Column));
				if (!yeni.Contains(row)) yeni.Add(row);
			}
			else yeni.Remove(row);
			Set(yeni);
		}

		/// <summary>Focuses a cell and selects its row alone.</summary>
		internal void Focus(Position p)
		{
			ActivePosition = p;
			Set(new List<int> { p.Row });
		}

		/// <summary>Rows inserted (count &gt; 0) or removed (count &lt; 0) at start: the selection moves with them, unreported.</summary>
		internal void Shift(int start, int count)
		{
			rows = rows.Where(r => r < start || r >= start - count).Select(r => r >= start ? r + count : r).ToList();
			int ar = ActivePosition.Row;
			if (ar >= start && count < 0 && ar < start - count) ActivePosition = Position.Empty;
			else if (ar >= start) ActivePosition = new Position(ar + count, ActivePosition.Column);
		}

		internal void Clear(int rowsCount)
		{
			rows.RemoveAll(r => r >= rowsCount);
			if (ActivePosition.Row >= rowsCount) ActivePosition = Position.Empty;
		}

		void Set(List<int> yeni)
		{
			RangeRegion eklenen = new RangeRegion(), cikan = new RangeRegion();
			int son = Math.Max(0, grid.ColumnsCount - 1);
			foreach (int r in yeni.Where(r => !rows.Contains(r))) eklenen.Add(new Range(r, 0, r, son));
			foreach (int r in rows.Where(r => !yeni.Contains(r))) cikan.Add(new Range(r, 0, r, son));
			rows = yeni;
			if (eklenen.Count + cikan.Count == 0) return;
			grid.Invalidate();
			SelectionChanged?.Invoke(this, new RangeRegionChangedEventArgs(eklenen, cikan));
		}
	}

	public class Grid : Control
	{
		readonly List<ICell[]> cells = new List<ICell[]>();
		readonly VScrollBar dikey = new VScrollBar { Dock = DockStyle.Right, Visible = false };
		readonly HScrollBar yatay = new HScrollBar { Dock = DockStyle.Bottom, Visible = false };
		int ilkSatir;          // first scrolled row shown under the fixed rows
		int kaydirmaX;         // horizontal scroll of the non-fixed columns, in pixels
		bool kaydirmaGuncelleniyor;
		int boyutlananSutun = -1;
		internal Cells.Editors.EditorBase aktifEditor;

		public Grid()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
			BackColor = SystemColors.Window;
			Columns = new ColumnInfoCollection(this);
			Rows = new RowInfoCollection(this);
			Selection = new RowSelection(this);
			Controller = new Cells.Controllers.ControllerContainer();
			dikey.ValueChanged += (s, e) => { if (!kaydirmaGuncelleniyor) { EndEdit(true); ilkSatir = ActualFixedRows + dikey.Value; Invalidate(); } };
			yatay.ValueChanged += (s, e) => { if (!kaydirmaGuncelleniyor) { EndEdit(true); kaydirmaX = yatay.Value; Invalidate(); } };
			Controls.Add(dikey);
			Controls.Add(yatay);
		}

		public ColumnInfoCollection Columns { get; }
		public RowInfoCollection Rows { get; }
		public RowSelection Selection { get; }
		public Cells.Controllers.ControllerContainer Controller { get; }
		public GridSelectionMode SelectionMode { get; set; }
		public int FixedRows { get; set; }
		public int FixedColumns { get; set; }
		public int ActualFixedRows { get { return Math.Min(FixedRows, RowsCount); } }
		public int ActualFixedColumns { get { return Math.Min(FixedColumns, ColumnsCount); } }

		public int RowsCount
		{
			get { return cells.Count; }
			set { Redim(value, ColumnsCount); }
		}

		public int ColumnsCount
		{
			get { return Columns.Count; }
			set { Redim(RowsCount, value); }
		}

		public ICell this[int row, int column]
		{
			get { return cells[row][column]; }
			set
			{
				cells[row][column] = value;
				if (value is Cell c) c.Column = Columns[column];
				Invalidate();
			}
		}

		/// <summary>Sets the grid size; cells inside both the old and the new size are kept.</summary>
		public void Redim(int rows, int columns)
		{
			EndEdit(true);
			if (cells.Count > rows) cells.RemoveRange(rows, cells.Count - rows);
			while (cells.Count < rows) cells.Add(new ICell[columns]);
			for (int i = 0; i < cells.Count; i++)
			{
				ICell[] satir = cells[i];
				Array.Resize(ref satir, columns);
				cells[i] = satir;
			}
			Columns.SetCount(columns);
			Selection.Clear(rows);
			LayoutChanged();
		}

		internal void InsertRows(int start, int count)
		{
			EndEdit(true);
			cells.InsertRange(start, Enumerable.Range(0, count).Select(i => new ICell[ColumnsCount]));
			Selection.Shift(start, count);
			LayoutChanged();
		}

		internal void RemoveRows(int start, int count)
		{
			EndEdit(true);
			cells.RemoveRange(start, count);
			Selection.Shift(start, -count);
			LayoutChanged();
		}

		#region Layout and scrolling
		int RowHeight { get { return Font.Height + 6; } }

		Rectangle DataArea
		{
			get
			{
				return new Rectangle(0, 0, ClientSize.Width - (dikey.Visible ? dikey.Width : 0), ClientSize.Height - (yatay.Visible ? yatay.Height : 0));
			}
		}

		int ColumnLeft(int column)
		{
			int x = 0;
			for (int i = 0; i < column; i++) x += Columns[i].Width;
			return column < ActualFixedColumns ? x : x - kaydirmaX;
		}

		int RowTop(int row)
		{
			int sabit = ActualFixedRows;
			return row < sabit ? row * RowHeight : (sabit + row - ilkSatir) * RowHeight;
		}

		internal Rectangle CellRectangle(Position p)
		{
			return new Rectangle(ColumnLeft(p.Column), RowTop(p.Row), Columns[p.Column].Width, RowHeight);
		}

		internal void LayoutChanged()
		{
			kaydirmaGuncelleniyor = true;
			int sabit = ActualFixedRows, kayan = RowsCount - sabit;
			int genislik = Enumerable.Range(0, ColumnsCount).Sum(i => Columns[i].Width);
			for (int tur = 0; tur < 2; tur++)
			{
				int gorunen = Math.Max(1, (DataArea.Height - sabit * RowHeight) / RowHeight);
				dikey.Visible = kayan > gorunen;
				dikey.Maximum = Math.Max(0, kayan - 1);
				dikey.LargeChange = gorunen;
				ilkSatir = Math.Max(sabit, Math.Min(ilkSatir, sabit + Math.Max(0, kayan - gorunen)));
				dikey.Value = ilkSatir - sabit;
				yatay.Visible = genislik > DataArea.Width;
				yatay.Maximum = Math.Max(0, genislik - 1);
				yatay.LargeChange = Math.Max(1, DataArea.Width);
				kaydirmaX = Math.Max(0, Math.Min(kaydirmaX, genislik - DataArea.Width));
				yatay.Value = kaydirmaX;
			}
			kaydirmaGuncelleniyor = false;
			Invalidate();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			LayoutChanged();
		}

		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);
			LayoutChanged();
		}

		public Position PositionAtPoint(Point p)
		{
			Rectangle alan = DataArea;
			if (!alan.Contains(p)) return Position.Empty;
			int sabit = ActualFixedRows;
			int row = p.Y < sabit * RowHeight ? p.Y / RowHeight : ilkSatir + (p.Y - sabit * RowHeight) / RowHeight;
			if (row >= RowsCount) return Position.Empty;
			// fixed columns lie over the scrolled ones, so they are looked at first
			foreach (int c in Enumerable.Range(0, ActualFixedColumns).Concat(Enumerable.Range(ActualFixedColumns, ColumnsCount - ActualFixedColumns)))
			{
				int x = ColumnLeft(c);
				if (p.X >= x && p.X < x + Columns[c].Width) return new Position(row, c);
			}
			return Position.Empty;
		}

		/// <summary>True if the cell is in view (with partial, a part of it is enough).</summary>
		public bool IsCellVisible(Position p, bool partial)
		{
			if (p.Row < 0 || p.Row >= RowsCount || p.Column < 0 || p.Column >= ColumnsCount) return false;
			if (p.Row >= ActualFixedRows && p.Row < ilkSatir) return false;
			Rectangle r = CellRectangle(p), alan = DataArea;
			return partial ? alan.IntersectsWith(r) : alan.Contains(r);
		}

		/// <summary>Scrolls the cell into view; with ignorePartial a cell already partly shown is left as it is.</summary>
		public void ShowCell(Position p, bool ignorePartial)
		{
			if (IsCellVisible(p, ignorePartial)) return;
			int sabit = ActualFixedRows;
			if (p.Row >= sabit)
			{
				int gorunen = Math.Max(1, (DataArea.Height - sabit * RowHeight) / RowHeight);
				if (p.Row < ilkSatir) ilkSatir = p.Row;
				else if (p.Row >= ilkSatir + gorunen) ilkSatir = p.Row - gorunen + 1;
			}
			if (p.Column >= ActualFixedColumns && p.Column < ColumnsCount)
			{
				int x = ColumnLeft(p.Column) + kaydirmaX, sabitGenislik = ColumnLeft(ActualFixedColumns) + kaydirmaX;
				if (x - kaydirmaX < sabitGenislik) kaydirmaX = x - sabitGenislik;
				else if (x - kaydirmaX + Columns[p.Column].Width > DataArea.Width) kaydirmaX = x + Columns[p.Column].Width - DataArea.Width;
			}
			EndEdit(true);
			LayoutChanged();
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			EndEdit(true);
			ilkSatir -= e.Delta / 120 * 3;
			LayoutChanged();
		}
		#endregion

		#region Painting
		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.Clear(BackColor);
			g.SetClip(DataArea);
			int sabitSutun = ActualFixedColumns;
			for (int row = 0; row < RowsCount; row++)
			{
				if (row >= ActualFixedRows && row < ilkSatir) continue;
				if (RowTop(row) >= DataArea.Height) break;
				// scrolled columns first, fixed columns over them
				for (int c = sabitSutun; c < ColumnsCount; c++) PaintCell(g, row, c);
				for (int c = 0; c < sabitSutun; c++) PaintCell(g, row, c);
			}
			base.OnPaint(e);
		}

		void PaintCell(Graphics g, int row, int column)
		{
			ICell cell = cells[row][column];
			Rectangle r = CellRectangle(new Position(row, column));
			if (cell == null || r.Right < 0 || r.Left > DataArea.Width) return;
			string metin = cell.Editor != null ? cell.Editor.ValueToDisplayString(cell.Value) : Convert.ToString(cell.Value);
			bool secili = row >= ActualFixedRows && Selection.IsSelected(row);
			cell.View.Draw(g, r, metin, Font, secili);
			ISortableHeader siralama = (cell as Cells.ColumnHeader)?.Model.FindModel(typeof(ISortableHeader)) as ISortableHeader;
			if (siralama?.SortAscending != null)
			{
				int x = r.Right - 12, y = r.Top + r.Height / 2;
				Point[] ok = siralama.SortAscending.Value
					? new[] { new Point(x, y + 3), new Point(x + 8, y + 3), new Point(x + 4, y - 3) }
					: new[] { new Point(x, y - 3), new Point(x + 8, y - 3), new Point(x + 4, y + 3) };
				g.FillPolygon(SystemBrushes.ControlDark, ok);
			}
		}
		#endregion

		#region Mouse, keys and editing
		internal void EndEdit(bool apply)
		{
			aktifEditor?.EndEdit(apply);
		}

		void BeginEdit(Position p, EditableMode mode, char key)
		{
			ICell cell = cells[p.Row][p.Column];
			if (cell?.Editor == null || (cell.Editor.EditableMode & mode) == 0) return;
			ShowCell(p, false);
			cell.Editor.BeginEdit(this, p, key);
		}

		/// <summary>Index of the column whose right border is at x in the header, or -1.</summary>
		int ColumnBorderAt(Point p)
		{
			if (p.Y >= ActualFixedRows * RowHeight) return -1;
			for (int c = 0; c < ColumnsCount; c++)
			{
				int sag = ColumnLeft(c) + Columns[c].Width;
				if (Math.Abs(p.X - sag) <= 3) return c;
			}
			return -1;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			EndEdit(true);
			Focus();
			base.OnMouseDown(e);
			if (e.Button != MouseButtons.Left) return;
			boyutlananSutun = ColumnBorderAt(e.Location);
			if (boyutlananSutun >= 0) return;
			Position p = PositionAtPoint(e.Location);
			if (p.Row < 0) return;
			if (p.Row < ActualFixedRows)
			{
				if (e.Clicks == 1) SortBy(p);
				return;
			}
			if (e.Clicks > 1) return;
			Selection.Focus(p);
			BeginEdit(p, EditableMode.Focus | EditableMode.SingleClick, '\0');
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			Position p = PositionAtPoint(e.Location);
			if (p.Row >= ActualFixedRows && aktifEditor == null) BeginEdit(p, EditableMode.DoubleClick, '\0');
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (boyutlananSutun >= 0 && e.Button == MouseButtons.Left)
				Columns[boyutlananSutun].Width = Math.Max(5, e.X - ColumnLeft(boyutlananSutun));
			else
				Cursor = ColumnBorderAt(e.Location) >= 0 ? Cursors.VSplit : Cursors.Default;
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			boyutlananSutun = -1;
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode == Keys.F2 && Selection.ActivePosition.Row >= 0)
				BeginEdit(Selection.ActivePosition, EditableMode.F2Key, '\0');
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			if (!char.IsControl(e.KeyChar) && Selection.ActivePosition.Row >= 0)
				BeginEdit(Selection.ActivePosition, EditableMode.AnyKey, e.KeyChar);
		}

		/// <summary>A header with a sortable model sorts the rows under the fixed rows by its column, alternating the order.</summary>
		void SortBy(Position header)
		{
			ISortableHeader model = (cells[header.Row][header.Column] as Cells.ColumnHeader)?.Model.FindModel(typeof(ISortableHeader)) as ISortableHeader;
			if (model == null) return;
			bool artan = model.SortAscending != true;
			foreach (ICell[] satir in cells.Take(ActualFixedRows))
				foreach (Cells.ColumnHeader h in satir.OfType<Cells.ColumnHeader>())
					if (h.Model.FindModel(typeof(ISortableHeader)) is ISortableHeader s) s.SortAscending = null;
			model.SortAscending = artan;
			int sabit = ActualFixedRows, sutun = header.Column;
			Comparer<ICell[]> karsilastir = Comparer<ICell[]>.Create((a, b) => CompareValues(a[sutun]?.Value, b[sutun]?.Value));
			List<ICell[]> veri = cells.Skip(sabit).ToList();
			veri = (artan ? veri.OrderBy(s => s, karsilastir) : veri.OrderByDescending(s => s, karsilastir)).ToList();
			cells.RemoveRange(sabit, veri.Count);
			cells.AddRange(veri);
			Invalidate();
		}

		static int CompareValues(object a, object b)
		{
			if (a != null && b != null && a.GetType() == b.GetType() && a is IComparable c) return c.CompareTo(b);
			return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
		}
		#endregion
	}
}
