/*
 * Drives the bulk-signing form end to end against the same SQLite file the form writes to.
 * Profiles go into auto_profile either as raw rows built by Profile or through the add and view
 * dialogs; PDFs are added to dgv_filelist; ReadyToSign fills in the PFX, its password and the
 * destination; then Sign and Save runs. Each test then checks the output files and their
 * signatures, each row's status, progress and colour, and the log_data rows.
 * ProfileCodesMapOntoTheSignature shows how the profile's column codes become the PdfSignature
 * that BuildPDFSignatureObject returns, and the tests reuse those defaults. Every test starts from
 * a fresh database and a new form.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using PDFSIGNMAN_lite;
using PDFSIGNMAN_lite.newpdfsign;
using SignLib.Pdf;
using Xunit;

namespace Security.Tests
{
    public class BulkSigningTests : IDisposable
    {
        /// <summary>
        /// A relative data source, so SQLite opens the file in the process working directory; the
        /// assertions only hold if the form opens that same file.
        /// </summary>
        const string Db = "Data Source=pdfsignman.sqllite";
        readonly new_signbulk form = new new_signbulk();
        readonly string dir = Ui.Folder();
        readonly DataGridView grid;
        /// <summary>
        /// The same PFX the form signs with, kept here so that its SerialNumber can be compared
        /// with the log text and it can be passed to BuildPDFSignatureObject.
        /// </summary>
        readonly X509Certificate2 signer = new X509Certificate2(Ui.Data("signer.pfx"), "secret", X509KeyStorageFlags.Exportable);

        public BulkSigningTests()
        {
            Ui.FreshDatabase();
            Ui.Answer(form.Show);
            grid = Ui.Get<DataGridView>(form, "dgv_filelist");
        }

        public void Dispose() => form.Dispose();

        /// <summary>A profile row: name, then the codes in table order, with the given columns changed.</summary>
        static int Profile(Dictionary<int, string> changes = null)
        {
            // Defaults that the assertions rely on: key 7 to 10 hold 40, 50, 60 and 150, which
            // become Rectangle(40, 50, 150, 60), so key 9 gives the height and key 10 the width;
            // key 16 "1" gives SHA256, and keys 18 and 20 give the reason "Approved" and the
            // location "Mumbai".
            string[] values = { "P1", "0", "", "0", "10", "6", "40", "50", "60", "150", "0", "1", "False", "False", "0", "1",
                "True", "Approved", "True", "Mumbai", "True", "Signed By:", "False", "True", "Date:", "dd.MM.yyyy", "False", "False", "", "", "first profile" };
            // Keys are 1-based positions in values: key n replaces values[n - 1], which is the (n
            // + 1)th table column after the NULL id. For example, {[11] = "3", [12] = "2"} sets
            // the page mode to 3 and the page number to 2.
            if (changes != null) foreach (var change in changes) values[change.Key - 1] = change.Value;
            using (var conn = new SQLiteConnection(Db))
            {
                conn.Open();
                // This builds "INSERT INTO auto_profile VALUES (NULL, @v0, …, @v30)". The NULL
                // lets SQLite assign the rowid, which last_insert_rowid then returns on the same
                // connection. The 31 values must match the table's columns, so a new column needs
                // a new entry here.
                var cmd = new SQLiteCommand("INSERT INTO auto_profile VALUES (NULL" + string.Concat(values.Select((v, i) => ", @v" + i)) + "); SELECT last_insert_rowid();", conn);
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@v" + i, values[i]);
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        static object Scalar(string sql)
        {
            using (var conn = new SQLiteConnection(Db))
            {
                conn.Open();
                // The raw SQLite value is returned untouched; count(*) comes back as a long, which
                // is why the tests compare against 3L and 6L.
                return new SQLiteCommand(sql, conn).ExecuteScalar();
            }
        }

        void ReadyToSign(string password = "")
        {
            // Reloading is needed so that a profile inserted by Profile() reaches cmb_profilelist,
            // so Profile must be called before this.
            Ui.Call(form, "load_profilelist");
            Ui.Get<RadioButton>(form, "rd_signpfx").Checked = true;
            Ui.Get<TextBox>(form, "txt_pfxaddress").Text = Ui.Data("signer.pfx");
            Ui.Get<TextBox>(form, "txt_pfxpassword").Text = "secret";
            Ui.Get<TextBox>(form, "txt_destaddress").Text = Path.Combine(dir, "SAVE");
            // This is the common password, used for rows that carry none of their own (see
            // CommonPasswordEncryptsRowsWithoutTheirOwn).
            Ui.Get<TextBox>(form, "txt_password").Text = password;
        }

        void SignAll() => Ui.AnswerUntil("File Sign Completed", () => Ui.Click(form, "btn_signsave_Click"));

        string Status(int row) => (string)grid.Rows[row].Cells["Status"].Value;

        static string Signed(string input)
        {
            // For example, dir/once.pdf becomes dir/once_signed.pdf, to which the form later adds
            // its own suffix: once_signed_Signed.pdf.
            string output = Path.ChangeExtension(input, null) + "_signed.pdf";
            using (var reader = new iTextSharp.text.pdf.PdfReader(input))
            using (var stream = new FileStream(output, FileMode.Create))
            {
                // '\0' keeps the source PDF's version. No visible rectangle is set afterwards, so
                // the result carries one invisible signature.
                var stamper = iTextSharp.text.pdf.PdfStamper.CreateSignature(reader, stream, '\0');
                // The private key can be exported only because the PFX is loaded as Exportable;
                // the certificate alone, on the next line, needs no such flag.
                var key = Org.BouncyCastle.Security.DotNetUtilities.GetRsaKeyPair(new X509Certificate2(Ui.Data("signer.pfx"), "secret", X509KeyStorageFlags.Exportable).GetRSAPrivateKey().ExportParameters(true)).Private;
                var cert = Org.BouncyCastle.Security.DotNetUtilities.FromX509Certificate(new X509Certificate2(Ui.Data("signer.pfx"), "secret"));
                stamper.SignatureAppearance.SetCrypto(key, new[] { cert }, null, iTextSharp.text.pdf.PdfSignatureAppearance.WincerSigned);
                stamper.Close();
            }
            return output;
        }

        [Fact]
        public void ProfileFormsAddAndUpdateTheRow()
        {
            Ui.Answer(() => Ui.Click(form, "btn_addprofile_Click"), dialog =>
            {
                Ui.Get<TextBox>(dialog, "txt_profilename").Text = "Office";
                Ui.Get<TextBox>(dialog, "txt_description").Text = "office stamp";
                Ui.Get<ComboBox>(dialog, "cmb_position").SelectedIndex = 3;
                Ui.Get<ComboBox>(dialog, "cmb_pagemode").SelectedIndex = 3;
                Ui.Get<NumericUpDown>(dialog, "num_pageno").Value = 2;
                Ui.Get<CheckBox>(dialog, "chk_reason").Checked = true;
                Ui.Get<TextBox>(dialog, "txt_reason").Text = "Checked";
                Ui.ClickButton("Save")(dialog);
            });
            Assert.Equal("Profile Saved", Ui.Shown.Last());
            var combo = Ui.Get<ComboBox>(form, "cmb_profilelist");
            Assert.Equal("Office", combo.Text);
            Assert.Equal("office stamp", Ui.Get<Label>(form, "lbl_desc").Text);
            // The dropdown indices are stored as they are (3 and 3), the checkbox is stored as the
            // text "True", and hash_algo holds 1 even though the dialog never set it.
            Assert.Equal("3|3|2|True|Checked|1", Scalar("SELECT sign_position || '|' || page_mode || '|' || page_no || '|' || chk_reason || '|' || reason_text || '|' || hash_algo FROM auto_profile"));

            Ui.Answer(() => Ui.Click(form, "btn_viewprofile_Click"), dialog =>
            {
                Assert.Equal("Office", Ui.Get<TextBox>(dialog, "txt_profilename").Text);
                Assert.Equal(3, Ui.Get<ComboBox>(dialog, "cmb_position").SelectedIndex);
                Assert.Equal(2, Ui.Get<NumericUpDown>(dialog, "num_pageno").Value);
                Ui.Get<TextBox>(dialog, "txt_reason").Text = "Rechecked";
                Ui.ClickButton("Save")(dialog);
            });
            Assert.Equal("Rechecked", Scalar("SELECT reason_text FROM auto_profile"));
            // Saving from the view dialog must update the existing row, not add a second one.
            Assert.Equal(1L, Scalar("SELECT count(*) FROM auto_profile"));
        }

        [Fact]
        public void SignAndSaveSignsEveryRowWithTheProfileAndLogsIt()
        {
            Profile();
            string a = Ui.Pdf(dir, "a.pdf", 2), b = Ui.Pdf(dir, "b.pdf");
            Ui.Call(form, "AddFileToGrid", a, "", "");
            Ui.Call(form, "AddFileToGrid", b, "", "");
            Directory.CreateDirectory(Path.Combine(dir, "other"));
            // This is a second a.pdf from another folder, so its output name clashes with the
            // first one's.
            Ui.Call(form, "AddFileToGrid", Ui.Pdf(Path.Combine(dir, "other"), "a.pdf", 1), "", "");
            ReadyToSign();
            SignAll();
            // Three rows and a single completion message mean that all the rows are signed in one
            // run.
            Assert.Equal(1, Ui.Shown.Count(m => m == "File Sign Completed"));
            foreach (int row in new[] { 0, 1, 2 })
            {
                Assert.Equal("Success", Status(row));
                Assert.Equal(100, grid.Rows[row].Cells["Progress"].Value);
                Assert.Equal(Color.LightGreen, grid.Rows[row].DefaultCellStyle.BackColor);
            }
            var signature = Ui.Signatures(Path.Combine(dir, "SAVE", "a_Signed.pdf")).Single();
            Assert.True(signature.Pkcs7.Verify());
            Assert.Equal("SHA256", signature.Pkcs7.GetHashAlgorithm());
            Assert.Equal("Approved", signature.Pkcs7.Reason);
            Assert.Equal("Mumbai", signature.Pkcs7.Location);
            // 190 = 40 + 150 and 110 = 50 + 60, the corners of the default profile's Rectangle(40,
            // 50, 150, 60), which is placed on page 1.
            Assert.Equal(new float[] { 1, 40, 50, 190, 110 }, signature.Position);
            // The second a.pdf, from another folder, keeps its own output.
            Assert.Equal(1, new iTextSharp.text.pdf.PdfReader(Path.Combine(dir, "SAVE", "a_Signed(2).pdf")).NumberOfPages);
            // The page counts tell the outputs apart: the first a.pdf has 2 pages, the one from
            // "other" has 1.
            Assert.Equal(2, new iTextSharp.text.pdf.PdfReader(Path.Combine(dir, "SAVE", "a_Signed.pdf")).NumberOfPages);
            // One log row is written per signed file. The description joins the certificate's name
            // and serial number with hyphens, and sign_file keeps the source path, not the output
            // path.
            Assert.Equal(3L, Scalar("SELECT count(*) FROM log_data"));
            Assert.Equal("File Signed By-Test Signer-" + signer.SerialNumber, Scalar("SELECT log_descr FROM log_data LIMIT 1"));
            Assert.Equal(a, Scalar("SELECT sign_file FROM log_data LIMIT 1"));
        }

        [Fact]
        public void RowsEncryptAppendSkipOrFailOneByOne()
        {
            Profile();
            // Signed writes once_signed.pdf and locked_signed.pdf, each already carrying one
            // signature.
            string plain = Ui.Pdf(dir, "plain.pdf"), signedOnce = Signed(Ui.Pdf(dir, "once.pdf")), signedLocked = Signed(Ui.Pdf(dir, "locked.pdf"));
            string damaged = Path.Combine(dir, "damaged.pdf");
            File.WriteAllText(damaged, "not a pdf at all");
            Ui.Call(form, "AddFileToGrid", plain, "", "row-pw");
            Ui.Call(form, "AddFileToGrid", signedOnce, "", "");
            // This row is already signed and also has a password of its own.
            Ui.Call(form, "AddFileToGrid", signedLocked, "", "pw");
            // gone.pdf is never written.
            Ui.Call(form, "AddFileToGrid", Path.Combine(dir, "gone.pdf"), "", "");
            Ui.Call(form, "AddFileToGrid", damaged, "", "");
            ReadyToSign();
            SignAll();

            Assert.Equal("Success", Status(0));
            string encrypted = Path.Combine(dir, "SAVE", "plain_Signed.pdf");
            // Without the row's password the output cannot be opened, so the row password "row-pw"
            // was used to encrypt it.
            Assert.ThrowsAny<Exception>(() => new iTextSharp.text.pdf.PdfReader(encrypted).Dispose());
            Assert.True(Ui.Signatures(encrypted, "row-pw").Single().Pkcs7.Verify());

            Assert.Equal("Success", Status(1));
            // The row had no password, so the new signature is appended: the earlier signature and
            // the new one must both still verify.
            var both = Ui.Signatures(Path.Combine(dir, "SAVE", "once_signed_Signed.pdf"));
            Assert.Equal(2, both.Count);
            Assert.All(both, s => Assert.True(s.Pkcs7.Verify()));

            // This matches BuildPDFSignatureObject turning AppendSignature off whenever a password
            // is given (see the end of ProfileCodesMapOntoTheSignature). An already signed file
            // with a password is expected to be skipped, not re-saved.
            Assert.Equal("Skipped (Signed)", Status(2));
            Assert.Equal(Color.LightYellow, grid.Rows[2].DefaultCellStyle.BackColor);
            // A missing file is reported as "Invalid File", while an unreadable one gets an
            // "Error: " status and a LightCoral row.
            Assert.Equal("Invalid File", Status(3));
            Assert.StartsWith("Error: ", Status(4));
            Assert.Equal(Color.LightGreen, grid.Rows[0].DefaultCellStyle.BackColor);
            Assert.Equal(Color.LightCoral, grid.Rows[4].DefaultCellStyle.BackColor);
        }

        [Fact]
        public void SignResetAndDeleteWaitWhileARunSigns()
        {
            Profile();
            foreach (string name in new[] { "a.pdf", "b.pdf", "c.pdf" }) Ui.Call(form, "AddFileToGrid", Ui.Pdf(dir, name), "", "");
            ReadyToSign();
            var sign = Ui.Get<Button>(form, "btn_signsave");
            // While the first run is signing, a second Sign click, the reset button and the Delete
            // key must change nothing.
            Ui.AnswerUntil("File Sign Completed", () =>
            {
                sign.PerformClick();
                sign.PerformClick();
                Ui.Get<Button>(form, "button1").PerformClick();
                Ui.Call(form, "dgv_filelist_KeyDown", grid, new KeyEventArgs(Keys.Delete));
            }, Ui.Press(DialogResult.Yes), Ui.Press(DialogResult.Yes));
            Assert.Equal(new[] { "File Sign Completed" }, Ui.Shown);
            // The reset and the delete left the grid alone, and the run wrote exactly one log row
            // per file.
            Assert.Equal(3, grid.Rows.Count);
            Assert.Equal(3L, Scalar("SELECT count(*) FROM log_data"));
            // Once the run has ended, Sign starts the next one.
            Ui.AnswerUntil("File Sign Completed", sign.PerformClick);
            // The second run signs the same three rows again, giving 3 + 3 log rows.
            Assert.Equal(6L, Scalar("SELECT count(*) FROM log_data"));
        }

        [Fact]
        public void CommonPasswordEncryptsRowsWithoutTheirOwn()
        {
            Profile();
            Ui.Call(form, "AddFileToGrid", Ui.Pdf(dir, "a.pdf"), "", "");
            ReadyToSign("common");
            SignAll();
            // The output opens with "common", the password typed in txt_password, because the row
            // had none of its own.
            Assert.True(Ui.Signatures(Path.Combine(dir, "SAVE", "a_Signed.pdf"), "common").Single().Pkcs7.Verify());
        }

        [Fact]
        public void SignAndSaveChecksProfileLocationAndList()
        {
            Ui.Call(form, "AddFileToGrid", Ui.Pdf(dir, "a.pdf"), "", "");
            ReadyToSign();
            // The fresh database holds no profile, so the profile check fails first, before the
            // destination or the file list is looked at.
            Ui.Answer(() => Ui.Click(form, "btn_signsave_Click"));
            Assert.Equal(new[] { "Please select a signature profile to Sign" }, Ui.Shown);

            Profile();
            Ui.Call(form, "load_profilelist");
            // A destination made only of spaces counts as missing.
            Ui.Get<TextBox>(form, "txt_destaddress").Text = " ";
            Ui.Answer(() => Ui.Click(form, "btn_signsave_Click"));
            Assert.Equal(new[] { "Please select a Destination Address to Save Signed File" }, Ui.Shown);

            // A plain file named "file" sits where a folder would have to be, so creating file/out
            // fails.
            string blocked = Path.Combine(dir, "file");
            File.WriteAllText(blocked, "");
            Ui.Get<TextBox>(form, "txt_destaddress").Text = Path.Combine(blocked, "out");
            Ui.Answer(() => Ui.Click(form, "btn_signsave_Click"));
            Assert.StartsWith("Destination folder error: ", Ui.Shown.Single());

            // The empty-list check comes only after the profile and destination checks have
            // passed.
            grid.Rows.Clear();
            Ui.Get<TextBox>(form, "txt_destaddress").Text = dir;
            Ui.Answer(() => Ui.Click(form, "btn_signsave_Click"));
            Assert.Equal(new[] { "There is no Files selected to sign,Please select File" }, Ui.Shown);
            // None of the rejected attempts may write any output into dir.
            Assert.Empty(Directory.GetFiles(dir, "*_Signed.pdf"));
        }

        [Fact]
        public void ExcelTemplateAndImport()
        {
            string template = Path.Combine(dir, "PdfFile_Import.xlsx");
            // Answering Yes creates a template at the chosen path; answering No, further down,
            // imports from that path.
            Ui.Answer(() => Ui.Click(form, "btn_excel_Click"), Ui.Press(DialogResult.Yes), Ui.Choose(template));
            Assert.Equal("Template Excel file created successfully!", Ui.Shown.Last());
            string a = Ui.Pdf(dir, "a.pdf"), b = Ui.Pdf(dir, "b.pdf");
            using (var book = new ClosedXML.Excel.XLWorkbook(template))
            {
                var sheet = book.Worksheet(1);
                Assert.Equal("File Path|Profile|Password", sheet.Cell(1, 1).GetString() + "|" + sheet.Cell(1, 2).GetString() + "|" + sheet.Cell(1, 3).GetString());
                sheet.Cell(2, 1).Value = a; sheet.Cell(2, 3).Value = "pw";
                // Row 3 has a password but a blank path, and row 5 repeats a, so both are skipped
                // and only a and b are imported.
                sheet.Cell(3, 1).Value = ""; sheet.Cell(3, 3).Value = "x";
                sheet.Cell(4, 1).Value = b;
                sheet.Cell(5, 1).Value = a;
                book.Save();
            }
            Ui.Answer(() => Ui.Click(form, "btn_excel_Click"), Ui.Press(DialogResult.No), Ui.Choose(template));
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("pw", grid.Rows[0].Cells["Password"].Value);
            Assert.Equal("Password Set", grid.Rows[0].Cells["HasPassword"].ToolTipText);
            Assert.Equal("No Password", grid.Rows[1].Cells["HasPassword"].ToolTipText);
            Assert.Equal("Total Files: 2", Ui.Get<Label>(form, "lbl_totselfile").Text);
        }

        [Fact]
        public void ProfileCodesMapOntoTheSignature()
        {
            string input = Ui.Pdf(dir, "a.pdf", 3);
            // Each call inserts a new profile row, with the given changes, and passes its id
            // together with an empty password.
            PdfSignature Build(Dictionary<int, string> changes) =>
                (PdfSignature)Ui.Call(form, "BuildPDFSignatureObject", input, signer, "", Profile(changes));

            // Page mode 1 puts the signature on page 3 of this three-page input.
            Assert.Equal(3, Build(new Dictionary<int, string> { [11] = "1" }).SignaturePage);
            Assert.True(Build(new Dictionary<int, string> { [11] = "2" }).SignatureAppearsOnAllPages);
            // Page mode 3 takes the page from key 12: 9 is beyond the 3 pages and gives page 3,
            // while 2 gives page 2.
            Assert.Equal(3, Build(new Dictionary<int, string> { [11] = "3", [12] = "9" }).SignaturePage);
            Assert.Equal(2, Build(new Dictionary<int, string> { [11] = "3", [12] = "2" }).SignaturePage);
            Assert.Equal(new Rectangle(40, 50, 150, 60), Build(null).SignatureAdvancedPosition);
            Assert.Equal(SignaturePosition.MIDDLE_RIGHT, Build(new Dictionary<int, string> { [6] = "3" }).SignaturePosition);

            string jpeg = Ui.Jpeg(dir);
            // Key 2 picks the image mode and key 3 the image path: 2 gives a watermark and 3 a
            // signature image. An image path that does not exist leaves SignatureImage null.
            Assert.Equal(SignatureImageType.WATERMARK, Build(new Dictionary<int, string> { [2] = "2", [3] = jpeg }).SignatureImageType);
            Assert.Equal(SignatureImageType.SIGN, Build(new Dictionary<int, string> { [2] = "3", [3] = jpeg }).SignatureImageType);
            Assert.Null(Build(new Dictionary<int, string> { [2] = "1", [3] = Path.Combine(dir, "none.jpg") }).SignatureImage);

            // Certification happens only when key 14 is "True": with the default "False", method 2
            // still gives None.
            Assert.Equal(CertifyMethod.None, Build(new Dictionary<int, string> { [15] = "2" }).CertifySignature);
            Assert.Equal(CertifyMethod.FILLIN_ALLOWED, Build(new Dictionary<int, string> { [14] = "True", [15] = "1" }).CertifySignature);
            Assert.Equal(CertifyMethod.ANNOTATIONS_ALLOWED, Build(new Dictionary<int, string> { [14] = "True", [15] = "2" }).CertifySignature);
            // Hash code 2 selects SHA512, while the default 1 gives the SHA256 seen in the signing
            // test.
            Assert.Equal(SignLib.HashAlgorithm.SHA512, Build(new Dictionary<int, string> { [16] = "2" }).HashAlgorithm);
            // The text joins lines from key 22 ("Signed By:") plus the signer's name, the reason
            // from key 18, the location from key 20, and key 25 ("Date:") with today's date
            // formatted by the pattern in key 26.
            Assert.Equal("Signed By: Test Signer\nReason:Approved\nLocation:Mumbai\nDate: " + DateTime.Now.ToString("dd.MM.yyyy"), Build(null).SignatureText);

            // With "no visible signature" selected, the reason is left out and the signature is
            // appended.
            Ui.Get<RadioButton>(form, "rd_visno").Checked = true;
            var invisible = Build(null);
            Assert.False(invisible.VisibleSignature);
            Assert.Null(invisible.SigningReason);
            Assert.True(invisible.AppendSignature);
            // A non-empty password turns appending off and becomes the user password of the
            // output's encryption.
            var encrypting = (PdfSignature)Ui.Call(form, "BuildPDFSignatureObject", input, signer, "pw", Profile());
            Assert.False(encrypting.AppendSignature);
            Assert.Equal("pw", encrypting.Encryption.UserPassword);
        }
    }
}
