/*
 * Drives a LeerGridView subclass through its public members and its own mouse handlers, on a shown
 * form with five columns of different editor types and three rows. Each test passes a lambda to
 * Calistir, which builds the grid on a fresh STA thread, runs the lambda there and rethrows any
 * failure on the test thread. In the asserts, grid.Grid is indexed by grid row with the header at
 * row 0, so item index n sits on grid row n + 1, while Items, SelectedIndex and RemoveRow use item
 * indexes.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using QuasaVan.Tools;
using Xunit;

namespace QuasaVan.Tools.Tests
{
    /// <summary>
    /// LeerGridView'i gösterilen bir formda, her türden bir sütun ve üç satırla sınar.
    /// </summary>
    public class LeerGridViewTests
    {
        /// <summary>İşi bir STA iş parçacığında çalıştırır, içindeki hatayı dışarı taşır.</summary>
        static void Calistir(Action<Izgara> is_)
        {
            // Captured by the thread lambda, because an exception thrown on another thread does
            // not reach Join; the test would otherwise pass silently.
            Exception hata = null;
            Thread t = new Thread(() =>
            {
                // The using block disposes the form and the grid once the work returns or fails,
                // so every test starts from a new form.
                using (Form form = new Form { ClientSize = new Size(600, 300) })
                {
                    try { is_(Izgara.Kur(form)); } catch (Exception e) { hata = e; }
                }
            });
            // Windows Forms controls need a single-threaded apartment, and a new Thread is not STA
            // unless this is set before Start.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            // Wraps the captured exception as the inner exception, so the original stack trace
            // survives the rethrow on the test thread.
            if (hata != null) throw new Exception(hata.Message, hata);
        }

        /// <summary>Fare tıklamasını ızgaranın kendi fare işleyicisine verir.</summary>
        public class Izgara : LeerGridView
        {
            public static Izgara Kur(Form form)
            {
                // InitialDataRows = 0 keeps the grid free of rows other than the three items,
                // which the row-count asserts depend on.
                Izgara grid = new Izgara { Dock = DockStyle.Fill, InitialDataRows = 0 };
                form.Controls.Add(grid);
                grid.Columns.Add(new LeerGridColumn { Text = "Ürün" });
                grid.Columns.Add(new LeerGridColumn { Text = "Tarih", ColumnType = ColumnType.DateTimePicker });
                grid.Columns.Add(new LeerGridColumn { Text = "Saat", ColumnType = ColumnType.TimePicker });
                grid.Columns.Add(new LeerGridColumn { Text = "Adet", ColumnType = ColumnType.NumericUpDown });
                grid.Columns.Add(new LeerGridColumn { Text = "Birim", ColumnType = ColumnType.ComboBox, ComboBoxItems = new string[] { "Adet", "Kg" } });
                // The columns are added before EndInit and the items after it, which is the order
                // the grid is built in here.
                grid.EndInit();
                grid.Items.Add(new LeerGridItem(new object[] { "Elma", new DateTime(2024, 5, 2), new DateTime(2024, 5, 2, 9, 30, 0), 12m, "Kg" }));
                grid.Items.Add(new LeerGridItem(new object[] { "Süt", new DateTime(2024, 5, 3), new DateTime(2024, 5, 3, 14, 0, 0), 6m, "Adet" }));
                grid.Items.Add(new LeerGridItem(new object[] { "Çay", new DateTime(2024, 5, 4), new DateTime(2024, 5, 4, 17, 45, 0), 3m, "Kg" }));
                form.Show();
                return grid;
            }

            public void Tikla(int satir, int sutun)
            {
                // x starts 3 pixels inside the target column, after the widths of all earlier
                // columns are added. y scans down from 0 until PositionAtPoint reports the wanted
                // grid row, and the click then lands 2 pixels below that edge.
                int x = 3, y = 0;
                for (int i = 0; i < sutun; i++) x += Grid.Columns[i].Width;
                while (PositionAtPoint(new Point(x, y)).Row != satir) y++;
                MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, x, y + 2, 0);
                // OnMouseDown and OnMouseUp are protected, so this subclass can call them directly
                // without sending real mouse input.
                OnMouseDown(e);
                OnMouseUp(e);
            }
        }

        [Fact]
        public void SutunlarVeSatirlarIzgarayaGelir()
        {
            Calistir(grid =>
            {
                // Five columns, and four rows because the header takes grid row 0 above the three
                // items.
                Assert.Equal(5, grid.Grid.ColumnsCount);
                Assert.Equal(4, grid.Grid.RowsCount);
                Assert.Equal("Tarih", grid.Grid[0, 1].Value);
                Assert.Equal("Süt", grid.Grid[2, 0].Value);
                Assert.Equal(6m, grid.Items[1].SubItems[3].Value);
                // öğleden sonraki saat 24 saatlik gösterilir
                Assert.Equal("14:00:00", grid.Grid[2, 2].Editor.ValueToDisplayString(grid.Grid[2, 2].Value));
                // sütunlar ızgaranın genişliğine yayılır (dikey kaydırma çubuğunun yeri ayrılır)
                int toplam = 0;
                for (int i = 0; i < 5; i++) toplam += grid.Grid.Columns[i].Width;
                // The column widths are expected to sum to the client width less one vertical
                // scrollbar width.
                Assert.Equal(grid.DisplayRectangle.Width - SystemInformation.VerticalScrollBarWidth, toplam);
            });
        }

        [Fact]
        public void HucreDuzenleninceSubItemChangedEskiDegerleGelir()
        {
            Calistir(grid =>
            {
                SubItemChangedEventArgs olay = null;
                grid.SubItemChanged += (s, e) => olay = e;
                // Grid row 2 is item 1, whose first cell holds "Süt".
                grid.Tikla(2, 0);
                TextBox kutu = grid.Columns[0].TextEditor.Control;
                Assert.True(kutu.Visible && kutu.Parent == grid);
                kutu.Text = "Ayran";
                // Row is reported as an item index (1), not as the grid row (2) that was clicked.
                Assert.Equal(1, olay.Row);
                Assert.Equal(0, olay.Column);
                Assert.Equal("Süt", olay.OldValue);
                Assert.Equal("Ayran", grid.Items[1].SubItems[0].Value);
                // başka bir hücreye tıklamak düzenlemeyi kapatır; değer hücrede kalır
                grid.Tikla(1, 0);
                grid.Tikla(3, 3);
                // Clicking grid row 1 and then another cell is expected to leave the editor
                // TextBox detached from the grid.
                Assert.Null(kutu.Parent);
                Assert.Equal("Ayran", grid.Grid[2, 0].Value);
            });
        }

        [Fact]
        public void IndexOfSatiriBulur()
        {
            Calistir(grid =>
            {
                // Plain IndexOf is expected to match case-sensitively, so "çay" finds nothing.
                Assert.Equal(2, grid.IndexOf("Çay"));
                Assert.Equal(-1, grid.IndexOf("çay"));
                // Searching column 4 with false as the third argument is expected to match "adet"
                // to item 1's "Adet".
                Assert.Equal(1, grid.IndexOf("adet", 4, false));
            });
        }

        [Fact]
        public void SatirlarTasinirVeSilinir()
        {
            Calistir(grid =>
            {
                grid.SelectedIndex = 0;
                // The order becomes Süt, Elma, Çay, and the selection moves with Elma to index 1.
                Assert.True(grid.Items[0].MoveDown());
                Assert.Equal("Süt", grid.Grid[1, 0].Value);
                Assert.Equal("Elma", grid.Items[1].SubItems[0].Text);
                Assert.Equal(1, grid.SelectedIndex);
                Assert.False(grid.Items[0].MoveUp());
                // Moving Çay up gives Süt, Çay, Elma, so the selected Elma is pushed to index 2.
                Assert.True(grid.Items[2].MoveUp());
                Assert.Equal("Çay", grid.Grid[2, 0].Value);
                Assert.Equal("Elma", grid.Grid[3, 0].Value);
                Assert.Equal(2, grid.SelectedIndex);

                // seçili satır silinince yerine gelen satır seçilir; son satırsa bir öncesi
                grid.RemoveRow(2);
                Assert.Equal(2, grid.Items.Count);
                Assert.Equal(3, grid.Grid.RowsCount);
                // Elma was both selected and last, so the selection falls back to index 1, which
                // holds Çay.
                Assert.Equal(1, grid.SelectedIndex);
                Assert.Equal("Çay", grid.SelectedItem.SubItems[0].Text);
            });
        }

        [Fact]
        public void SatirSecilinceSelectionChangedGelir()
        {
            Calistir(grid =>
            {
                int kez = 0;
                SelectionChangedEventArgs olay = null;
                grid.SelectionChanged += (s, e) => { kez++; olay = e; };
                grid.Tikla(3, 1);
                Assert.Equal(1, kez);
                // Range reports the grid row (3), while SelectedIndex below reports the item index
                // (2).
                Assert.Equal(3, olay.Range.Start.Row);
                Assert.Equal(2, grid.SelectedIndex);
                Assert.Same(grid.Items[2], grid.SelectedItem);
                Assert.Single(grid.SelectedItems);
            });
        }

        [Fact]
        public void SonuGecenSiraYokSayilir()
        {
            Calistir(grid =>
            {
                grid.SelectedIndex = 1;
                // Index 3 is past the last item, so the selection is expected to stay at 1.
                grid.SelectedIndex = 3;
                // Removing at an index past the end is expected to change neither the items nor
                // the grid rows.
                grid.RemoveRow(3);
                Assert.Equal(1, grid.SelectedIndex);
                Assert.Equal(3, grid.Items.Count);
                Assert.Equal(4, grid.Grid.RowsCount);
            });
        }
    }
}
