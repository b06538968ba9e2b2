/*
 * Lets the user pick a digital-signature certificate, either from the current user's certificate
 * store or from a PFX file, and passes its details to a Register_dsc dialog. Both sources write
 * into the shared signingCerts collection and then copy the chosen certificate's name, serial
 * number, email and expiry into four hidden labels. The Register buttons read only those labels,
 * so a certificate has to be selected or loaded before they have anything to pass on. The two
 * radio buttons switch which panel is enabled, and choosing the store option is what fills the
 * drop-down list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using System.Security.Policy;    

using SignLib;

using System.Security.Cryptography;

using System.Net.NetworkInformation;
using System.Security.Principal;
using System.Runtime.Remoting.Lifetime;
using System.Data.SQLite;

using Syncfusion.Pdf;
using Syncfusion.Pdf.Parsing;
using System.Drawing.Printing;

using Microsoft.Win32;



namespace PDFSIGNMAN_lite.newpdfsign
{
    public class new_registerdsc : Form
    {
        private Panel panel_heading;
        private Label label10;
        /// <summary>
        /// Public and hidden at runtime, like lbl_name, lbl_emailid and lbl_serialno. These four
        /// labels carry the chosen certificate's fields from selection or loading through to the
        /// Register dialog.
        /// </summary>
        public Label lbl_valid;
        private Button btn_updatedb;
        public Label lbl_name;
        public Label lbl_emailid;
        public Label lbl_serialno;
        private Panel panel11;
        public Label lbl_statustoken;
        private ComboBox comboBoxCertificates;
        private Button btn_token;
        private Label labelCertificates;
        private Label label29;
        private Panel panel12;
        public Label lbl_statuspfx;
        private Button btn_show;
        private Button btn_pfx;
        private Label label30;
        private TextBox textBoxPFXPassword;
        private TextBox textBoxPFXFile;
        private Button button3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;

        /// <summary>
        /// Holds the result of the last store lookup or PFX load. Drop-down item i describes
        /// signingCerts[i], and the selection handler indexes it on that basis.
        /// </summary>
        X509Certificate2Collection signingCerts = new X509Certificate2Collection();

        private System.ComponentModel.IContainer components = null;

        public new_registerdsc()
        {
            InitializeComponent();
        }

        private void radioButton1_CheckedChanged_1(object sender, EventArgs e)
        {
            // Runs whether the button was checked or unchecked, so the list and summary are reset
            // in both cases before either branch runs.
            comboBoxCertificates.Items.Clear();
            labelCertificates.Text = "Certificate Information is Not Available";

            if (radioButton1.Checked)
            {
                panel11.Enabled = true;
                panel12.Enabled = false;

                // This constructor opens the current user's personal (My) store. Opening it
                // read-only is enough, because certificates are only listed.
                X509Store locStore = new X509Store(StoreLocation.CurrentUser);
                locStore.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadOnly);
                X509Certificate2Collection locCertColl = locStore.Certificates;

                // With validOnly true, Find keeps only certificates that have DigitalSignature key
                // usage and also pass validation, so expired or untrusted ones are left out of the
                // list.
                signingCerts = locCertColl.Find(
                    System.Security.Cryptography.X509Certificates.X509FindType.FindByKeyUsage,
                    System.Security.Cryptography.X509Certificates.X509KeyUsageFlags.DigitalSignature,
                    true);
                locStore.Close();
                foreach (X509Certificate2 signingCert in signingCerts)
                {
                    // Each entry is the subject's simple name, then " valid until ", then the
                    // expiry date in the current culture's short format.
                    comboBoxCertificates.Items.Add(signingCert.GetNameInfo(
                        System.Security.Cryptography.X509Certificates.X509NameType.SimpleName,
                        false) + " valid until " + signingCert.NotAfter.ToShortDateString());
                }

                if (comboBoxCertificates.Items.Count > 0)
                {
                    // After Items.Clear the index is -1, so setting it to 0 raises
                    // SelectedIndexChanged. That handler fills the hidden labels and enables
                    // btn_token.
                    comboBoxCertificates.SelectedIndex = 0;
                    // GetNameInfo with true reads the issuer rather than the subject. The summary
                    // is therefore the subject name, " issued by ", the issuer name and then the
                    // full subject distinguished name.
                    labelCertificates.Text = signingCerts[comboBoxCertificates.SelectedIndex].GetNameInfo(System.Security.Cryptography.X509Certificates.X509NameType.SimpleName,
                        false) + " issued by " +
                            signingCerts[comboBoxCertificates.SelectedIndex].GetNameInfo(System.Security.Cryptography.X509Certificates.X509NameType.SimpleName, true) + " " +
                            signingCerts[comboBoxCertificates.SelectedIndex].Subject;
                }
                else
                {
                    labelCertificates.Text = "No digital certificates was found on Microsoft Certificate Store";
                }


            }
            else
            {
                panel11.Enabled = false;
                panel12.Enabled = true;
            }
        }

        /// <summary>
        /// Checking one radio button unchecks the other, so both handlers run on every switch.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2.Checked)
            {
                panel11.Enabled = false;
                panel12.Enabled = true;

            }
            else
            {
                panel11.Enabled = true;
                panel12.Enabled = false;
            }

            labelCertificates.Text = "Certificate Information is Not Available";
        }

        private void comboBoxCertificates_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the list has been cleared or is empty. In that case
            // registration stays disabled and the hidden labels keep their earlier text.
            if (comboBoxCertificates.SelectedIndex >= 0)
            {
                labelCertificates.Text = signingCerts[comboBoxCertificates.SelectedIndex].GetNameInfo(System.Security.Cryptography.X509Certificates.X509NameType.SimpleName,
                    false) + " issued by " +
                    signingCerts[comboBoxCertificates.SelectedIndex].GetNameInfo(System.Security.Cryptography.X509Certificates.X509NameType.SimpleName, true) + " " +
                    signingCerts[comboBoxCertificates.SelectedIndex].Subject;
                lbl_name.Text = signingCerts[comboBoxCertificates.SelectedIndex].GetNameInfo(System.Security.Cryptography.X509Certificates.X509NameType.SimpleName, false);
                lbl_serialno.Text = signingCerts[comboBoxCertificates.SelectedIndex].SerialNumber;
                lbl_emailid.Text = signingCerts[comboBoxCertificates.SelectedIndex].GetNameInfo(System.Security.Cryptography.X509Certificates.X509NameType.EmailName, false);
                // Stored with the full local date and time in the current culture, which is the
                // form Register_dsc receives.
                lbl_valid.Text = signingCerts[comboBoxCertificates.SelectedIndex].NotAfter.ToString();
                btn_token.Enabled = true;
            }
            else
            {
                btn_token.Enabled = false;
            }
        }

        private void btn_token_Click(object sender, EventArgs e)
        {
            // The dialog is shown modally and disposed once it closes. It only receives text
            // copied from the hidden labels, never the certificate object.
            using (Register_dsc rd = new Register_dsc())
            {
                rd.txt_certserialno.Text = lbl_serialno.Text;
                rd.txt_cname.Text = lbl_name.Text;
                rd.txt_email.Text = lbl_emailid.Text;
                rd.lbl_valid.Text = lbl_valid.Text;

                rd.ShowDialog();
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Only records the chosen path. Loading happens later through btn_show or btn_pfx, and
            // the read-only text box can be filled only this way.
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Multiselect = false;
            dlg.Filter = "PFX digital certificates *.pfx|*.pfx";
            dlg.Title = "Select the PFX certificate";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                textBoxPFXFile.Text = dlg.FileName;
            }
        }

        private void btn_show_Click(object sender, EventArgs e)
        {


            // Loads and shows the PFX details without opening the Register dialog.
            loadpfxdetails();
        }

        private void btn_pfx_Click(object sender, EventArgs e)
        {
            // The PFX is loaded here too, so the values passed are this file's. A load that fails
            // leaves the labels empty and opens no dialog.
            if (textBoxPFXFile.Text.Trim() != "" && textBoxPFXPassword.Text != "")
            {
                loadpfxdetails();
                if (lbl_serialno.Text == "")
                    return;
                using (Register_dsc rd = new Register_dsc())
                {
                    rd.txt_certserialno.Text = lbl_serialno.Text;
                    rd.txt_cname.Text = lbl_name.Text;
                    rd.txt_email.Text = lbl_emailid.Text;
                    rd.lbl_valid.Text = lbl_valid.Text;
                    rd.ShowDialog();
                }

            }
        }


        /// <summary>
        /// Needs a non-blank path and a non-empty password, and otherwise does nothing at all. Only
        /// the first matching certificate in the file is used.
        /// </summary>
        private void loadpfxdetails()
        {
            if (textBoxPFXFile.Text.Trim() != "" && textBoxPFXPassword.Text != "")
            {
                X509Certificate2Collection certificates = new X509Certificate2Collection();
                // Cleared first, so a failed load leaves no earlier certificate's values behind.
                lbl_name.Text = lbl_serialno.Text = lbl_emailid.Text = lbl_valid.Text = "";

                try
                {
                    // PersistKeySet keeps the imported private key in the key store. A wrong
                    // password or an unreadable file throws here, and the exception is handled
                    // below.
                    certificates.Import(textBoxPFXFile.Text, textBoxPFXPassword.Text, X509KeyStorageFlags.PersistKeySet);

                    signingCerts = certificates.Find(System.Security.Cryptography.X509Certificates.X509FindType.FindByKeyUsage, System.Security.Cryptography.X509Certificates.X509KeyUsageFlags.DigitalSignature, true);
                    // The Find call uses the same key-usage and validity test as the store lookup.
                    if (signingCerts.Count > 0)
                    {
                        labelCertificates.Text = signingCerts[0].GetNameInfo(System.Security.Cryptography.X509Certificates.X509NameType.SimpleName, false) + " issued by " +
                        signingCerts[0].GetNameInfo(System.Security.Cryptography.X509Certificates.X509NameType.SimpleName, true) + " " +
                        signingCerts[0].Subject;

                        lbl_name.Text = signingCerts[0].GetNameInfo(System.Security.Cryptography.X509Certificates.X509NameType.SimpleName, false);
                        lbl_serialno.Text = signingCerts[0].SerialNumber;
                        lbl_emailid.Text = signingCerts[0].GetNameInfo(System.Security.Cryptography.X509Certificates.X509NameType.EmailName, false);
                        lbl_valid.Text = signingCerts[0].NotAfter.ToString();
                        btn_pfx.Enabled = true;
                    }
                    else
                    {
                        // A PFX that decrypts but holds no valid signing certificate clears the
                        // path, so the user has to pick a file again. It also disables btn_pfx
                        // until a later load succeeds.
                        MessageBox.Show("File not valid for digital signature , Please select valid file", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        textBoxPFXFile.Text = "";
                        labelCertificates.Text = "Certificate Information is Not Available";
                        btn_pfx.Enabled = false;
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // A failed import leaves signingCerts as it was before, and the labels empty.
                    MessageBox.Show("Certificate error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Disposes any designer-created components and then releases the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Neither radio button starts checked, so both panels are enabled until the user chooses
        /// one. btn_token starts disabled until a certificate is selected, and the password box
        /// hides its text and accepts at most 50 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_heading = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.lbl_valid = new System.Windows.Forms.Label();
            this.btn_updatedb = new System.Windows.Forms.Button();
            this.lbl_name = new System.Windows.Forms.Label();
            this.lbl_emailid = new System.Windows.Forms.Label();
            this.lbl_serialno = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.lbl_statustoken = new System.Windows.Forms.Label();
            this.comboBoxCertificates = new System.Windows.Forms.ComboBox();
            this.btn_token = new System.Windows.Forms.Button();
            this.labelCertificates = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.lbl_statuspfx = new System.Windows.Forms.Label();
            this.btn_show = new System.Windows.Forms.Button();
            this.btn_pfx = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.textBoxPFXPassword = new System.Windows.Forms.TextBox();
            this.textBoxPFXFile = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.panel_heading.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_heading
            // 
            this.panel_heading.BackColor = System.Drawing.Color.White;
            this.panel_heading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel_heading.Controls.Add(this.label10);
            this.panel_heading.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_heading.Location = new System.Drawing.Point(0, 0);
            this.panel_heading.Name = "panel_heading";
            this.panel_heading.Size = new System.Drawing.Size(930, 54);
            this.panel_heading.TabIndex = 92;
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Font = new System.Drawing.Font("Elephant", 27.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(930, 54);
            this.label10.TabIndex = 0;
            this.label10.Text = "Register DSC";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_valid
            // 
            this.lbl_valid.AutoSize = true;
            this.lbl_valid.Location = new System.Drawing.Point(402, 249);
            this.lbl_valid.Name = "lbl_valid";
            this.lbl_valid.Size = new System.Drawing.Size(45, 13);
            this.lbl_valid.TabIndex = 103;
            this.lbl_valid.Text = "lbl_valid";
            this.lbl_valid.Visible = false;
            // 
            // btn_updatedb
            // 
            this.btn_updatedb.BackColor = System.Drawing.Color.Maroon;
            this.btn_updatedb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_updatedb.ForeColor = System.Drawing.Color.White;
            this.btn_updatedb.Location = new System.Drawing.Point(242, 519);
            this.btn_updatedb.Name = "btn_updatedb";
            this.btn_updatedb.Size = new System.Drawing.Size(121, 28);
            this.btn_updatedb.TabIndex = 102;
            this.btn_updatedb.Text = "Update";
            this.btn_updatedb.UseVisualStyleBackColor = false;
            this.btn_updatedb.Visible = false;
            // 
            // lbl_name
            // 
            this.lbl_name.AutoSize = true;
            this.lbl_name.Location = new System.Drawing.Point(470, 249);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(49, 13);
            this.lbl_name.TabIndex = 101;
            this.lbl_name.Text = "lbl_name";
            this.lbl_name.Visible = false;
            // 
            // lbl_emailid
            // 
            this.lbl_emailid.AutoSize = true;
            this.lbl_emailid.Location = new System.Drawing.Point(647, 249);
            this.lbl_emailid.Name = "lbl_emailid";
            this.lbl_emailid.Size = new System.Drawing.Size(55, 13);
            this.lbl_emailid.TabIndex = 100;
            this.lbl_emailid.Text = "lbl_emailid";
            this.lbl_emailid.Visible = false;
            // 
            // lbl_serialno
            // 
            this.lbl_serialno.AutoSize = true;
            this.lbl_serialno.Location = new System.Drawing.Point(554, 249);
            this.lbl_serialno.Name = "lbl_serialno";
            this.lbl_serialno.Size = new System.Drawing.Size(59, 13);
            this.lbl_serialno.TabIndex = 99;
            this.lbl_serialno.Text = "lbl_serialno";
            this.lbl_serialno.Visible = false;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Moccasin;
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.lbl_statustoken);
            this.panel11.Controls.Add(this.comboBoxCertificates);
            this.panel11.Controls.Add(this.btn_token);
            this.panel11.Location = new System.Drawing.Point(242, 132);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(499, 114);
            this.panel11.TabIndex = 98;
            // 
            // lbl_statustoken
            // 
            this.lbl_statustoken.AutoSize = true;
            this.lbl_statustoken.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_statustoken.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_statustoken.Location = new System.Drawing.Point(27, 62);
            this.lbl_statustoken.Name = "lbl_statustoken";
            this.lbl_statustoken.Size = new System.Drawing.Size(54, 16);
            this.lbl_statustoken.TabIndex = 15;
            this.lbl_statustoken.Text = "label28";
            this.lbl_statustoken.Visible = false;
            // 
            // comboBoxCertificates
            // 
            this.comboBoxCertificates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCertificates.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxCertificates.FormattingEnabled = true;
            this.comboBoxCertificates.Location = new System.Drawing.Point(20, 12);
            this.comboBoxCertificates.Name = "comboBoxCertificates";
            this.comboBoxCertificates.Size = new System.Drawing.Size(463, 28);
            this.comboBoxCertificates.TabIndex = 0;
            this.comboBoxCertificates.SelectedIndexChanged += new System.EventHandler(this.comboBoxCertificates_SelectedIndexChanged);
            // 
            // btn_token
            // 
            this.btn_token.BackColor = System.Drawing.Color.Maroon;
            this.btn_token.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_token.ForeColor = System.Drawing.Color.White;
            this.btn_token.Enabled = false;
            this.btn_token.Location = new System.Drawing.Point(357, 50);
            this.btn_token.Name = "btn_token";
            this.btn_token.Size = new System.Drawing.Size(120, 28);
            this.btn_token.TabIndex = 8;
            this.btn_token.Text = "Register";
            this.btn_token.UseVisualStyleBackColor = false;
            this.btn_token.Click += new System.EventHandler(this.btn_token_Click);
            // 
            // labelCertificates
            // 
            this.labelCertificates.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.labelCertificates.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCertificates.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCertificates.ForeColor = System.Drawing.Color.Maroon;
            this.labelCertificates.Location = new System.Drawing.Point(242, 416);
            this.labelCertificates.Name = "labelCertificates";
            this.labelCertificates.Size = new System.Drawing.Size(499, 96);
            this.labelCertificates.TabIndex = 97;
            this.labelCertificates.Text = "Certificate Information is Not Available";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(83, 430);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(150, 17);
            this.label29.TabIndex = 96;
            this.label29.Text = "Certificate Information";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.SkyBlue;
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.lbl_statuspfx);
            this.panel12.Controls.Add(this.btn_show);
            this.panel12.Controls.Add(this.btn_pfx);
            this.panel12.Controls.Add(this.label30);
            this.panel12.Controls.Add(this.textBoxPFXPassword);
            this.panel12.Controls.Add(this.textBoxPFXFile);
            this.panel12.Controls.Add(this.button3);
            this.panel12.Location = new System.Drawing.Point(242, 275);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(499, 114);
            this.panel12.TabIndex = 95;
            // 
            // lbl_statuspfx
            // 
            this.lbl_statuspfx.AutoSize = true;
            this.lbl_statuspfx.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_statuspfx.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_statuspfx.Location = new System.Drawing.Point(27, 96);
            this.lbl_statuspfx.Name = "lbl_statuspfx";
            this.lbl_statuspfx.Size = new System.Drawing.Size(54, 16);
            this.lbl_statuspfx.TabIndex = 16;
            this.lbl_statuspfx.Text = "label28";
            this.lbl_statuspfx.Visible = false;
            // 
            // btn_show
            // 
            this.btn_show.Location = new System.Drawing.Point(266, 59);
            this.btn_show.Name = "btn_show";
            this.btn_show.Size = new System.Drawing.Size(69, 24);
            this.btn_show.TabIndex = 10;
            this.btn_show.Text = "Load";
            this.btn_show.UseVisualStyleBackColor = true;
            this.btn_show.Click += new System.EventHandler(this.btn_show_Click);
            // 
            // btn_pfx
            // 
            this.btn_pfx.BackColor = System.Drawing.Color.Maroon;
            this.btn_pfx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_pfx.ForeColor = System.Drawing.Color.White;
            this.btn_pfx.Location = new System.Drawing.Point(357, 59);
            this.btn_pfx.Name = "btn_pfx";
            this.btn_pfx.Size = new System.Drawing.Size(121, 28);
            this.btn_pfx.TabIndex = 9;
            this.btn_pfx.Text = "Register";
            this.btn_pfx.UseVisualStyleBackColor = false;
            this.btn_pfx.Click += new System.EventHandler(this.btn_pfx_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(27, 62);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(96, 16);
            this.label30.TabIndex = 3;
            this.label30.Text = "PFX Password";
            // 
            // textBoxPFXPassword
            // 
            this.textBoxPFXPassword.Location = new System.Drawing.Point(129, 59);
            this.textBoxPFXPassword.MaxLength = 50;
            this.textBoxPFXPassword.Name = "textBoxPFXPassword";
            this.textBoxPFXPassword.Size = new System.Drawing.Size(116, 20);
            this.textBoxPFXPassword.TabIndex = 2;
            this.textBoxPFXPassword.UseSystemPasswordChar = true;
            // 
            // textBoxPFXFile
            // 
            this.textBoxPFXFile.Location = new System.Drawing.Point(86, 24);
            this.textBoxPFXFile.Name = "textBoxPFXFile";
            this.textBoxPFXFile.ReadOnly = true;
            this.textBoxPFXFile.Size = new System.Drawing.Size(390, 20);
            this.textBoxPFXFile.TabIndex = 1;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(30, 22);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(37, 23);
            this.button3.TabIndex = 0;
            this.button3.Text = ".....";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton2.Location = new System.Drawing.Point(86, 297);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(135, 22);
            this.radioButton2.TabIndex = 94;
            this.radioButton2.Text = "From PFX File";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.radioButton1.Location = new System.Drawing.Point(86, 159);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(112, 22);
            this.radioButton1.TabIndex = 93;
            this.radioButton1.Text = "From Store";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged_1);
            // 
            // new_registerdsc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 627);
            this.Controls.Add(this.lbl_valid);
            this.Controls.Add(this.btn_updatedb);
            this.Controls.Add(this.lbl_name);
            this.Controls.Add(this.lbl_emailid);
            this.Controls.Add(this.lbl_serialno);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.labelCertificates);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.panel_heading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "new_registerdsc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "new_registerdsc";
            this.panel_heading.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
