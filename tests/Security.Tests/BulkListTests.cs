/*
 * Exercises the file list of the bulk-signing form (new_signbulk) through its handlers, then
 * checks the dgv_filelist rows, their cells and the "Total Files" label. xUnit builds a new
 * instance for every test, so each test gets its own form, shown over a fresh database, and its
 * own working folder; Dispose closes the form afterwards. The form's private handlers and members
 * are named by string here, so renaming one in the form breaks these tests at run time rather than
 * at build time.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PDFSIGNMAN_lite.newpdfsign;
using Xunit;

namespace Security.Tests
{
    public class BulkListTests : IDisposable
    {
        readonly new_signbulk form = new new_signbulk();
        readonly string dir = Ui.Folder();
        readonly DataGridView grid;

        public BulkListTests()
        {
            // The database is reset before the form is shown, so the form loads its profile list
            // from an empty database. ProgressIsDrawnAsABarAndAnEmptyProfileListLoads depends on
            // this when it expects no selected profile.
            Ui.FreshDatabase();
            Ui.Answer(form.Show);
            grid = Ui.Get<DataGridView>(form, "dgv_filelist");
        }

        public void Dispose() => form.Dispose();

        /// <summary>
        /// Reads the form's running count, which is expected in the text form "Total Files: n".
        /// </summary>
        string Count => Ui.Get<Label>(form, "lbl_totselfile").Text;

        [Fact]
        public void FilesFolderDropDeleteAndResetKeepTheList()
        {
            string a = Ui.Pdf(dir, "a.pdf"), b = Ui.Pdf(dir, "b.pdf");
            Ui.Answer(() => Ui.Click(form, "btn_single_Click"), Ui.Choose(a));
            Assert.Equal("Total Files: 1", Count);
            // A small test PDF is expected to have its size shown with a KB unit, not as a raw
            // byte count.
            Assert.EndsWith("KB", (string)grid.Rows[0].Cells["FileSize"].Value);

            // a is already listed and notes.txt is neither written nor a PDF, so of the three
            // dropped paths only b may add a row, which gives the total of 2.
            var drop = new DataObject(DataFormats.FileDrop, new[] { a, b, Path.Combine(dir, "notes.txt") });
            Ui.Call(form, "dgv_filelist_DragDrop", grid, new DragEventArgs(drop, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            Assert.Equal("Total Files: 2", Count);

            // Adding the whole working folder is expected to bring the total to 4.
            Ui.Answer(() => Ui.Click(form, "btn_folder_Click"), Ui.Choose(dir));
            Assert.Equal("Total Files: 4", Count);

            // Row 1 holds b, the file added by the drop, and the Delete key acts on the current
            // cell's row.
            grid.CurrentCell = grid.Rows[1].Cells[1];
            Ui.Answer(() => Ui.Call(form, "dgv_filelist_KeyDown", grid, new KeyEventArgs(Keys.Delete)), Ui.Press(DialogResult.Yes));
            Assert.Equal("Are you sure you want to delete this row?", Ui.Shown.Single());
            Assert.Equal("Total Files: 3", Count);
            // b may still appear in a row only if that row has no file size.
            Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => b.Equals(r.Cells["FilePath"].Value) && r.Cells["FileSize"].Value != null);

            // button1 is the reset: after confirmation the grid is emptied, and adding a again
            // must succeed, so the reset also clears whatever the form uses to reject paths that
            // are already listed.
            Ui.Answer(() => Ui.Click(form, "button1_Click"), Ui.Press(DialogResult.Yes));
            Assert.Equal(0, grid.Rows.Count);
            Ui.Answer(() => Ui.Click(form, "btn_single_Click"), Ui.Choose(a));
            Assert.Equal(1, grid.Rows.Count);
        }

        [Fact]
        public void AddFileToGridSkipsBlankAndListedPaths()
        {
            string a = Ui.Pdf(dir, "a.pdf");
            // The third argument is the row password ("pw" below yields "Password Set"). Empty
            // strings leave the row without one.
            Ui.Call(form, "AddFileToGrid", a, "", "");
            // The same path in upper case is rejected, so listed paths are compared without regard
            // to case.
            Ui.Call(form, "AddFileToGrid", a.ToUpperInvariant(), "", "");
            Ui.Call(form, "AddFileToGrid", "  ", "", "");
            // A path that does not exist is still listed, as row 1, but its FileSize cell stays
            // null.
            Ui.Call(form, "AddFileToGrid", Path.Combine(dir, "gone.pdf"), "", "pw");
            Assert.Equal(2, grid.Rows.Count);
            Assert.Null(grid.Rows[1].Cells["FileSize"].Value);
            Assert.Equal("Password Set", grid.Rows[1].Cells["HasPassword"].ToolTipText);
        }

        [Fact]
        public void FileSizeFormatterScalesByUnits()
        {
            // 1572864 bytes is 1.5 × 1048576, so it is shown in MB. The expected strings are built
            // with "n1" in the current culture, so the decimal separator matches whatever machine
            // runs the test.
            Assert.Equal(1.5.ToString("n1") + "MB", new_signbulk.FileSizeFormatter.FormatSize(1572864));
            // 600 / 1024 ≈ 0.586, which "n1" rounds to 0.6, so 600 bytes is already shown in KB
            // while 512 below stays in Bytes.
            Assert.Equal(0.6.ToString("n1") + "KB", new_signbulk.FileSizeFormatter.FormatSize(600));
            Assert.Equal(512.0.ToString("n1") + "Bytes", new_signbulk.FileSizeFormatter.FormatSize(512));
        }

        [Fact]
        public void PasswordDialogSetsAndClearsTheRowPassword()
        {
            Ui.Call(form, "AddFileToGrid", Ui.Pdf(dir, "a.pdf"), "", "");
            // The double-click is aimed at the HasPassword column of row 0, which opens the
            // password dialog for that row.
            var cell = new DataGridViewCellEventArgs(grid.Columns["HasPassword"].Index, 0);
            // The dialog is expected to hold exactly one TextBox and one button labelled OK;
            // Single throws if either is missing or duplicated.
            Action<Form> type(string text) => dialog =>
            {
                Ui.All(dialog).OfType<TextBox>().Single().Text = text;
                Ui.All(dialog).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            };
            Ui.Answer(() => Ui.Call(form, "dgv_filelist_CellDoubleClick", grid, cell), type("s3cret"));
            Assert.Equal("s3cret", grid.Rows[0].Cells["Password"].Value);
            Assert.Equal("Password Set", grid.Rows[0].Cells["HasPassword"].ToolTipText);

            // An empty entry clears the password to "" and turns the tooltip back to "No
            // Password".
            Ui.Answer(() => Ui.Call(form, "dgv_filelist_CellDoubleClick", grid, cell), type(""));
            Assert.Equal("", grid.Rows[0].Cells["Password"].Value);
            Assert.Equal("No Password", grid.Rows[0].Cells["HasPassword"].ToolTipText);
        }

        [Fact]
        public void ProgressIsDrawnAsABarAndAnEmptyProfileListLoads()
        {
            Assert.Empty(Ui.Shown);
            // An empty profile table must leave the combo box with no selection rather than
            // throwing.
            Assert.Equal(-1, Ui.Get<ComboBox>(form, "cmb_profilelist").SelectedIndex);
            Ui.Call(form, "AddFileToGrid", Ui.Pdf(dir, "a.pdf"), "", "");
            // A Progress value of 100 should draw a bar across the whole cell.
            grid.Rows[0].Cells["Progress"].Value = 100;
            Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns["Progress"].Index, 0, false);
            using (var shot = new Bitmap(grid.Width, grid.Height))
            {
                grid.DrawToBitmap(shot, new Rectangle(0, 0, grid.Width, grid.Height));
                // The pixel is taken 4 px right of the cell's left edge and 5 px above its bottom,
                // inside the cell, so only a bar drawn there gives SeaGreen.
                Assert.Equal(Color.SeaGreen.ToArgb(), shot.GetPixel(cell.Left + 4, cell.Bottom - 5).ToArgb());
            }
        }
    }
}
