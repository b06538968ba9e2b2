using System;
using System.Windows.Forms;

namespace PDFSIGNMAN_lite
{
    /// <summary>
    /// Asks for one file's password in the bulk window. OK hands the typed text back; an empty text
    /// clears the password.
    /// </summary>
    public partial class frm_setpassword : Form
    {
        public string EnteredPassword { get; private set; }

        public frm_setpassword(string currentPassword)
        {
            InitializeComponent();
            txt_password.Text = currentPassword ?? "";
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            EnteredPassword = txt_password.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
