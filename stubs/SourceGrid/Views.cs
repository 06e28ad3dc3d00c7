// Stand-in for SourceGrid's cell views (how a cell is painted), holding only the members LeerGridView
// (QuasaVan.Tools) and the SourceGrid stand-in use.
using System;
using System.Drawing;

namespace SourceGrid.Cells.Views
{
	public abstract class ViewBase : ICloneable
	{
		protected ViewBase()
		{
		}

		protected ViewBase(ViewBase other)
		{
			BackColor = other.BackColor;
			ForeColor = other.ForeColor;
			Font = other.Font;
			TextAlignment = other.TextAlignment;
			WordWrap = other.WordWrap;
			TrimmingMode = other.TrimmingMode;
		}

		public Color BackColor { get; set; } = SystemColors.Window;
		public Color ForeColor { get; set; } = SystemColors.WindowText;
		/// <summary>Null: the grid's font.</summary>
		public Font Font { get; set; }
		public DevAge.Drawing.ContentAlignment TextAlignment { get; set; } = DevAge.Drawing.ContentAlignment.MiddleLeft;
		public bool WordWrap { get; set; }
		public TrimmingMode TrimmingMode { get; set; }

		public virtual object Clone()
		{
			return MemberwiseClone();
		}

		protected virtual void DrawBackground(Graphics g, Rectangle r)
		{
			using (SolidBrush b = new SolidBrush(BackColor)) g.FillRectangle(b, r);
			// Grid lines here are fixed one-pixel ControlLight strokes on each cell's bottom and
			// right edges; SourceGrid draws a view's edges from its Border property instead.
			g.DrawLine(SystemPens.ControlLight, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
			g.DrawLine(SystemPens.ControlLight, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
		}

		/// <summary>The part of the cell the text goes in.</summary>
		protected virtual Rectangle TextArea(Rectangle r)
		{
			// The text inset is fixed at 2 pixels left and right and 1 pixel top and bottom in
			// this stub; SourceGrid takes it from the view's Padding property.
			return Rectangle.Inflate(r, -2, -1);
		}

		internal void Draw(Graphics g, Rectangle r, string text, Font gridFont, bool selected)
		{
			DrawBackground(g, r);
			if (selected)
				using (SolidBrush b = new SolidBrush(Color.FromArgb(75, SystemColors.Highlight))) g.FillRectangle(b, r);
			int a = (int)TextAlignment;
			using (StringFormat sf = new StringFormat())
			using (SolidBrush b = new SolidBrush(ForeColor))
			{
				sf.Alignment = (a & 0x111) != 0 ? StringAlignment.Near : (a & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Far;
				sf.LineAlignment = a < 16 ? StringAlignment.Near : a < 256 ? StringAlignment.Center : StringAlignment.Far;
				sf.Trimming = TrimmingMode == TrimmingMode.Char ? StringTrimming.Character : TrimmingMode == TrimmingMode.Word ? StringTrimming.Word : StringTrimming.None;
				if (!WordWrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
				g.DrawString(text, Font ?? gridFont, b, TextArea(r), sf);
			}
		}
	}

	public class Cell : ViewBase
	{
		public Cell()
		{
		}

		public Cell(Cell other) : base(other)
		{
		}
	}

	public class ColumnHeader : ViewBase
	{
		public static readonly ColumnHeader Default = new ColumnHeader();

		public ColumnHeader()
		{
			ForeColor = SystemColors.ControlText;
		}

		public ColumnHeader(ColumnHeader other) : base(other)
		{
			Background = other.Background;
		}

		public DevAge.Drawing.VisualElements.ColumnHeader Background { get; set; } = new DevAge.Drawing.VisualElements.ColumnHeader();

		protected override void DrawBackground(Graphics g, Rectangle r)
		{
			Background.Draw(g, r);
		}
	}

	/// <summary>A cell with a drop-down button, for combo box editors.</summary>
	public class ComboBox : Cell
	{
		public static readonly ComboBox Default = new ComboBox();

		public DevAge.Drawing.VisualElements.DropDownButton ElementDropDown { get; private set; } = new DevAge.Drawing.VisualElements.DropDownButton();

		public override object Clone()
		{
			ComboBox kopya = (ComboBox)base.Clone();
			kopya.ElementDropDown = new DevAge.Drawing.VisualElements.DropDownButton { AnchorArea = ElementDropDown.AnchorArea };
			return kopya;
		}

		protected override void DrawBackground(Graphics g, Rectangle r)
		{
			base.DrawBackground(g, r);
			ElementDropDown.Draw(g, r);
		}

		protected override Rectangle TextArea(Rectangle r)
		{
			Rectangle dugme = ElementDropDown.Bounds(r);
			Rectangle alan = base.TextArea(r);
			if (dugme.Left > alan.Left && dugme.Left < alan.Right) alan.Width = dugme.Left - alan.Left;
			return alan;
		}
	}
}
