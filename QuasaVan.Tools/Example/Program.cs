/*
 * Builds a form around a LeerGridView with one text, date, time, numeric and combo-box column,
 * fills three rows and tints the second. Columns are added and EndInit is called before any row is
 * added. Cell edits are reported in a bottom label, and selection changes in the title.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuasaVan.Tools;

namespace QuasaVan.Tools.Example
{
	/// <summary>
	/// LeerGridView örneği: her türden bir sütun, birkaç satır; değişen hücre alttaki satırda yazılır.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Form form = new Form { Text = "LeerGridView örneği", ClientSize = new Size(640, 300) };
			Label durum = new Label { Dock = DockStyle.Bottom, Height = 24, Text = "Bir hücreye tıklayıp değiştirin." };
			LeerGridView grid = new LeerGridView { Dock = DockStyle.Fill, InitialDataRows = 0 };
			form.Controls.Add(grid);
			// Added after the grid, so the label is docked first and the grid fills only the space
			// above it.
			form.Controls.Add(durum);

			grid.Columns.Add(new LeerGridColumn { Text = "Ürün", Width = 160 });
			grid.Columns.Add(new LeerGridColumn { Text = "Tarih", ColumnType = ColumnType.DateTimePicker, DateTimeFormat = "dd.MM.yyyy" });
			grid.Columns.Add(new LeerGridColumn { Text = "Saat", ColumnType = ColumnType.TimePicker, TimeFormat = "HH:mm" });
			grid.Columns.Add(new LeerGridColumn { Text = "Adet", ColumnType = ColumnType.NumericUpDown, Maximum = 1000, TextAlignment = DevAge.Drawing.ContentAlignment.MiddleRight });
			grid.Columns.Add(new LeerGridColumn { Text = "Birim", ColumnType = ColumnType.ComboBox, ComboBoxItems = new string[] { "Adet", "Kg", "Koli" } });
			grid.EndInit();

			// Values are given in column order; the decimal matches the numeric column.
			grid.Items.Add(new LeerGridItem(new object[] { "Elma", new DateTime(2024, 5, 2), new DateTime(2024, 5, 2, 9, 30, 0), 12m, "Kg" }));
			grid.Items.Add(new LeerGridItem(new object[] { "Süt", new DateTime(2024, 5, 3), new DateTime(2024, 5, 3, 14, 0, 0), 6m, "Adet" }));
			grid.Items.Add(new LeerGridItem(new object[] { "Çay", new DateTime(2024, 5, 4), new DateTime(2024, 5, 4, 17, 45, 0), 3m, "Koli" }));
			// Gives each cell of that row a custom view with this back color.
			grid.Items[1].BackColor = Color.LightYellow;

			// The new value is read from the cell itself, using e.Row directly as an item index.
			grid.SubItemChanged += (s, e) => durum.Text = "Satır " + e.Row + ", sütun " + e.Column + ": " + e.OldValue + " -> " + grid.Items[e.Row].SubItems[e.Column].Value;
			// SelectedIndex is -1 when no row is selected.
			grid.SelectionChanged += (s, e) => form.Text = "LeerGridView örneği - seçili satır " + grid.SelectedIndex;
			Application.Run(form);
		}
	}
}
