/*
 * Signs a chosen file with an XML signature, using either a certificate picked from a token list
 * or a pfx file plus password, and can also read CAdES signatures from a file. The user must pick
 * the input file with Browse first. In pfx mode, the user must also pick the pfx file, whose path
 * is kept in a hidden text box. Most output goes to the console, and only the signature count
 * appears in tb1.
 */
using Newtonsoft.Json;
using SignLib;
using SignLib.Cades;
using SignLib.Certificates;
using System;
using System.Windows.Forms;

namespace PDFSIGNMAN_lite.newpdfsign
{
    public partial class new_xmlsignature : Form
    {
        public new_xmlsignature()
        {
            InitializeComponent();
        }

        private void new_xmlsignature_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Signs the chosen file with the token or pfx certificate into a fixed file name in the
        /// working directory. It then reads that same file back to count and verify its signatures.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Every SignLib object in this form is built with the same serial string.
            XmlSignature sg = new XmlSignature("YOUR-SIGNLIB-SERIAL");
            if (rd_signtoken.Checked)
            {
                // The token's certificate is picked in Certificate_list; Cancel signs nothing.
                using (Certificate_list cf = new Certificate_list())
                {
                    cf.ShowDialog();
                    // The selected certificate is read while the dialog object is still inside the
                    // using block, before it is disposed.
                    sg.DigitalSignatureCertificate = cf.selectedSigningCert;
                }
                if (sg.DigitalSignatureCertificate == null)
                    return;
            }
            else
            {
                // The path comes from the hidden txt_pfxaddress box, which only Btn_openpfx fills,
                // and the password comes from txt_pfxpassword.
                sg.DigitalSignatureCertificate = DigitalCertificate.LoadCertificate(txt_pfxaddress.Text, txt_pfxpassword.Text);
            }
            // Both flags embed key and certificate details in the produced signature.
            sg.IncludeKeyInfo = true;
            sg.IncludeSignatureCertificate = true;
            // The output name is relative, so it resolves against the process's current directory,
            // not the input file's folder.
            sg.ApplyDigitalSignature(txt_fileaddress.Text, "test[signed].be");

            // A separate XmlSignature reads the output file back, and its results go to the
            // console, not to tb1.
            XmlSignature verify = new XmlSignature("YOUR-SIGNLIB-SERIAL");
            Console.WriteLine("Signatures: " + verify.GetNumberOfSignatures("test[signed].be"));
            Console.WriteLine("Status: " + verify.VerifyDigitalSignature("test[signed].be"));
            

        }

        private void rd_signpfx_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts with the Token option checked and panel_pfx disabled, so the pfx
            // controls work only while pfx mode is selected.
            if (rd_signpfx.Checked == true)
                panel_pfx.Enabled = true;
            else
                panel_pfx.Enabled = false;
        }

        private void Btn_openpfx_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Multiselect = false;
            openFileDialog1.Filter = "PFX digital certificates *.pfx|*.pfx";
            openFileDialog1.Title = "Select the PFX certificate";

            // Cancelling leaves any previously chosen pfx path in place.
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;

            txt_pfxaddress.Text = openFileDialog1.FileName;
        }

        private void btn_browse_Click(object sender, EventArgs e)
        {
            // No filter is set, so any file type can be chosen.
            OpenFileDialog openfiledialog = new OpenFileDialog();
            if(openfiledialog.ShowDialog() == DialogResult.OK)
            {
                txt_fileaddress.Text = openfiledialog.FileName;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            CadesVerify verify;
            // Reads CAdES signatures from the file chosen with Browse.
            verify = new CadesVerify(txt_fileaddress.Text,"YOUR-SIGNLIB-SERIAL");

            // Only the count goes to tb1, and the per-signature details below go to the console.
            tb1.Text = "Number of signatures: " + verify.Signatures.Count;

            foreach (CadesSignatureInfo sig in verify.Signatures)
            {
                Console.WriteLine("Hash Algorithm: " + sig.HashAlgorithm.FriendlyName);
                Console.WriteLine("Signature Certificate Information");
                Console.WriteLine("Certificate issued by:" + sig.SignatureCertificate.Issuer);
                Console.WriteLine("Certificate will expire on: " + sig.SignatureCertificate.NotAfter);
                // Checks the certificate's whole chain, separately from the signature validity
                // printed next.
                Console.WriteLine("Certificate is valid: " + DigitalCertificate.VerifyDigitalCertificate(sig.SignatureCertificate, VerificationType.CheckEntireChain));
                Console.WriteLine("Signature Is Valid: " + sig.SignatureIsValid);
                Console.WriteLine("Signature Time: " + sig.SignatureTime.ToLocalTime());
                Console.WriteLine("Is Timestamped: " + sig.SignatureIsTimestamped);
                // TimestampInfo is read only when the signature reports a timestamp.
                if (sig.SignatureIsTimestamped)
                {
                    Console.WriteLine("Hash Algorithm: " + sig.TimestampInfo.HashAlgorithm.FriendlyName);
                    Console.WriteLine("Is TimestampAltered: " + sig.TimestampInfo.IsTimestampAltered);
                    Console.WriteLine("TimestampSerial Number: " + sig.TimestampInfo.SerialNumber);
                    Console.WriteLine("TSA Certificate: " + sig.TimestampInfo.TsaCertificate.Subject);
                }
            }
        }
    }
}
