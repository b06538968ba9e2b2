using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace PDFSIGNMAN_lite
{
    /// <summary>
    /// Edits one auto_profile row for the bulk window. Each combo's index is the code that
    /// new_signbulk.ApplyProfileSettings reads, and every value is saved as text ("True"/"False", digits).
    /// </summary>
    public partial class new_profile : Form
    {
        /// <summary>The auto_profile columns after autoid, in table order.</summary>
        protected static readonly string[] Columns = { "profile_name", "image_type", "image_path", "font_type", "font_size",
            "sign_position", "sign_x", "sign_y", "sign_h", "sign_w", "page_mode", "page_no", "green_mark", "certify_doc",
            "certify_type", "hash_algo", "chk_reason", "reason_text", "chk_location", "location_text", "chk_signname",
            "signname_label", "chk_fulldetail", "chk_date", "date_label", "date_type", "chk_righttoleft", "chk_other",
            "other_label", "other_text", "description" };

        protected const string ConnectionString = "Data Source=pdfsignman.sqllite;Version=3;New=True;Compress=True;";

        public new_profile()
        {
            InitializeComponent();
        }

        private void new_profile_Load(object sender, EventArgs e)
        {
            cmb_imagetype.SelectedIndex = 0;
            cmb_font.SelectedIndex = 0;
            cmb_position.SelectedIndex = 0;
            cmb_pagemode.SelectedIndex = 0;
            cmb_certifytype.SelectedIndex = 0;
            cmb_hash.SelectedIndex = 1;
            cmb_dateformat.SelectedIndex = 0;
            LoadProfile();
        }

        protected virtual void LoadProfile()
        {
        }

        /// <summary>The controls' values in the order of Columns.</summary>
        protected string[] ProfileValues()
        {
            return new string[] { txt_profilename.Text, cmb_imagetype.SelectedIndex.ToString(), txt_imagepath.Text,
                cmb_font.SelectedIndex.ToString(), num_fontsize.Value.ToString("0"), cmb_position.SelectedIndex.ToString(),
                num_x.Value.ToString("0"), num_y.Value.ToString("0"), num_height.Value.ToString("0"), num_width.Value.ToString("0"),
                cmb_pagemode.SelectedIndex.ToString(), num_pageno.Value.ToString("0"), chk_greenmark.Checked.ToString(),
                chk_certify.Checked.ToString(), cmb_certifytype.SelectedIndex.ToString(), cmb_hash.SelectedIndex.ToString(),
                chk_reason.Checked.ToString(), txt_reason.Text, chk_location.Checked.ToString(), txt_location.Text,
                chk_signname.Checked.ToString(), txt_signnamelabel.Text, chk_fulldetail.Checked.ToString(), chk_date.Checked.ToString(),
                txt_datelabel.Text, cmb_dateformat.Text, chk_rtl.Checked.ToString(), chk_other.Checked.ToString(),
                txt_otherlabel.Text, txt_othertext.Text, txt_description.Text };
        }

        /// <summary>Sets the controls from an auto_profile row read with SELECT *.</summary>
        protected void ShowProfile(SQLiteDataReader reader)
        {
            txt_profilename.Text = reader.GetString(1);
            cmb_imagetype.SelectedIndex = Convert.ToInt32(reader.GetString(2));
            txt_imagepath.Text = reader.GetString(3);
            cmb_font.SelectedIndex = Convert.ToInt32(reader.GetString(4));
            num_fontsize.Value = Convert.ToInt32(reader.GetString(5));
            cmb_position.SelectedIndex = Convert.ToInt32(reader.GetString(6));
            num_x.Value = Convert.ToInt32(reader.GetString(7));
            num_y.Value = Convert.ToInt32(reader.GetString(8));
            num_height.Value = Convert.ToInt32(reader.GetString(9));
            num_width.Value = Convert.ToInt32(reader.GetString(10));
            cmb_pagemode.SelectedIndex = Convert.ToInt32(reader.GetString(11));
            num_pageno.Value = Convert.ToInt32(reader.GetString(12));
            chk_greenmark.Checked = Convert.ToBoolean(reader.GetString(13));
            chk_certify.Checked = Convert.ToBoolean(reader.GetString(14));
            cmb_certifytype.SelectedIndex = Convert.ToInt32(reader.GetString(15));
            cmb_hash.SelectedIndex = Convert.ToInt32(reader.GetString(16));
            chk_reason.Checked = Convert.ToBoolean(reader.GetString(17));
            txt_reason.Text = reader.GetString(18);
            chk_location.Checked = Convert.ToBoolean(reader.GetString(19));
            txt_location.Text = reader.GetString(20);
            chk_signname.Checked = Convert.ToBoolean(reader.GetString(21));
            txt_signnamelabel.Text = reader.GetString(22);
            chk_fulldetail.Checked = Convert.ToBoolean(reader.GetString(23));
            chk_date.Checked = Convert.ToBoolean(reader.GetString(24));
            txt_datelabel.Text = reader.GetString(25);
            cmb_dateformat.Text = reader.GetString(26);
            chk_rtl.Checked = Convert.ToBoolean(reader.GetString(27));
            chk_other.Checked = Convert.ToBoolean(reader.GetString(28));
            txt_otherlabel.Text = reader.GetString(29);
            txt_othertext.Text = reader.GetString(30);
            txt_description.Text = reader.GetString(31);
        }

        /// <summary>Inserts a new row; update_profile writes its own row back instead.</summary>
        protected virtual string SaveSql()
        {
            return "INSERT INTO auto_profile (" + string.Join(", ", Columns) + ") VALUES (@" + string.Join(", @", Columns) + ")";
        }

        protected virtual void AddKey(SQLiteCommand cmd)
        {
        }

        private void btn_image_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd1 = new OpenFileDialog();
            ofd1.Filter = "Image File |*.jpg";
            if (ofd1.ShowDialog() == DialogResult.OK) txt_imagepath.Text = ofd1.FileName;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (txt_profilename.Text.Trim() == "")
            {
                MessageBox.Show("Please enter a Profile Name", "No Profile", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            string[] values = ProfileValues();
            using (SQLiteConnection conn = new SQLiteConnection(ConnectionString))
            {
                conn.Open();
                using (SQLiteCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = SaveSql();
                    for (int i = 0; i < Columns.Length; i++) cmd.Parameters.AddWithValue("@" + Columns[i], values[i]);
                    AddKey(cmd);
                    cmd.ExecuteNonQuery();
                }
            }
            MessageBox.Show("Profile Saved", "Profile", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }
    }
}
