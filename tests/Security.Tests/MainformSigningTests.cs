/*
 * Tests how mainform signs PDFs: the stamp's page, corner and size, the text it shows, the
 * certification level, encrypted input and error reports. Most tests set controls and then call
 * the form's SignPdf directly through Sign, using the certificate from signer.pfx, and read the
 * result back with Ui.Signatures. The first and last tests go through the Sign and Save button,
 * using the file list and the PFX boxes. Sign writes to the same name in dir each time, so a later
 * call overwrites the earlier output before it is read.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using PDFSIGNMAN_lite;
using Xunit;

namespace Security.Tests
{
    public class MainformSigningTests : IDisposable
    {
        readonly mainform form = new mainform();
        readonly string dir = Ui.Folder();
        /// <summary>
        /// Loaded once per test instance and passed straight to SignPdf by Sign.
        /// </summary>
        readonly X509Certificate2 signer = new X509Certificate2(Ui.Data("signer.pfx"), "secret", X509KeyStorageFlags.Exportable);

        public MainformSigningTests()
        {
            Ui.ClearDefaults();
            form.Show();
        }

        public void Dispose() => form.Dispose();

        T Control<T>(string name) => Ui.Get<T>(form, name);

        /// <summary>
        /// The output is the input name plus _Signed.pdf in dir, so for pages.pdf it is
        /// pages_Signed.pdf, rewritten on each call.
        /// </summary>
        string Sign(string input)
        {
            string output = Path.Combine(dir, Path.GetFileNameWithoutExtension(input) + "_Signed.pdf");
            Ui.Call(form, "SignPdf", input, output, signer);
            return output;
        }

        [Fact]
        public void SignAndSaveSignsEveryListedPdfWithThePfx()
        {
            // a.pdf has three pages so that the last-page choice below can be seen as page 3.
            string a = Ui.Pdf(dir, "a.pdf", 3), b = Ui.Pdf(dir, "b.pdf");
            Ui.Answer(() => Ui.Click(form, "btn_single_Click"), Ui.Choose(a, b));
            Directory.CreateDirectory(Path.Combine(dir, "other"));
            // A second a.pdf from another folder tests how two inputs with the same name share one
            // output folder.
            Ui.Answer(() => Ui.Click(form, "btn_single_Click"), Ui.Choose(Ui.Pdf(Path.Combine(dir, "other"), "a.pdf")));
            Control<RadioButton>("rd_signpfx").Checked = true;
            Control<TextBox>("txt_pfxaddress").Text = Ui.Data("signer.pfx");
            Control<TextBox>("txt_pfxpassword").Text = "secret";
            string output = Ui.Folder();
            Control<TextBox>("txt_destaddress").Text = output;
            // Index 2 of the hash list is expected to give SHA512.
            Control<ComboBox>("cmb_hashalgo").SelectedIndex = 2;
            Control<CheckBox>("chk_reason").Checked = true;
            Control<ComboBox>("cmb_reason").Text = "I am approving this document";
            Control<CheckBox>("chk_location").Checked = true;
            Control<TextBox>("txt_location").Text = "Chennai";
            Control<RadioButton>("rd_last").Checked = true;
            Control<ComboBox>("cmb_position").SelectedIndex = 6;
            Control<TextBox>("txt_left").Text = "50";
            Control<TextBox>("txt_top").Text = "60";
            Control<TextBox>("txt_right").Text = "120";
            Control<TextBox>("txt_bottom").Text = "70";
            Control<CheckBox>("chk_sign").Checked = true;
            Control<CheckBox>("chk_certdet").Checked = true;
            Control<CheckBox>("chk_date").Checked = true;
            Control<CheckBox>("chk_other").Checked = true;
            Control<TextBox>("txt_othertext").Text = "Approved copy";

            Ui.Answer(() => Ui.Click(form, "button4_Click"));
            // Only one message appears for the whole batch: the completion notice after all three
            // files.
            Assert.Equal(new[] { "File Sign Completed" }, Ui.Shown);
            var signature = Ui.Signatures(Path.Combine(output, "a_Signed.pdf")).Single();
            Assert.True(signature.Pkcs7.Verify());
            Assert.Equal("Test Signer", signature.Pkcs7.SigningCertificate.SubjectDN.GetValueList(Org.BouncyCastle.Asn1.X509.X509Name.CN)[0]);
            Assert.Equal("SHA512", signature.Pkcs7.GetHashAlgorithm());
            Assert.Equal("I am approving this document", signature.Pkcs7.Reason);
            Assert.Equal("Chennai", signature.Pkcs7.Location);
            // Position is page, lower-left x and y, then upper-right x and y. Left 50 and top 60
            // give the lower-left corner, and right 120 and bottom 70 are added as width and
            // height: 50+120=170 and 60+70=130, on page 3, the last.
            Assert.Equal(new float[] { 3, 50, 60, 170, 130 }, signature.Position);
            string drawn = Ui.AppearanceText(Path.Combine(output, "a_Signed.pdf"));
            // Each expected line has its spaces removed by Ui.NoSpace before it is searched for in
            // the drawn appearance text.
            foreach (string line in new[] { "Signed By: Test Signer", signer.Subject, "Reason:I am approving this document", "Location:Chennai", "Sign Date:", "Approved copy" })
                Assert.Contains(Ui.NoSpace(line), drawn);
            Assert.True(Ui.Signatures(Path.Combine(output, "b_Signed.pdf")).Single().Pkcs7.Verify());
            // The second a.pdf, from another folder, keeps its own output.
            Assert.Equal(1, Ui.Signatures(Path.Combine(output, "a_Signed(2).pdf")).Single().Position[0]);
            // The first a_Signed.pdf is still on page 3, so the second a.pdf did not overwrite it.
            Assert.Equal(3, Ui.Signatures(Path.Combine(output, "a_Signed.pdf")).Single().Position[0]);
        }

        [Fact]
        public void PageChoiceClampsATooLargeParticularPage()
        {
            string input = Ui.Pdf(dir, "pages.pdf", 3);
            Control<RadioButton>("rd_first").Checked = true;
            Assert.Equal(1, Ui.Signatures(Sign(input)).Single().Position[0]);
            Control<RadioButton>("rd_part").Checked = true;
            Control<TextBox>("txt_nopage").Text = "2";
            Assert.Equal(2, Ui.Signatures(Sign(input)).Single().Position[0]);
            Control<TextBox>("txt_nopage").Text = "9";
            // A page past the end is clamped: asking for page 9 of a three-page file signs page 3.
            Assert.Equal(3, Ui.Signatures(Sign(input)).Single().Position[0]);
            Control<TextBox>("txt_nopage").Text = "two";
            // A non-numeric page is expected to throw exactly System.Exception, because
            // Assert.Throws does not accept subclasses.
            Assert.Throws<Exception>(() => Sign(input));
        }

        [Fact]
        public void FixedPositionsPutTheBoxAtThatCorner()
        {
            string input = Ui.Pdf(dir, "a.pdf");
            Control<ComboBox>("cmb_position").SelectedIndex = 5;
            float[] topRight = Ui.Signatures(Sign(input)).Single().Position;
            Control<ComboBox>("cmb_position").SelectedIndex = 0;
            float[] bottomLeft = Ui.Signatures(Sign(input)).Single().Position;
            // Index 5 puts the upper-right corner at 595-20 and 842-20, and index 0 puts the
            // lower-left corner at 20, 20, both on page 1.
            Assert.Equal(new float[] { 1, 595 - 20, 842 - 20 }, new[] { topRight[0], topRight[3], topRight[4] });
            Assert.Equal(new float[] { 1, 20, 20 }, new[] { bottomLeft[0], bottomLeft[1], bottomLeft[2] });
        }

        [Fact]
        public void StampVisibleNoGivesAnInvisibleSignature()
        {
            Control<RadioButton>("rd_visno").Checked = true;
            var signature = Ui.Signatures(Sign(Ui.Pdf(dir, "a.pdf"))).Single();
            Assert.True(signature.Pkcs7.Verify());
            // An invisible signature has a zero-width rectangle: lower-left x equals upper-right
            // x.
            Assert.Equal(signature.Position[1], signature.Position[3]);
        }

        [Fact]
        public void CertifyLevelsFollowTheCertifyChoice()
        {
            string input = Ui.Pdf(dir, "a.pdf");
            // Without chk_certifydoc the certification level is 0.
            Assert.Equal(0, Ui.Signatures(Sign(input)).Single().Certification);
            Control<CheckBox>("chk_certifydoc").Checked = true;
            int[] levels = new int[3];
            for (int i = 0; i < 3; i++)
            {
                Control<ComboBox>("cmb_certify").SelectedIndex = i;
                levels[i] = Ui.Signatures(Sign(input)).Single().Certification;
            }
            // The levels do not follow the index order: index 0 gives 1, index 1 gives 3 and index
            // 2 gives 2.
            Assert.Equal(new[] { 1, 3, 2 }, levels);
        }

        [Fact]
        public void PasswordBoxOpensAProtectedInput()
        {
            string plain = Ui.Pdf(dir, "plain.pdf");
            string Encrypt(string name, int permissions)
            {
                string path = Path.Combine(dir, name);
                using (var reader = new iTextSharp.text.pdf.PdfReader(plain))
                using (var stream = new FileStream(path, FileMode.Create))
                using (var stamper = new iTextSharp.text.pdf.PdfStamper(reader, stream))
                    stamper.SetEncryption(iTextSharp.text.pdf.PdfWriter.ENCRYPTION_AES_128, "user", "owner", permissions);
                return path;
            }
            // Both files use the same user and owner passwords. locked.pdf allows printing and
            // fill-in, while sealed.pdf allows printing only.
            string locked = Encrypt("locked.pdf", iTextSharp.text.pdf.PdfWriter.AllowPrinting | iTextSharp.text.pdf.PdfWriter.AllowFillIn);
            string sealedFile = Encrypt("sealed.pdf", iTextSharp.text.pdf.PdfWriter.AllowPrinting);
            // With no password the encrypted input can't be signed.
            Assert.Throws<Exception>(() => Sign(locked));
            Control<TextBox>("txt_password").Text = "user";
            string signed = Sign(locked);
            Assert.True(Ui.Signatures(signed, "user").Single().Pkcs7.Verify());
            // The signed copy is still encrypted and opens with the user password.
            using (var reader = new iTextSharp.text.pdf.PdfReader(signed, System.Text.Encoding.UTF8.GetBytes("user")))
                Assert.True(reader.IsEncrypted());
            // The user password is not enough for sealed.pdf and gives the owner-password message;
            // the owner password then works.
            Assert.EndsWith("not opened with owner password", Assert.Throws<Exception>(() => Sign(sealedFile)).Message);
            Control<TextBox>("txt_password").Text = "owner";
            Assert.True(Ui.Signatures(Sign(sealedFile), "owner").Single().Pkcs7.Verify());
        }

        [Fact]
        public void SignAndSaveReportsPfxAndFileErrors()
        {
            DataGridView grid = Control<DataGridView>("dgv_filelist");
            grid.Rows.Add("X", Path.Combine(dir, "gone.pdf"), "gone");
            grid.Rows.Add("X", Ui.Pdf(dir, "a.pdf"), "a");
            Control<RadioButton>("rd_signpfx").Checked = true;
            Control<TextBox>("txt_pfxaddress").Text = Path.Combine(dir, "missing.pfx");
            // A missing PFX gives only this one message for the whole batch.
            Ui.Answer(() => Ui.Click(form, "button4_Click"));
            Assert.Equal(new[] { "The selected PFX signing certificate cannot be found" }, Ui.Shown);

            Control<TextBox>("txt_pfxaddress").Text = Ui.Data("signer.pfx");
            Control<TextBox>("txt_pfxpassword").Text = "wrong";
            Ui.Answer(() => Ui.Click(form, "button4_Click"));
            // A wrong PFX password gives one message starting with 'PFX certificate error: '.
            Assert.StartsWith("PFX certificate error: ", Ui.Shown.Single());

            Control<TextBox>("txt_pfxpassword").Text = "secret";
            Control<TextBox>("txt_destaddress").Text = dir;
            Ui.Answer(() => Ui.Click(form, "button4_Click"));
            // gone.pdf does not exist and is reported first, yet the batch goes on: a.pdf is still
            // signed and the completion message follows.
            Assert.StartsWith("An error has occurred: ", Ui.Shown[0]);
            Assert.Equal("File Sign Completed", Ui.Shown[1]);
            Assert.False(File.Exists(Path.Combine(dir, "gone_Signed.pdf")));
            Assert.True(Ui.Signatures(Path.Combine(dir, "a_Signed.pdf")).Single().Pkcs7.Verify());
        }
    }
}
