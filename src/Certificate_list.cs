using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace PDFSIGNMAN_lite
{
    /// <summary>
    /// Lists the current user's certificates that hold a private key (a USB token's certificates appear
    /// there). OK hands the chosen one back in selectedSigningCert; Cancel leaves it null.
    /// </summary>
    public partial class Certificate_list : Form
    {
        private X509Certificate2Collection signingCerts = new X509Certificate2Collection();
        public X509Certificate2 selectedSigningCert = null;

        public Certificate_list()
        {
            InitializeComponent();
        }

        private void Certificate_list_Load(object sender, EventArgs e)
        {
            X509Store store = new X509Store(StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            foreach (X509Certificate2 cert in store.Certificates)
            {
                if (!cert.HasPrivateKey) continue;
                signingCerts.Add(cert);
                lst_certificates.Items.Add(cert.GetNameInfo(X509NameType.SimpleName, false) + " valid until " + cert.NotAfter.ToShortDateString());
            }
            store.Close();
            if (lst_certificates.Items.Count > 0) lst_certificates.SelectedIndex = 0;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (lst_certificates.SelectedIndex < 0) return;
            selectedSigningCert = signingCerts[lst_certificates.SelectedIndex];
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
