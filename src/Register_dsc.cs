using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace PDFSIGNMAN_lite
{
    /// <summary>
    /// Shows the chosen certificate's name, serial number, email and validity, which the caller writes
    /// into the public boxes, and Register saves them as a dsc_register row.
    /// </summary>
    public partial class Register_dsc : Form
    {
        public Register_dsc()
        {
            InitializeComponent();
        }

        private void btn_register_Click(object sender, EventArgs e)
        {
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=pdfsignman.sqllite;Version=3;New=True;Compress=True;"))
            {
                conn.Open();
                using (SQLiteCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "INSERT INTO dsc_register (dsc_name, dsc_serialno, dsc_email, dsc_validtill) VALUES (@name, @serial, @email, @valid)";
                    cmd.Parameters.AddWithValue("@name", txt_cname.Text);
                    cmd.Parameters.AddWithValue("@serial", txt_certserialno.Text);
                    cmd.Parameters.AddWithValue("@email", txt_email.Text);
                    cmd.Parameters.AddWithValue("@valid", lbl_valid.Text);
                    cmd.ExecuteNonQuery();
                }
            }
            MessageBox.Show("DSC Registered Successfully", "Register DSC", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }
    }
}
