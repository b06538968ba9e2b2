/*
 * Drives the new_xmlsignature window through its private click handlers, then checks what they
 * print to the console and write to disk. Every test gets a new shown form and its own temp
 * folder. The constructor first puts the test signer into the current-user store, so token signing
 * has a certificate to pick. button1_Click signs an XML file, either from a PFX file or from the
 * store, and button2_Click reads a CAdES file. Signed XML is read back from test[signed].be in the
 * working directory, not from the temp folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PDFSIGNMAN_lite.newpdfsign;
using Xunit;

namespace Security.Tests
{
    public class XmlWindowTests : IDisposable
    {
        readonly new_xmlsignature form = new new_xmlsignature();
        readonly string dir = Ui.Folder();

        public XmlWindowTests()
        {
            Ui.TokenStore();
            form.Show();
        }

        public void Dispose() => form.Dispose();

        /// <summary>
        /// Swaps Console.Out for a StringWriter only while the handler runs. The finally block puts
        /// the old writer back even if the handler throws, so later tests are not left writing into
        /// this buffer.
        /// </summary>
        string Printed(string handler)
        {
            TextWriter console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try { Ui.Click(form, handler); }
            finally { Console.SetOut(console); }
            return output.ToString();
        }

        /// <summary>
        /// Checking rd_signpfx and filling in the PFX path and password makes button1 sign from the
        /// file, so no store dialog appears; compare the token test below.
        /// </summary>
        string SignXml()
        {
            string input = Path.Combine(dir, "order.xml");
            File.WriteAllText(input, "<order id=\"7\"><item>Paper</item></order>");
            Ui.Get<RadioButton>(form, "rd_signpfx").Checked = true;
            Ui.Get<TextBox>(form, "txt_pfxaddress").Text = Ui.Data("signer.pfx");
            Ui.Get<TextBox>(form, "txt_pfxpassword").Text = "secret";
            Ui.Get<TextBox>(form, "txt_fileaddress").Text = input;
            return Printed("button1_Click");
        }

        [Fact]
        public void Button1SignsTheXmlWithOneEnvelopedSignature()
        {
            string printed = SignXml();
            Assert.Contains("Signatures: 1", printed);
            Assert.Contains("Status: True", printed);
            string signed = File.ReadAllText("test[signed].be");
            Assert.StartsWith("<order id=\"7\"><item>Paper</item><Signature xmlns=\"http://www.w3.org/2000/09/xmldsig#\">", signed);
            Assert.Contains("<X509Certificate>", signed);
            Assert.Contains("<RSAKeyValue>", signed);
        }

        [Fact]
        public void Button1WithTokenSignsWithThePickedCertificate()
        {
            string input = Path.Combine(dir, "order.xml");
            File.WriteAllText(input, "<order id=\"8\"/>");
            Ui.Get<TextBox>(form, "txt_fileaddress").Text = input;
            string printed = null;
            // Here rd_signpfx is left unchecked, so the handler opens a modal window, and
            // Ui.Answer clicks its OK button. The check then compares the embedded certificate
            // with signer.pfx, the same certificate TokenStore added to the store.
            Ui.Answer(() => printed = Printed("button1_Click"), Ui.ClickButton("OK"));
            Assert.Contains("Status: True", printed);
            string certificate = Convert.ToBase64String(new System.Security.Cryptography.X509Certificates.X509Certificate2(Ui.Data("signer.pfx"), "secret").RawData);
            Assert.Contains("<X509Certificate>" + certificate + "</X509Certificate>", File.ReadAllText("test[signed].be"));
        }

        [Fact]
        public void ATamperedXmlFileVerifiesFalse()
        {
            SignXml();
            string tampered = Path.Combine(dir, "tampered.xml");
            // Changing only the item text keeps the Signature element, but the signed content no
            // longer matches its digest.
            File.WriteAllText(tampered, File.ReadAllText("test[signed].be").Replace("Paper", "Steel"));
            Assert.False(new SignLib.XmlSignature("YOUR-SIGNLIB-SERIAL").VerifyDigitalSignature(tampered));
        }

        string Verify(string file)
        {
            Ui.Get<TextBox>(form, "txt_fileaddress").Text = file;
            return Printed("button2_Click");
        }

        [Fact]
        public void Button2ReadsTheCadesSignature()
        {
            string printed = Verify(Ui.Data("signed.p7m"));
            Assert.Equal("Number of signatures: 1", Ui.Get<TextBox>(form, "tb1").Text);
            Assert.Contains("Hash Algorithm: sha256", printed);
            Assert.Contains("Certificate issued by:CN=Security Test CA", printed);
            Assert.Contains("Certificate is valid: True", printed);
            Assert.Contains("Signature Is Valid: True", printed);
            Assert.Matches("Signature Time: .*" + DateTime.Now.Year, printed);
            Assert.Contains("Is Timestamped: False", printed);
        }

        [Fact]
        public void TamperedOrUntrustedCadesFilesAreReported()
        {
            byte[] data = File.ReadAllBytes(Ui.Data("signed.p7m"));
            // Changes one byte, the first 'H' followed by "el", to 'J'. The file keeps its size,
            // but its signed data now differs.
            int at = Enumerable.Range(0, data.Length).First(i => data[i] == (byte)'H' && data[i + 1] == (byte)'e' && data[i + 2] == (byte)'l');
            data[at] = (byte)'J';
            string tampered = Path.Combine(dir, "tampered.p7m");
            File.WriteAllBytes(tampered, data);
            Assert.Contains("Signature Is Valid: False", Verify(tampered));

            // For untrusted.p7m the signature itself checks out while its certificate does not, so
            // the two results are reported on separate lines.
            string untrusted = Verify(Ui.Data("untrusted.p7m"));
            Assert.Contains("Certificate is valid: False", untrusted);
            Assert.Contains("Signature Is Valid: True", untrusted);
        }
    }
}
