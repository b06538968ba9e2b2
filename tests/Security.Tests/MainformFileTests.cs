/*
 * Tests mainform's file list, output folder, logo and saved defaults by calling its handlers by
 * name and answering the dialogs they open. Each test gets a fresh instance: the field initializer
 * builds the form, then Ui.ClearDefaults runs and the form is shown, and Dispose closes it
 * afterwards. The defaults tests save with btn_savedefault_Click and then show a second mainform,
 * checking that it starts with the saved values. They also read the files under the defaults
 * folder directly to pin their text formats.
 */
using System;
using System.IO;
using System.Windows.Forms;
using PDFSIGNMAN_lite;
using Xunit;

namespace Security.Tests
{
    public class MainformFileTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this form exists before
        /// Ui.ClearDefaults is called but is shown only after it.
        /// </summary>
        readonly mainform form = new mainform();
        readonly string dir = Ui.Folder();

        public MainformFileTests()
        {
            Ui.ClearDefaults();
            form.Show();
        }

        public void Dispose() => form.Dispose();

        /// <summary>
        /// Finds a mainform control by name and type for the assertions.
        /// </summary>
        T Control<T>(string name) => Ui.Get<T>(form, name);

        [Fact]
        public void SingleFileFolderAndResetKeepTheCount()
        {
            string a = Ui.Pdf(dir, "a.pdf"), b = Ui.Pdf(dir, "b.pdf");
            Ui.Answer(() => Ui.Click(form, "btn_single_Click"), Ui.Choose(a));
            Assert.Equal("Total Files:1", Control<Label>("lbl_totselfile").Text);
            // Choosing 'Folder Selection.' inside dir picks dir itself. It holds a.pdf and b.pdf,
            // so the count goes from 1 to 3, with a.pdf listed twice and b.pdf at row 2.
            Ui.Answer(() => Ui.Click(form, "btn_folder_Click"), Ui.Choose(Path.Combine(dir, "Folder Selection.")));
            Assert.Equal("Total Files:3", Control<Label>("lbl_totselfile").Text);
            DataGridView grid = Control<DataGridView>("dgv_filelist");
            Assert.Equal(b, grid.Rows[2].Cells[1].Value);
            // Column 1 holds the full path and column 2 the name without extension.
            Assert.Equal("b", grid.Rows[2].Cells[2].Value);

            // Answering No to the reset question keeps all three rows; answering Yes clears them
            // and the label drops to 0.
            Ui.Answer(() => Ui.Click(form, "button1_Click"), Ui.Press(DialogResult.No));
            Assert.Equal(3, grid.Rows.Count);
            Ui.Answer(() => Ui.Click(form, "button1_Click"), Ui.Press(DialogResult.Yes));
            Assert.Equal("Total Files:0", Control<Label>("lbl_totselfile").Text);
        }

        [Fact]
        public void OutputLocationIsOpenedInTheExplorerStandIn()
        {
            string bin = Ui.Folder(), record = Path.Combine(bin, "args.txt");
            // A shell script named explorer.exe goes into a new folder that is put first on PATH.
            // The script writes its first argument to args.txt, so the test needs a POSIX shell
            // and chmod.
            File.WriteAllText(Path.Combine(bin, "explorer.exe"), "#!/bin/sh\necho \"$1\" > " + record + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "explorer.exe")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // The colon separator is the Unix PATH form; the finally block restores the old PATH
            // even when an assertion fails.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                Ui.Answer(() => Ui.Click(form, "btn_destloc_Click"), Ui.Choose(Path.Combine(dir, "Folder Selection.")));
                Assert.Equal(dir, Control<TextBox>("txt_destaddress").Text);
                Ui.Click(form, "button2_Click");
                // The launched process runs apart from the test, so the loop waits up to 50 times
                // 100 ms, five seconds in all, for args.txt before reading it.
                for (int i = 0; i < 50 && !File.Exists(record); i++) System.Threading.Thread.Sleep(100);
                // The expected argument is '/open,' followed by the folder in txt_destaddress.
                Assert.Equal("/open," + dir, File.ReadAllText(record).Trim());
            }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
        }

        [Fact]
        public void ImageButtonLoadsTheJpegIntoThePreview()
        {
            string jpeg = Ui.Jpeg(dir);
            Ui.Answer(() => Ui.Click(form, "btn_logo_Click"), Ui.Choose(jpeg));
            Assert.Equal(jpeg, Control<TextBox>("textBoxImageFile").Text);
            // The preview must hold the decoded image, so its width is checked against the 40
            // pixels the test expects of the file Ui.Jpeg wrote.
            Assert.Equal(40, Control<PictureBox>("picbox_logo").Image.Width);
        }

        [Fact]
        public void SaveDefaultsAreRestoredAtTheNextStart()
        {
            string jpeg = Ui.Jpeg(dir);
            // Each value set here is checked again on the second form below.
            Control<TextBox>("txt_destaddress").Text = dir;
            Control<TextBox>("textBoxImageFile").Text = jpeg;
            Control<TextBox>("txt_location").Text = "Pune";
            Control<ComboBox>("cmb_reason").Text = "I have reviewed this document";
            Control<TextBox>("txt_left").Text = "11";
            Control<TextBox>("txt_right").Text = "22";
            Control<TextBox>("txt_top").Text = "33";
            Control<TextBox>("txt_bottom").Text = "44";
            Control<RadioButton>("rd_visno").Checked = true;
            Control<RadioButton>("rd_part").Checked = true;
            Control<ComboBox>("cmb_signdet").SelectedIndex = 3;
            Control<ComboBox>("cmb_signfont").SelectedIndex = 5;
            Control<NumericUpDown>("numdown_size").Value = 14;
            Control<ComboBox>("cmb_position").SelectedIndex = 6;
            Control<CheckBox>("chk_signvalid").Checked = true;
            Control<ComboBox>("cmb_certify").SelectedIndex = 2;
            Control<CheckBox>("chk_date").Checked = true;
            Control<ComboBox>("cmb_signformat").SelectedIndex = 4;
            Control<TextBox>("txt_othertext").Text = "Approved";
            Ui.Click(form, "btn_savedefault_Click");

            // A new mainform, shown after the save, must come up with the saved values already in
            // its controls.
            using (var next = new mainform())
            {
                next.Show();
                T Restored<T>(string name) => Ui.Get<T>(next, name);
                Assert.Equal(dir, Restored<TextBox>("txt_destaddress").Text);
                // For the logo only the decoded image width is compared, not the path box.
                Assert.Equal(40, Restored<PictureBox>("picbox_logo").Image.Width);
                Assert.Equal("Pune", Restored<TextBox>("txt_location").Text);
                Assert.Equal("I have reviewed this document", Restored<ComboBox>("cmb_reason").Text);
                Assert.Equal("11|22|33|44", string.Join("|", Restored<TextBox>("txt_left").Text, Restored<TextBox>("txt_right").Text, Restored<TextBox>("txt_top").Text, Restored<TextBox>("txt_bottom").Text));
                Assert.True(Restored<RadioButton>("rd_visno").Checked);
                Assert.True(Restored<RadioButton>("rd_part").Checked);
                Assert.Equal(3, Restored<ComboBox>("cmb_signdet").SelectedIndex);
                Assert.Equal(5, Restored<ComboBox>("cmb_signfont").SelectedIndex);
                Assert.Equal(14, Restored<NumericUpDown>("numdown_size").Value);
                Assert.Equal(6, Restored<ComboBox>("cmb_position").SelectedIndex);
                Assert.True(Restored<CheckBox>("chk_signvalid").Checked);
                Assert.Equal(2, Restored<ComboBox>("cmb_certify").SelectedIndex);
                Assert.True(Restored<CheckBox>("chk_date").Checked);
                Assert.Equal(4, Restored<ComboBox>("cmb_signformat").SelectedIndex);
                Assert.Equal("Approved", Restored<TextBox>("txt_othertext").Text);
            }
        }

        [Fact]
        public void DefaultsFilesKeepTheirFormats()
        {
            // The first font, the last page and the second stamp detail pin how each choice is
            // written to disk.
            Control<ComboBox>("cmb_signfont").SelectedIndex = 0;
            Control<RadioButton>("rd_last").Checked = true;
            Control<ComboBox>("cmb_signdet").SelectedIndex = 1;
            Ui.Click(form, "btn_savedefault_Click");
            string Saved(string name) => File.ReadAllText(Path.Combine(Application.StartupPath, "defaults", name));
            // Font index 0 is saved as an empty file, yet the next form still selects index 0.
            Assert.Equal("", Saved("default_font.txt"));
            Assert.Equal("LAST", Saved("default_signpage.txt").Trim());
            Assert.Equal("ND", Saved("default_signtype.txt").Trim());
            Assert.Equal("YES", Saved("default_signdis.txt").Trim());
            // The signbox file holds four lines. Because this test edits no box, they read 100,
            // 100, 100 and 150.
            Assert.Equal(new[] { "100", "100", "100", "150" }, File.ReadAllLines(Path.Combine(Application.StartupPath, "defaults", "default_signbox.txt")));
            // default_custext.txt is expected to hold ten lines.
            Assert.Equal(10, File.ReadAllLines(Path.Combine(Application.StartupPath, "defaults", "default_custext.txt")).Length);

            using (var next = new mainform())
            {
                next.Show();
                Assert.Equal(0, Ui.Get<ComboBox>(next, "cmb_signfont").SelectedIndex);
                Assert.True(Ui.Get<RadioButton>(next, "rd_last").Checked);
                Assert.Equal(1, Ui.Get<ComboBox>(next, "cmb_signdet").SelectedIndex);
            }
        }
    }
}
