/*
 * Drives the certificate parts of the signing forms through their handlers: signing with a picked
 * certificate in mainform, picking one in new_signbulk, and listing, loading and registering
 * certificates in mainform and new_registerdsc. xUnit builds a new instance for each test, so the
 * constructor's calls to Ui.TokenStore and Ui.CreateDatabase run before every test. The Register
 * handler is given as the answer to the registration dialog. It checks the dialog's prefilled name
 * and email, presses Register, then reads the newest dsc_register row into the registered field.
 * Each test then compares that row with the certificate in signer.pfx.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using PDFSIGNMAN_lite;
using PDFSIGNMAN_lite.newpdfsign;
using Xunit;

namespace Security.Tests
{
    public class CertificateTests
    {
        readonly string dir = Ui.Folder();
        /// <summary>
        /// Set only by the Register handler: name, serial number, email and valid-till text of the
        /// newest row, in that order, for the assertions that follow the click.
        /// </summary>
        string[] registered;

        public CertificateTests()
        {
            Ui.TokenStore();
            Ui.CreateDatabase();
        }

        /// <summary>Checks Register_dsc's boxes, presses its Register, and keeps what it saved.</summary>
        Action<Form> Register => dialog =>
        {
            // The cast throws if the dialog that opened is not a Register_dsc, which fails the
            // test.
            var rd = (Register_dsc)dialog;
            Assert.Equal("Test Signer", rd.txt_cname.Text);
            Assert.Equal("signer@example.test", rd.txt_email.Text);
            Ui.ClickButton("Register")(dialog);
            using (var conn = new SQLiteConnection("Data Source=pdfsignman.sqllite"))
            {
                conn.Open();
                // Ordering by dsc_id descending with LIMIT 1 reads the row the Register click just
                // added, so the second form's pass in a test reads its own row and not the first
                // one's.
                var cmd = new SQLiteCommand("SELECT dsc_name, dsc_serialno, dsc_email, dsc_validtill FROM dsc_register ORDER BY dsc_id DESC LIMIT 1", conn);
                using (var reader = cmd.ExecuteReader())
                {
                    reader.Read();
                    registered = new[] { reader.GetString(0), reader.GetString(1), reader.GetString(2), reader.GetString(3) };
                }
            }
        };

        /// <summary>
        /// Loads signer.pfx again on each access with the password secret; the tests only read its
        /// serial number, thumbprint, expiry and subject from it.
        /// </summary>
        static X509Certificate2 Signer => new X509Certificate2(Ui.Data("signer.pfx"), "secret");

        [Fact]
        public void TokenSignAndSaveSignsWithThePickedCertificate()
        {
            using (var form = new mainform())
            {
                form.Show();
                // The row's columns are marker, full path and name without extension, the same
                // layout the file buttons fill.
                Ui.Get<DataGridView>(form, "dgv_filelist").Rows.Add("X", Ui.Pdf(dir, "a.pdf"), "a");
                Ui.Get<TextBox>(form, "txt_destaddress").Text = dir;
                // Answered with Cancel, the click is expected to leave exactly one entry in
                // Ui.Shown and to write no a_Signed.pdf.
                Ui.Answer(() => Ui.Click(form, "button4_Click"), Ui.Press(DialogResult.Cancel));
                Assert.Single(Ui.Shown);
                Assert.False(File.Exists(Path.Combine(dir, "a_Signed.pdf")));

                Ui.Answer(() => Ui.Click(form, "button4_Click"), Ui.ClickButton("OK"));
                Assert.Equal("File Sign Completed", Ui.Shown.Last());
                var signature = Ui.Signatures(Path.Combine(dir, "a_Signed.pdf")).Single();
                Assert.True(signature.Pkcs7.Verify());
                // The BouncyCastle serial is a BigInteger; ToString(16) gives hex digits,
                // upper-cased to match the string that X509Certificate2.SerialNumber returns.
                Assert.Equal(Signer.SerialNumber, signature.Pkcs7.SigningCertificate.SerialNumber.ToString(16).ToUpperInvariant());
            }
        }

        [Fact]
        public void BulkTokenPicksTheCertificateOrNothing()
        {
            using (var form = new new_signbulk())
            {
                X509Certificate2 picked = null;
                Ui.Answer(() => picked = (X509Certificate2)Ui.Call(form, "GetCertificate"), Ui.ClickButton("OK"));
                Assert.Equal(Signer.Thumbprint, picked.Thumbprint);
                Assert.True(picked.HasPrivateKey);
                // picked is overwritten by this second call, so Cancel must give null and not the
                // certificate from the OK call.
                Ui.Answer(() => picked = (X509Certificate2)Ui.Call(form, "GetCertificate"), Ui.Press(DialogResult.Cancel));
                Assert.Null(picked);
            }
        }

        [Fact]
        public void FromStoreListsAndRegistersTheCertificate()
        {
            // The same steps run against both forms; the using disposes each one before the next
            // is shown.
            foreach (Form form in new Form[] { new mainform(), new new_registerdsc() })
                using (form)
                {
                    form.Show();
                    // A RadioButton raises CheckedChanged only when its value changes, so clearing
                    // it first makes the next line fire the handler even if it starts checked.
                    Ui.Get<RadioButton>(form, "radioButton1").Checked = false;
                    Ui.Get<RadioButton>(form, "radioButton1").Checked = true;
                    var combo = Ui.Get<ComboBox>(form, "comboBoxCertificates");
                    // The combo must hold one entry, built from the subject name, ' valid until '
                    // and NotAfter in short date form.
                    Assert.Equal("Test Signer valid until " + Signer.NotAfter.ToShortDateString(), combo.Items.Cast<string>().Single());
                    Assert.StartsWith("Test Signer issued by Security Test CA ", Ui.Get<Label>(form, "labelCertificates").Text);
                    Ui.Answer(() => Ui.Click(form, "btn_token_Click"), Register);
                    // The valid-till column is compared with NotAfter.ToString(), the full date
                    // and time in the current culture, not the short date shown in the combo.
                    Assert.Equal(new[] { "Test Signer", Signer.SerialNumber, "signer@example.test", Signer.NotAfter.ToString() }, registered);
                    Assert.Equal("DSC Registered Successfully", Ui.Shown.Last());
                }
        }

        [Fact]
        public void FromPfxLoadsRegistersAndRefusesBadFiles()
        {
            foreach (Form form in new Form[] { new mainform(), new new_registerdsc() })
                using (form)
                {
                    form.Show();
                    Ui.Get<RadioButton>(form, "radioButton2").Checked = true;
                    var file = Ui.Get<TextBox>(form, "textBoxPFXFile");
                    var password = Ui.Get<TextBox>(form, "textBoxPFXPassword");
                    file.Text = Ui.Data("signer.pfx");
                    password.Text = "wrong";
                    Ui.Answer(() => Ui.Click(form, "btn_show_Click"));
                    // A wrong password makes Show report one message starting with 'Certificate
                    // error: '.
                    Assert.StartsWith("Certificate error: ", Ui.Shown.Single());
                    // Register loads the file itself: a file that does not load opens no dialog.
                    Ui.Answer(() => Ui.Click(form, "btn_pfx_Click"));
                    Assert.StartsWith("Certificate error: ", Ui.Shown.Single());

                    file.Text = Ui.Data("untrusted.pfx");
                    password.Text = "secret";
                    Ui.Answer(() => Ui.Click(form, "btn_show_Click"));
                    // untrusted.pfx opens with the right password but is refused. The refusal also
                    // empties the path box, which is why the next step sets the path again.
                    Assert.Equal("File not valid for digital signature , Please select valid file", Ui.Shown.Single());
                    Assert.Equal("", file.Text);

                    file.Text = Ui.Data("signer.pfx");
                    Ui.Answer(() => Ui.Click(form, "btn_show_Click"));
                    Assert.Empty(Ui.Shown);
                    // Loading a good file shows no message and leaves btn_pfx enabled for the
                    // registration that follows.
                    Assert.True(Ui.Get<Button>(form, "btn_pfx").Enabled);
                    Ui.Answer(() => Ui.Click(form, "btn_pfx_Click"), Register);
                    Assert.Equal(new[] { "Test Signer", Signer.SerialNumber, "signer@example.test", Signer.NotAfter.ToString() }, registered);
                }
        }

        [Fact]
        public void AnEmptyStoreSaysSo()
        {
            Ui.WithoutStore(() =>
            {
                using (var form = new new_registerdsc())
                {
                    form.Show();
                    Ui.Get<RadioButton>(form, "radioButton1").Checked = true;
                    // Inside Ui.WithoutStore, checking radioButton1 is expected to put this text
                    // in the label.
                    Assert.Equal("No digital certificates was found on Microsoft Certificate Store", Ui.Get<Label>(form, "labelCertificates").Text);
                }
            });
        }
    }
}
