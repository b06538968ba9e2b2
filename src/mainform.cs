/*
 * Runs a Windows Forms window that signs a list of PDF files with SignLib and writes a signed copy
 * of each. The File tab fills dgv_filelist with paths, Sign & Save (button4_Click) gets a
 * certificate from the token dialog or a PFX file, and SignPdf then BuildPDFSignatureObject turn
 * each row into an output file, reading the Appearance tab's controls as they stand at that
 * moment. Settings are kept as small text files in the defaults folder: txtsetting_update writes
 * them and txtsetting_default reads them back at load, so the two must agree on file names and
 * line order. The Signature tab lists certificates from the current user's store or from a PFX
 * file and passes the chosen one's details to the Register_dsc dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using SignLib;
using SignLib.Pdf;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace PDFSIGNMAN_lite
{
    /// <summary>
    /// Main window; all state lives in its controls and a few fields, and each handler reads the
    /// controls directly when it runs.
    /// </summary>
    public class mainform : Form
    {
       
        System.Data.SQLite.SQLiteConnection sql_con;
        System.Data.SQLite.SQLiteCommand sql_cmd;
        System.Data.SQLite.SQLiteDataAdapter DB;
        private bool registersw = false;
        private string compcoder = string.Empty;
        private String saved_key = string.Empty;


        DataSet DS = new DataSet();
        DataTable DT = new DataTable();
        
        

      
        private string field_name = string.Empty;
        /// <summary>
        /// Paths of the row being signed in button4_Click; they are overwritten for every row and
        /// are only meaningful inside that loop.
        /// </summary>
        private string SourcePdfFileName = string.Empty;
        private string DestPdfFileName = string.Empty;
        private Label label25;
        private Panel panel_image;
        private Label label24;
        private Button btn_logo;
        private ToolTip toolTip1;
        private TextBox textBoxImageFile;
        private PictureBox picbox_logo;
        private ComboBox cmb_reason;
        private CheckBox chk_sign;
        private TextBox txt_capsigndate;
        private TextBox txt_location;
        private Label label2;
        private ComboBox cmb_signformat;
        private CheckBox chk_date;
        private TextBox txt_capsign;
        private TextBox txt_othertext;
        private CheckBox chk_rtl;
        private CheckBox chk_other;
        private CheckBox chk_certdet;
        private Label label3;
        private NumericUpDown numdown_size;
        private CheckBox chk_location;
        private CheckBox chk_reason;
        private Panel panel10;
        private Label label19;
        private CheckBox chk_signvalid;
        private ComboBox cmb_certify;
        private CheckBox chk_certifydoc;
        private Label label21;
        private Label label22;
        private ColorDialog colorDialog1;
        private DateTimePicker dt_sysdatemain;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewButtonColumn dataGridViewButtonColumn1;
        private DataGridView dgv_splitfile;
        private RadioButton rd_all;
        private RadioButton rd_part;
        private TextBox txt_nopage;
        private RadioButton rd_last;
        private RadioButton rd_first;
        private Label label23;
        private TextBox txt_left;
        private ComboBox cmb_signfont;
        private TextBox txt_right;
        private Panel panel4;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private Label label14;
        private TextBox txt_bottom;
        private Label label15;
        private TextBox txt_top;
        private Label label12;
        private Label label10;
        private ComboBox cmb_signdet;
        private Panel panel3;
        private Label label13;
        private Label label9;
        private Panel panel9;
        private Button Btn_openpfx;
        private TextBox txt_capreason;
        private Button button2;
        private RadioButton rd_visno;
        private Label label26;
        private Panel panel6;
        private Panel panel_pfx;
        private Label label27;
        private TextBox txt_pfxpassword;
        private TextBox txt_pfxaddress;
        private RadioButton rd_signpfx;
        private RadioButton rd_signtoken;
        private RadioButton rd_visyes;
        private Label lbl_totselfile;
        private Label label18;
        private Button button1;
        private Label label16;
        private TextBox txt_password;
        private Button btn_savedefault;
        private Label label11;
        private Panel panel5;
        private Panel panel1;
        private Button btn_destloc;
        private Button button4;
        private TextBox txt_destaddress;
        private Button btn_folder;
        private Button btn_single;
        private DataGridView dgv_filelist;
        private DataGridViewButtonColumn Column3;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Panel panel8;
        private Panel panel2;
        private Label label7;
        private Label label8;
        private Label label6;
        private Label label5;
        private Label label1;
        private FolderBrowserDialog fbd_1;
        private TabPage tabPage3;
        private Panel panel11;
        private ComboBox comboBoxCertificates;
        private Button btn_token;
        private Label labelCertificates;
        private Label label29;
        private Panel panel12;
        private Button btn_pfx;
        private Label label30;
        private TextBox textBoxPFXPassword;
        private TextBox textBoxPFXFile;
        private Button button3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        public Label lbl_name;
        public Label lbl_emailid;
        public Label lbl_serialno;
        private Button btn_show;
        private Button btn_updatedb;
        public Label lbl_statustoken;
        public Label lbl_statuspfx;
        private ComboBox cmb_position;
        private Panel panel13;
        /// <summary>
        /// Certificates shown on the Signature tab. radioButton1_CheckedChanged fills it from the
        /// store, and a combo item's index is that certificate's index here; loadpfxdetails
        /// replaces it with the certificates of a PFX file.
        /// </summary>
        private X509Certificate2Collection signingCerts = new X509Certificate2Collection();
        public X509Certificate2 selectedSigningCert = null;
        private Label label17;
        private GroupBox groupBox1;
        private Label label4;
        private ComboBox cmb_hashalgo;
        public Label lbl_valid;
        private Label label31;
        private Label label32;
        private Label label20;
        private Label label28;
        private Button button5;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent builds the controls and attaches the handlers; saved defaults are
        /// applied later, in mainform_Load.
        /// </summary>
        public mainform()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets built-in choices first and applies saved defaults last, so the saved values win.
        /// Any exception stops the rest of the method and shows one message; for example, a
        /// malformed number in a default file leaves every later default unapplied.
        /// </summary>
        private void mainform_Load(object sender, EventArgs e)
        {
            try
            {
                txt_othertext.Font = new Font("Mangal", 10);
                // Checking this fires radioButton1_CheckedChanged, which loads the current user's
                // signing certificates into comboBoxCertificates.
                this.radioButton1.Checked = true;
                SetDefaultCombo(cmb_position, 0);
                SetDefaultCombo(cmb_signformat, 0);
                SetDefaultCombo(cmb_signdet, 0);
                // Index 1 is SHA256 in cmb_hashalgo's item list, and BuildPDFSignatureObject maps
                // index 1 to HashAlgorithm.Sha256.
                SetDefaultCombo(cmb_hashalgo, 1);
                SetDefaultCombo(cmb_certify, 0);
                lbl_totselfile.Text = "Total Files: 0";
                
                // The defaults folder has to exist before Save Defaults, because txtsetting_update
                // creates its files inside it and would fail with a missing directory.
                CreateAppDirectory("pdfsignfile");
                CreateAppDirectory("pdfsplitfile");
                CreateAppDirectory("defaults");
                CreateAppDirectory("temp");
                // Starting output folder; txtsetting_default replaces it with the first line of
                // default_save.txt when that file exists.
                txt_destaddress.Text = System.IO.Path.Combine(Application.StartupPath, "pdfsignfile");
                this.textBoxImageFile.Text = string.Empty;
                
                // Runs after the designer values and the defaults above, so anything saved
                // overrides them.
                txtsetting_default();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error initializing form: " + ex.Message);
            }
        }
        /// <summary>
        /// The count check avoids an out-of-range exception: asking for index 1 on a combo with one
        /// item leaves the selection unchanged.
        /// </summary>
        private void SetDefaultCombo(ComboBox cmb, int index)
        {
            if (cmb.Items.Count > index) cmb.SelectedIndex = index;
        }
        /// <summary>
        /// Folders are created under the executable's folder, not the current directory, so they
        /// stay in one place however the program is started.
        /// </summary>
        private void CreateAppDirectory(string folderName)
        {
            string path = System.IO.Path.Combine(Application.StartupPath, folderName);
            if (!System.IO.Directory.Exists(path)) System.IO.Directory.CreateDirectory(path);
        }

        /// <summary>
        /// Adds every chosen PDF as a new row. Nothing checks for paths already listed, so the same
        /// file can appear twice; button4_Click then gives the second copy its own numbered output
        /// name.
        /// </summary>
        private void btn_single_Click(object sender, EventArgs e)
        {
            Stream myStream;
            OpenFileDialog ofd1 = new OpenFileDialog();
            ofd1.Filter = "PDF File |*.pdf";
            ofd1.Multiselect = true;
            DialogResult result1 = ofd1.ShowDialog();
            if (result1 == DialogResult.OK)
            {
                foreach (string SourcePdfFileName in ofd1.FileNames)
                {
                    try
                    {
                        // The stream is only opened and disposed; the row is filled from the
                        // loop's path, not from anything read through the stream.
                        if ((myStream = ofd1.OpenFile()) != null)
                        {
                            using (myStream)
                            {
                                // Rows.Add(1) appends one empty row, so Count - 1 addresses it.
                                // Cell 0 is the hidden "X" column, cell 1 the full path that
                                // button4_Click signs, cell 2 the name without extension used for
                                // the output name; C:\docs\report.pdf gives "C:\docs\report.pdf"
                                // and "report".
                                dgv_filelist.Rows.Add(1);
                                dgv_filelist.Rows[dgv_filelist.Rows.Count - 1].Cells[0].Value = "X";

                                dgv_filelist.Rows[dgv_filelist.Rows.Count - 1].Cells[1].Value = SourcePdfFileName;

                                dgv_filelist.Rows[dgv_filelist.Rows.Count - 1].Cells[2].Value = System.IO.Path.GetFileNameWithoutExtension(SourcePdfFileName);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                    }
                }
            }
            // Counts every row in the grid, including ones added earlier, and also runs when the
            // dialog is cancelled.
            lbl_totselfile.Text = "Total Files:" + dgv_filelist.Rows.Count.ToString();
        }

        /// <summary>
        /// Uses OpenFileDialog as a folder picker: with name and existence checks off, the user can
        /// accept the dummy name "Folder Selection.", and only its directory part is used.
        /// </summary>
        private void btn_folder_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.ValidateNames = false;
            openFileDialog.CheckFileExists = false;
            openFileDialog.CheckPathExists = true;
            openFileDialog.FileName = "Folder Selection.";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Accepting the dummy name while browsing C:\docs gives C:\docs\Folder Selection.,
                // whose directory is C:\docs. GetFiles with no search option lists only that
                // folder's own PDFs, not its subfolders.
                string[] pdffilelist = System.IO.Directory.GetFiles(System.IO.Path.GetDirectoryName(openFileDialog.FileName), "*.pdf");
                foreach (string SourcePdfFileName in pdffilelist)
                {
                    try
                    {
                       
                        dgv_filelist.Rows.Add(1);
                        dgv_filelist.Rows[dgv_filelist.Rows.Count - 1].Cells[0].Value = "X";

                        dgv_filelist.Rows[dgv_filelist.Rows.Count - 1].Cells[1].Value = SourcePdfFileName;

                        dgv_filelist.Rows[dgv_filelist.Rows.Count - 1].Cells[2].Value = System.IO.Path.GetFileNameWithoutExtension(SourcePdfFileName);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                    }
                }

            }
            lbl_totselfile.Text = "Total Files:" + dgv_filelist.Rows.Count.ToString();
        }
        

        /// <summary>
        /// Clears both grids only after a Yes; the count label is refreshed either way.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are You want to reset List", "Reset", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                dgv_filelist.Rows.Clear();
                dgv_splitfile.Rows.Clear();
            }
            lbl_totselfile.Text = "Total Files:" + dgv_filelist.Rows.Count.ToString();
        }

        /// <summary>
        /// Same dummy-name folder trick as btn_folder_Click; the folder ends up in the read-only
        /// txt_destaddress, which button4_Click builds output paths from and Save Defaults stores.
        /// </summary>
        private void btn_destloc_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.ValidateNames = false;
            openFileDialog.CheckFileExists = false;
            openFileDialog.CheckPathExists = true;
            openFileDialog.FileName = "Folder Selection.";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                txt_destaddress.Text = System.IO.Path.GetDirectoryName(openFileDialog.FileName);
            }
        }

        /// <summary>
        /// Explorer's "/open," switch is followed directly by the folder path, so the output folder
        /// opens in a new window.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Process.Start("explorer.exe", "/open," + txt_destaddress.Text);
        }

        /// <summary>
        /// Picks a single .jpg for the signature image and previews it. BuildPDFSignatureObject
        /// reads the image bytes from this path later, only when the display type is one of the
        /// image options.
        /// </summary>
        private void btn_logo_Click(object sender, EventArgs e)
        {
            Stream myStream;
            OpenFileDialog ofd1 = new OpenFileDialog();
            ofd1.Filter = "Image File |*.jpg";
            ofd1.Multiselect =false;
            DialogResult result1 = ofd1.ShowDialog();
            if (result1 == DialogResult.OK)
            {
                
                try
                {
                    if ((myStream = ofd1.OpenFile()) != null)
                    {
                        using (myStream)
                        {

                            textBoxImageFile.Text = ofd1.FileName;
                            this.picbox_logo.Load(textBoxImageFile.Text);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
        }

        private void button8_Click(object sender, EventArgs e)
        {
           

        }

        /// <summary>
        /// The check boxes in this group only enable or disable their edit controls;
        /// BuildPDFSignatureObject decides what to include by the check boxes themselves.
        /// </summary>
        private void chk_sign_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_sign.CheckState == CheckState.Checked)
            {
                txt_capsign.Enabled = true;
            }
            else txt_capsign.Enabled = false;
        }

        private void chk_reason_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_reason.CheckState == CheckState.Checked)
            {
                cmb_reason.Enabled = true;
            }

            else
            {
                cmb_reason.Enabled = false;
            }
        }

        private void chk_location_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_location.CheckState == CheckState.Checked)
            {
                txt_location.Enabled = true;
            }

            else
            {
                txt_location.Enabled = false;
            }
        }

        /// <summary>
        /// The date caption and its format go together: the format text chosen here is passed
        /// straight to DateTime.ToString when the caption is built.
        /// </summary>
        private void chk_date_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_date.CheckState == CheckState.Checked)
            {
                txt_capsigndate.Enabled = true;
                cmb_signformat.Enabled = true;
            }

            else
            {
                txt_capsigndate.Enabled = false;
                cmb_signformat.Enabled = false;
            }
        }

        private void chk_other_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_other.CheckState == CheckState.Checked)
            {
                txt_othertext.Enabled = true;
            }

            else
            {
                txt_othertext.Enabled = false;
            }
        }

        /// <summary>
        /// Index 0 is "Sign Details", the only type without an image, so the image picker is
        /// enabled just for indexes 1 to 3.
        /// </summary>
        private void cmb_signdet_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (cmb_signdet.SelectedIndex > 0)
            {
                panel_image.Enabled = true;
            }
            else panel_image.Enabled = false;
        }

        private void cmb_signfont_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The certify type only matters while the box is checked; BuildPDFSignatureObject checks
        /// the box before reading cmb_certify.
        /// </summary>
        private void chk_certifydoc_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_certifydoc.CheckState == CheckState.Checked) cmb_certify.Enabled = true;
            else cmb_certify.Enabled = false;
        }

        /// <summary>
        /// Writes the current settings so that the next start's txtsetting_default restores them.
        /// </summary>
        private void btn_savedefault_Click(object sender, EventArgs e)
        {

            txtsetting_update();
        }
        /// <summary>
        /// Restores settings from the files txtsetting_update writes, one value per line. A missing
        /// file leaves that control at its current value. Convert.ToInt32, Convert.ToBoolean and
        /// list indexing throw on short or malformed files, and that exception ends this method and
        /// is reported by mainform_Load.
        /// </summary>
        private void txtsetting_default()
        {
            List<string> allLines;
            // The path mixes "\\" and "//"; Windows treats both as separators, so
            // C:\app\defaults//default_save.txt opens C:\app\defaults\default_save.txt.
            if (File.Exists(Application.StartupPath + "\\defaults//default_save.txt"))
            {
                using (FileStream fs = new FileStream(Application.StartupPath + "\\defaults//default_save.txt", System.IO.FileMode.Open))
                {
                    using (StreamReader sr = new StreamReader(fs))
                    {
                        txt_destaddress.Text = sr.ReadLine();
                    }
                }
            }
            
            if (File.Exists(Application.StartupPath + "\\defaults//default_logo.txt"))
            {
                using (FileStream fs = new FileStream(Application.StartupPath + "\\defaults//default_logo.txt", System.IO.FileMode.Open))
                {
                    using (StreamReader sr = new StreamReader(fs))
                    {
                        textBoxImageFile.Text = sr.ReadLine();
                        // A blank line skips the preview. A stored path to a file that no longer
                        // exists makes Load throw, which stops the remaining defaults.
                        if(textBoxImageFile.Text.Trim()!="")
                            this.picbox_logo.Load(textBoxImageFile.Text);
                    }
                }
            }
            
            if (File.Exists(Application.StartupPath + "\\defaults//default_location.txt"))
            {
                using (FileStream fs = new FileStream(Application.StartupPath + "\\defaults//default_location.txt", System.IO.FileMode.Open))
                {
                    using (StreamReader sr = new StreamReader(fs))
                    {
                        txt_location.Text = sr.ReadLine();
                    }
                }
            }
            
            if (File.Exists(Application.StartupPath + "\\defaults//default_reason.txt"))
            {
                using (FileStream fs = new FileStream(Application.StartupPath + "\\defaults//default_reason.txt", System.IO.FileMode.Open))
                {
                    using (StreamReader sr = new StreamReader(fs))
                    {
                        cmb_reason.Text = sr.ReadLine();
                    }
                }
            }
            
            // Four lines in the order txtsetting_update writes them: X, width, Y, height. A file
            // with fewer than four lines makes the indexing below throw.
            if (File.Exists(Application.StartupPath + "\\defaults//default_signbox.txt"))
            {
                allLines = new List<string>();
                using (FileStream fs = new FileStream(Application.StartupPath + "\\defaults//default_signbox.txt", System.IO.FileMode.Open))
                {
                    using (StreamReader sr = new StreamReader(fs))
                    {


                        while (!sr.EndOfStream)
                        {
                            //Read a line from the text file until the end of the file is reached.
                            allLines.Add(sr.ReadLine());
                        }
                    }
                }

                // txt_left sits beside the X label, txt_right beside Width, txt_top beside Y and
                // txt_bottom beside Height; BuildPDFSignatureObject reads them in that sense.
                txt_left.Text = allLines[0];
                txt_right.Text = allLines[1];
                txt_top.Text = allLines[2];
                txt_bottom.Text = allLines[3];
            }
            
            // Only "YES" and "NO" are recognised; anything else, or an empty file, leaves the
            // designer's choice of Yes.
            if (File.Exists(Application.StartupPath + "\\defaults//default_signdis.txt"))
            {
                using (FileStream fs = new FileStream(Application.StartupPath + "\\defaults//default_signdis.txt", System.IO.FileMode.Open))
                {
                    using (StreamReader sr = new StreamReader(fs))
                    {
                        string rd_vis = sr.ReadLine();
                        if(rd_vis=="YES")rd_visyes.Checked = true;
                        else if(rd_vis=="NO") rd_visno.Checked = true;
                    }
                }
            }
            
            // Stores which radio was chosen, not the page number in txt_nopage, so a particular
            // page falls back to the designer value of 1.
            if (File.Exists(Application.StartupPath + "\\defaults//default_signpage.txt"))
            {
                using (FileStream fs = new FileStream(Application.StartupPath + "\\defaults//default_signpage.txt", System.IO.FileMode.Open))
                {
                    using (StreamReader sr = new StreamReader(fs))
                    {
                        string rd_page = sr.ReadLine();
                        if (rd_page == "LAST") rd_last.Checked = true;
                        else if (rd_page == "FIRST") rd_first.Checked = true;
                        else if (rd_page == "PART") rd_part.Checked = true;
                        else if (rd_page == "ALL") rd_all.Checked = true;
                    }
                }
            }
            
            // The letter codes map to cmb_signdet indexes 0 to 3; setting the index fires
            // cmb_signdet_SelectedIndexChanged, which enables or disables the image panel to
            // match.
            if (File.Exists(Application.StartupPath + "\\defaults//default_signtype.txt"))
            {
                using (FileStream fs = new FileStream(Application.StartupPath + "\\defaults//default_signtype.txt", System.IO.FileMode.Open))
                {
                    using (StreamReader sr = new StreamReader(fs))
                    {
                        string rd_page = sr.ReadLine();                        
                        if (rd_page == "D") cmb_signdet.SelectedIndex = 0;
                        else if (rd_page == "ND") cmb_signdet.SelectedIndex = 1;
                        else if (rd_page == "G") cmb_signdet.SelectedIndex = 2;
                        else if (rd_page == "GD") cmb_signdet.SelectedIndex = 3;
                        
                    }
                }
            }
            
            // txtsetting_update writes nothing when the blank font entry is chosen; ReadLine then
            // returns null and Convert.ToInt32(null) gives 0, which restores that blank entry.
            if (File.Exists(Application.StartupPath + "\\defaults//default_font.txt"))
            {
                using (FileStream fs = new FileStream(Application.StartupPath + "\\defaults//default_font.txt", System.IO.FileMode.Open))
                {
                    using (StreamReader sr = new StreamReader(fs))
                    {
                        cmb_signfont.SelectedIndex = Convert.ToInt32(sr.ReadLine());
                    }
                }
            }
            
            // numdown_size accepts 5 to 20; a stored number outside that range makes the Value
            // setter throw.
            if (File.Exists(Application.StartupPath + "\\defaults//default_fontsize.txt"))
            {
                using (FileStream fs = new FileStream(Application.StartupPath + "\\defaults//default_fontsize.txt", System.IO.FileMode.Open))
                {
                    using (StreamReader sr = new StreamReader(fs))
                    {
                        numdown_size.Value = Convert.ToInt32(sr.ReadLine());
                    }
                }
            }
            
            // Setting the position fires cmb_position_SelectedIndexChanged, which enables the
            // coordinate boxes for Custom Location. The next three files are read only inside this
            // branch, so they are ignored when default_boxlocation.txt is missing;
            // txtsetting_update always writes all of them together.
            if (File.Exists(Application.StartupPath + "\\defaults//default_boxlocation.txt"))
            {
                using (FileStream fs = new FileStream(Application.StartupPath + "\\defaults//default_boxlocation.txt", System.IO.FileMode.Open))
                {
                    using (StreamReader sr = new StreamReader(fs))
                    {
                        cmb_position.SelectedIndex = Convert.ToInt32(sr.ReadLine());
                    }
                }
                if (File.Exists(Application.StartupPath + "\\defaults//default_tickdisplay.txt"))
                {
                    using (FileStream fs = new FileStream(Application.StartupPath + "\\defaults//default_tickdisplay.txt", System.IO.FileMode.Open))
                    {
                        using (StreamReader sr = new StreamReader(fs))
                        {
                            // bool.ToString wrote "True" or "False", which Convert.ToBoolean reads
                            // back.
                            chk_signvalid.Checked= Convert.ToBoolean(sr.ReadLine());
                        }
                    }
                }
                if (File.Exists(Application.StartupPath + "\\defaults//default_certtype.txt"))
                {
                    using (FileStream fs = new FileStream(Application.StartupPath + "\\defaults//default_certtype.txt", System.IO.FileMode.Open))
                    {
                        using (StreamReader sr = new StreamReader(fs))
                        {
                            cmb_certify.SelectedIndex = Convert.ToInt32(sr.ReadLine());
                        }
                    }
                }
               
                // Ten lines in the order of the array written at the end of txtsetting_update;
                // indexes 0 to 9 below must stay in that order.
                allLines = new List<string>();
                if (File.Exists(Application.StartupPath + "\\defaults//default_custext.txt"))
                {
                    using (FileStream fs = new FileStream(Application.StartupPath + "\\defaults//default_custext.txt", System.IO.FileMode.Open))
                    {
                        using (StreamReader sr = new StreamReader(fs))
                        {
                            while (!sr.EndOfStream)
                            {
                                //Read a line from the text file until the end of the file is reached.
                                allLines.Add(sr.ReadLine());
                            }
                        }
                    }

                    // Setting Checked fires the CheckedChanged handlers, so the matching caption
                    // boxes are enabled or disabled along with the values.
                    chk_sign.Checked = Convert.ToBoolean(allLines[0]);
                    txt_capsign.Text = allLines[1];
                    chk_certdet.Checked = Convert.ToBoolean(allLines[2]);
                    chk_date.Checked = Convert.ToBoolean(allLines[3]);
                    txt_capsigndate.Text = allLines[4];
                    cmb_signformat.SelectedIndex =Convert.ToInt32(allLines[5]);
                    chk_rtl.Checked = Convert.ToBoolean(allLines[6]);
                    chk_other.Checked = Convert.ToBoolean(allLines[7]);
                    txt_capreason.Text = allLines[8];
                    txt_othertext.Text = allLines[9];
                }
            }
        }
        /// <summary>
        /// Overwrites every default file (append is false) with one value per line. File names and
        /// line order are the format txtsetting_default parses, so a new setting needs matching
        /// changes in both methods.
        /// </summary>
        private void txtsetting_update()
        {
            using (StreamWriter outputFile = new StreamWriter(Application.StartupPath + "\\defaults//default_save.txt", false))
            {
                outputFile.WriteLine(txt_destaddress.Text);
            }
            
            using (StreamWriter outputFile = new StreamWriter(Application.StartupPath + "\\defaults//default_logo.txt", false))
            {
                outputFile.WriteLine(textBoxImageFile.Text);
            }
            
            using (StreamWriter outputFile = new StreamWriter(Application.StartupPath + "\\defaults//default_location.txt", false))
            {
                outputFile.WriteLine(txt_location.Text);
            }
            
            using (StreamWriter outputFile = new StreamWriter(Application.StartupPath + "\\defaults//default_reason.txt", false))
            {
                outputFile.WriteLine(cmb_reason.Text);
            }
            
            using (StreamWriter outputFile = new StreamWriter(Application.StartupPath + "\\defaults//default_signbox.txt", false))
            {
                // Order X, width, Y, height; it must match the reads into txt_left, txt_right,
                // txt_top and txt_bottom.
                string[] lines = { txt_left.Text, txt_right.Text,txt_top.Text, txt_bottom.Text };
                
                foreach (string line in lines)
                {
                    outputFile.WriteLine(line);
                }
            }
            
            using (StreamWriter outputFile = new StreamWriter(Application.StartupPath + "\\defaults//default_signdis.txt", false))
            {
                // If neither radio is checked the file is left empty, and the reader then keeps
                // its default.
                if(rd_visyes.Checked) outputFile.WriteLine("YES");
                else if(rd_visno.Checked) outputFile.WriteLine("NO");
            }
            
            using (StreamWriter outputFile = new StreamWriter(Application.StartupPath + "\\defaults//default_signpage.txt", false))
            {
                if (rd_last.Checked) outputFile.WriteLine("LAST");
                else if (rd_first.Checked) outputFile.WriteLine("FIRST");
                else if (rd_part.Checked) outputFile.WriteLine("PART");
                else if(rd_all.Checked) outputFile.WriteLine("ALL");
                
            }
            
            using (StreamWriter outputFile = new StreamWriter(Application.StartupPath + "\\defaults//default_signtype.txt", false))
            {
                // A SelectedIndex of -1 writes nothing, which the reader also treats as no change.
                if (cmb_signdet.SelectedIndex==0) outputFile.WriteLine("D");
                else if (cmb_signdet.SelectedIndex == 1) outputFile.WriteLine("ND");
                else if (cmb_signdet.SelectedIndex == 2) outputFile.WriteLine("G");
                else if (cmb_signdet.SelectedIndex == 3) outputFile.WriteLine("GD");
            }
            
            
            using (StreamWriter outputFile = new StreamWriter(Application.StartupPath + "\\defaults//default_font.txt", false))
            {
                // Index 0 is the blank font entry; it leaves the file empty, which the reader
                // turns back into 0.
                if(cmb_signfont.SelectedIndex > 0) outputFile.WriteLine(cmb_signfont.SelectedIndex);
            }
            
            using (StreamWriter outputFile = new StreamWriter(Application.StartupPath + "\\defaults//default_fontsize.txt", false))
            {

                // Value is a decimal with no decimal places by default, so this writes a plain
                // number such as 10 that Convert.ToInt32 reads back.
                outputFile.WriteLine(numdown_size.Value);
            }
            
            using (StreamWriter outputFile = new StreamWriter(Application.StartupPath + "\\defaults//default_boxlocation.txt", false))
            {
                outputFile.WriteLine(cmb_position.SelectedIndex);
            }
            using (StreamWriter outputFile = new StreamWriter(Application.StartupPath + "\\defaults//default_tickdisplay.txt", false))
            {
                outputFile.WriteLine(chk_signvalid.Checked);
            }
            using (StreamWriter outputFile = new StreamWriter(Application.StartupPath + "\\defaults//default_certtype.txt", false))
            {
                outputFile.WriteLine(cmb_certify.SelectedIndex);
            }

            using (StreamWriter outputFile = new StreamWriter(Application.StartupPath + "\\defaults//default_custext.txt", false))
            {
                // Ten values: four bools written as "True"/"False", one combo index and five
                // texts. A text containing a line break would shift every later line when read
                // back.
                string[] lines = { chk_sign.Checked.ToString(), txt_capsign.Text, chk_certdet.Checked.ToString(), chk_date.Checked.ToString(),
                txt_capsigndate.Text, cmb_signformat.SelectedIndex.ToString(), chk_rtl.Checked.ToString(), chk_other.Checked.ToString(),
                txt_capreason.Text, txt_othertext.Text};

                foreach (string line in lines)
                {
                    outputFile.WriteLine(line);
                }
            }
        }
        /// <summary>
        /// Shows Certificate_list modally and returns its selectedSigningCert once the dialog
        /// closes; the value is read before the using block disposes the dialog. Returns null after
        /// an exception, and passes on whatever the dialog holds, possibly null.
        /// </summary>
        private X509Certificate2 GetCertificate()
        {
            try
            {
                using (Certificate_list dsc = new Certificate_list())
                {
                    dsc.ShowDialog();
                    return dsc.selectedSigningCert;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Certificate error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Signs every row of dgv_filelist with one certificate. Token and PFX are radio buttons in
        /// the same panel, so only one branch runs. Each row has its own try, so a failing file is
        /// reported and the rest are still signed.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            X509Certificate2 signingCert = null;

            if (rd_signtoken.Checked)
            {
                // The token path picks its certificate through the Certificate_list dialog, not
                // from the Signature tab's store list. A cancelled or failed pick returns null, and
                // a failed one says why.
                signingCert = GetCertificate();
                
            }


            if (rd_signpfx.Checked)
            {
                // An empty or stale path fails this check too, and the click ends before any file
                // is touched.
                if (!File.Exists(txt_pfxaddress.Text))
                {
                    MessageBox.Show("The selected PFX signing certificate cannot be found", "No File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                try
                {
                    // MachineKeySet puts the private key in the machine key store instead of the
                    // user profile. A wrong password throws here and is reported as a PFX error.
                    signingCert = new X509Certificate2(txt_pfxaddress.Text, txt_pfxpassword.Text, X509KeyStorageFlags.MachineKeySet);
                }
                catch (Exception exc)
                {
                    MessageBox.Show("PFX certificate error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // A null certificate ends the click without signing anything.
            if (signingCert == null)
            {
            }
            else
            {
                // An empty list signs nothing and shows no message at all.
                if (dgv_filelist.Rows.Count > 0)
                {
                    // Output paths given so far in this click; rows of the same name get their own.
                    HashSet<string> destFiles = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                    for (int row = 0; row < dgv_filelist.Rows.Count; row++)
                    {
                        try
                        {
                            // Column 1 holds the full path filled by btn_single_Click or
                            // btn_folder_Click.
                            SourcePdfFileName = dgv_filelist.Rows[row].Cells[1].Value.ToString();
                            // The output keeps the source name without its extension and adds
                            // _Signed.pdf. For example, the folder C:\out and the source
                            // report.pdf give C:\out//report_Signed.pdf, which Windows opens as
                            // C:\out\report_Signed.pdf. A second source of the same name from
                            // another folder gives report_Signed(2).pdf, a third (3).
                            DestPdfFileName = txt_destaddress.Text + "//" + dgv_filelist.Rows[row].Cells[2].Value.ToString() + "_Signed.pdf";
                            // HashSet.Add returns false when the path was already used in this
                            // click, so n counts up until a free name is found. Files left in the
                            // folder by earlier clicks are not in the set and are overwritten by
                            // File.WriteAllBytes.
                            for (int n = 2; !destFiles.Add(DestPdfFileName); n++)
                                DestPdfFileName = txt_destaddress.Text + "//" + dgv_filelist.Rows[row].Cells[2].Value.ToString() + "_Signed(" + n + ").pdf";
                            SignPdf(SourcePdfFileName, DestPdfFileName, signingCert);
                        }
                        catch (Exception ex)
                        {
                            // One message per failed file, after which the loop goes on to the
                            // next row.
                            MessageBox.Show(ex.Message, "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    // Shown once after the loop, even when some rows failed and reported their own
                    // errors.
                    MessageBox.Show("File Sign Completed", "Sign", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
        }
        /// <summary>
        /// Builds the configured signature object, then writes the signed bytes returned by
        /// ApplyDigitalSignature in one go; File.WriteAllBytes creates or replaces outputFile.
        /// Errors come back as a new Exception carrying only the message with a prefix, without the
        /// original as inner exception.
        /// </summary>
        private void SignPdf(string inputFile, string outputFile, X509Certificate2 card)
        {
            try
            {
                SignLib.Pdf.PdfSignature pdfSignature = BuildPDFSignatureObject(inputFile, card);

                File.WriteAllBytes(outputFile, pdfSignature.ApplyDigitalSignature());

            }
            catch (Exception ex)
            {
                throw (new Exception("An error has occurred: " + ex.Message));
            }
        }

        /// <summary>
        /// Turns the current state of the Appearance and File tab controls into a PdfSignature for
        /// one file. The password is set before LoadPdfDocument, and the page count is read only
        /// after loading. With the stamp set to invisible, none of the appearance settings below
        /// are applied.
        /// </summary>
        private SignLib.Pdf.PdfSignature BuildPDFSignatureObject(string inputFile, X509Certificate2 certificate)
        {
            try
            {
                SignLib.Pdf.PdfSignature pdfSignature = new SignLib.Pdf.PdfSignature("YOUR_SIGNLIB_SERIAL_NUMBER");
                // A blank or whitespace-only password field sets no password; the text is used
                // untrimmed when set.
                if (txt_password.Text.Trim() != "")
                    pdfSignature.DocumentProperties.Password = txt_password.Text;
                pdfSignature.LoadPdfDocument(inputFile);
                pdfSignature.DigitalSignatureCertificate = certificate;

                // Checked after assignment so a null certificate fails this file with a clear
                // message instead of inside the library.
                if (pdfSignature.DigitalSignatureCertificate == null) throw (new Exception("Digital signature certificate is not valid."));
                // cmb_certify index 0 is no changes, 1 annotations and form filling, and any other
                // index, including -1, permits form filling.
                if (chk_certifydoc.CheckState == CheckState.Checked)
                {
                    if (cmb_certify.SelectedIndex == 0)
                    {
                        pdfSignature.CertifySignature = SignLib.Pdf.CertifyMethod.NoChangesAllowed;
                    }
                    else if (cmb_certify.SelectedIndex == 1)
                    {
                        pdfSignature.CertifySignature = SignLib.Pdf.CertifyMethod.PermitAnnotationsAndFormFilling;
                    }
                    else
                    {
                        pdfSignature.CertifySignature = SignLib.Pdf.CertifyMethod.PermitFormFilling;
                    }
                }
                // Indexes follow the SHA1, SHA256, SHA512 item list; with no selection the
                // library's default hash is left in place.
                if (cmb_hashalgo.SelectedIndex == 0)
                    pdfSignature.HashAlgorithm = SignLib.HashAlgorithm.Sha1;
                else if (cmb_hashalgo.SelectedIndex == 1)
                    pdfSignature.HashAlgorithm = SignLib.HashAlgorithm.Sha256;
                else if (cmb_hashalgo.SelectedIndex == 2)
                    pdfSignature.HashAlgorithm = SignLib.HashAlgorithm.Sha512;

                if (rd_visno.Checked) pdfSignature.VisibleSignature = false;
                else
                {

                    // These are separate ifs, but the four radios share panel4, so only one of
                    // them is checked at a time.
                    if (rd_first.Checked)
                        pdfSignature.SignaturePage = 1;
                    if (rd_last.Checked)
                        pdfSignature.SignaturePage = pdfSignature.DocumentProperties.NumberOfPages;
                    if (rd_all.Checked)
                        pdfSignature.SignatureAppearsOnAllPages = true;
                    if (rd_part.Checked)
                    {
                        // Pages past the end are clamped to the last page: "12" on a 5-page file
                        // gives page 5, "3" gives page 3. Zero or negative numbers pass through
                        // unchanged, and non-numeric text throws FormatException, which fails this
                        // file only.
                        if (Convert.ToInt32(txt_nopage.Text) > pdfSignature.DocumentProperties.NumberOfPages)
                            pdfSignature.SignaturePage = pdfSignature.DocumentProperties.NumberOfPages;
                        else
                            pdfSignature.SignaturePage = Convert.ToInt32(txt_nopage.Text);
                    }

                    // Indexes follow the combo's item list; any other index leaves the library's
                    // default position.
                    if (cmb_position.SelectedIndex == 0)
                        pdfSignature.SignaturePosition = SignLib.Pdf.SignaturePosition.BottomLeft;
                    else if (cmb_position.SelectedIndex == 1)
                        pdfSignature.SignaturePosition = SignLib.Pdf.SignaturePosition.BottomCenter;
                    else if (cmb_position.SelectedIndex == 2)
                        pdfSignature.SignaturePosition = SignLib.Pdf.SignaturePosition.BottomRight;
                    else if (cmb_position.SelectedIndex == 3)
                        pdfSignature.SignaturePosition = SignLib.Pdf.SignaturePosition.TopLeft;
                    else if (cmb_position.SelectedIndex == 4)
                        pdfSignature.SignaturePosition = SignLib.Pdf.SignaturePosition.TopCenter;
                    else if (cmb_position.SelectedIndex == 5)
                        pdfSignature.SignaturePosition = SignLib.Pdf.SignaturePosition.TopRight;        
                    else if (cmb_position.SelectedIndex == 6)
                    {
                        // Rectangle takes x, y, width, height, so the defaults 100, 100, 100, 150
                        // give a box at (100, 100), 100 wide and 150 high.
                        pdfSignature.SignatureAdvancedPosition = new Rectangle(Convert.ToInt32(txt_left.Text), Convert.ToInt32(txt_top.Text), Convert.ToInt32(txt_right.Text), Convert.ToInt32(txt_bottom.Text));
                    }

                    // Reason and location are set as signature properties here and are also added
                    // to the visible caption further down.
                    if (chk_reason.Checked)
                    {
                        pdfSignature.SigningReason = cmb_reason.Text;
                    }
                    if (chk_location.Checked)
                    {
                        pdfSignature.SigningLocation = txt_location.Text;
                    }
                    // The "Display Green Mark" check box maps to OldStyleAdobeSignature; unchecked
                    // leaves the library default.
                    if (chk_signvalid.Checked) pdfSignature.OldStyleAdobeSignature = true;
                    // A missing image file is skipped quietly, leaving the signature without an
                    // image and the image type unset.
                    if (cmb_signdet.SelectedIndex > 0)
                    {
                        if (File.Exists(textBoxImageFile.Text))
                        {
                            pdfSignature.SignatureImage = File.ReadAllBytes(textBoxImageFile.Text);
                            if (cmb_signdet.SelectedIndex == 1) pdfSignature.SignatureImageType = SignatureImageType.ImageAndNoDescription;
                            if (cmb_signdet.SelectedIndex == 2) pdfSignature.SignatureImageType = SignatureImageType.ImageAndDescription;
                            if (cmb_signdet.SelectedIndex == 3) pdfSignature.SignatureImageType = SignatureImageType.ImageAsBackgroundWithDescription;
                        }
                    }

                    // The caption is assembled part by part, each part after a "\n" unless nothing
                    // came before it. With name, reason and date checked it becomes "Signed By: "
                    // plus the certificate's simple name, then "Reason:" plus the reason, then
                    // "Sign Date: " plus the current time.
                    string capt = "";
                    if (chk_sign.Checked)
                    {
                        capt = txt_capsign.Text + " " + pdfSignature.DigitalSignatureCertificate.GetNameInfo(X509NameType.SimpleName, false);
                    }
                    if (chk_certdet.Checked)
                    {
                        if (capt != "") capt += "\n" + pdfSignature.DigitalSignatureCertificate.Subject;
                        else
                            capt = pdfSignature.DigitalSignatureCertificate.Subject;
                    }
                    if (chk_reason.CheckState == CheckState.Checked)
                    {
                        if (capt != "") capt = capt + "\nReason:" + cmb_reason.Text;
                        else capt = "Reason:" + cmb_reason.Text;
                    }
                    if (chk_location.CheckState == CheckState.Checked)
                    {
                        if (capt != "") capt = capt + "\nLocation:" + txt_location.Text;
                        else capt = "Location:" + txt_location.Text;
                    }
                    if (chk_date.CheckState == CheckState.Checked)
                    {
                        if (capt != "")
                        {
                            // cmb_signformat.Text is used as a custom format string, so
                            // "dd.MM.yyyy" prints day, month and four-digit year separated by
                            // dots.
                            capt = capt + "\n" + txt_capsigndate.Text + " " + DateTime.Now.ToString(cmb_signformat.Text);
                        }
                        else capt = txt_capsigndate.Text + " " + DateTime.Now.ToString(cmb_signformat.Text);
                    }
                    if (chk_other.CheckState == CheckState.Checked)
                    {
                        if (capt != "")
                            capt = capt + "\n" + txt_othertext.Text;
                        else capt = txt_othertext.Text;
                    }
                    // An empty or whitespace-only caption is not assigned, so the library's own
                    // signature text stays.
                    if (capt.Trim() != "")
                        pdfSignature.SignatureText = capt;

                    if (chk_rtl.Checked)
                        pdfSignature.TextDirection = SignLib.Pdf.TextDirection.RightToLeft;
                    // Indexes 1 to 9 follow the font item list; the blank entry at index 0 keeps
                    // the library's default font.
                    if (cmb_signfont.SelectedIndex > 0)
                    {
                        switch (cmb_signfont.SelectedIndex)
                        {

                            case 0: break;
                            case 1: pdfSignature.FontName = SignLib.Pdf.FontName.Helvetica; break;
                            case 2: pdfSignature.FontName = SignLib.Pdf.FontName.HelveticaBold; break;
                            case 3: pdfSignature.FontName = SignLib.Pdf.FontName.HelveticaItalic; break;
                            case 4: pdfSignature.FontName = SignLib.Pdf.FontName.Courier; break;
                            case 5: pdfSignature.FontName = SignLib.Pdf.FontName.CourierBold; break;
                            case 6: pdfSignature.FontName = SignLib.Pdf.FontName.CourierItalic; break;

                            case 7: pdfSignature.FontName = SignLib.Pdf.FontName.TimesRoman; break;
                            case 8: pdfSignature.FontName = SignLib.Pdf.FontName.TimesBold; break;
                            case 9: pdfSignature.FontName = SignLib.Pdf.FontName.TimesItalic; break;
                         

                        }
                    }
                    // numdown_size limits the size to 5 to 20; the decimal is converted to int for
                    // FontSize.
                    pdfSignature.FontSize =Convert.ToInt32(numdown_size.Value );
                }
                return pdfSignature;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Passes the certificate details that comboBoxCertificates_SelectedIndexChanged stored in
        /// the hidden labels to Register_dsc, shown modally; the button stays disabled until a
        /// certificate is selected.
        /// </summary>
        private void btn_token_Click(object sender, EventArgs e)
        {
            using (Register_dsc rd = new Register_dsc())
            {
                rd.txt_certserialno.Text = lbl_serialno.Text;
                rd.txt_cname.Text = lbl_name.Text;
                rd.txt_email.Text = lbl_emailid.Text;
                rd.lbl_valid.Text = lbl_valid .Text ;
                rd.ShowDialog();
            }
        }

        /// <summary>
        /// Runs on both checking and unchecking, so the list and info text are reset each time. On
        /// check it opens the current user's personal store, keeps certificates with the
        /// DigitalSignature key usage, and adds one combo item per certificate, so item index and
        /// signingCerts index match.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxCertificates.Items.Clear();
            labelCertificates.Text = "Certificate Information is Not Available";
            if (radioButton1.Checked)
            {

                panel11.Enabled = true;
                panel12.Enabled = false;
                X509Store store = new X509Store(StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadOnly);
                X509Certificate2Collection certificates = store.Certificates;
                // validOnly = true keeps only certificates that pass validation, so expired or
                // untrusted ones are left out.
                signingCerts = certificates.Find(X509FindType.FindByKeyUsage, X509KeyUsageFlags.DigitalSignature, true);
                store.Close();



                foreach (X509Certificate2 signingCert in signingCerts)
                {
                    // Item text looks like "<simple name> valid until <short date>".
                    comboBoxCertificates.Items.Add(signingCert.GetNameInfo(X509NameType.SimpleName, false) + " valid until " + signingCert.NotAfter.ToShortDateString());
                }
                if (comboBoxCertificates.Items.Count > 0)
                {
                    comboBoxCertificates.SelectedIndex = 0;
                    // GetNameInfo with true reads the issuer's name, so the label shows the
                    // subject name, the issuer and the full subject.
                    labelCertificates.Text = signingCerts[comboBoxCertificates.SelectedIndex].GetNameInfo(X509NameType.SimpleName, false) + " issued by " + signingCerts[comboBoxCertificates.SelectedIndex].GetNameInfo(X509NameType.SimpleName, true) + " " + signingCerts[comboBoxCertificates.SelectedIndex].Subject;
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
        /// Copies the selected certificate's name, serial, email and expiry into the hidden labels
        /// that btn_token_Click hands to Register_dsc. Clearing the items sets the index to -1,
        /// which disables Register again.
        /// </summary>
        private void comboBoxCertificates_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxCertificates.SelectedIndex >= 0)
            {
                labelCertificates.Text = signingCerts[comboBoxCertificates.SelectedIndex].GetNameInfo(X509NameType.SimpleName, false) + " issued by " + signingCerts[comboBoxCertificates.SelectedIndex].GetNameInfo(X509NameType.SimpleName, true) + " " + signingCerts[comboBoxCertificates.SelectedIndex].Subject;
                lbl_name.Text = signingCerts[comboBoxCertificates.SelectedIndex].GetNameInfo(X509NameType.SimpleName, false);
                lbl_serialno.Text = signingCerts[comboBoxCertificates.SelectedIndex].SerialNumber;
                lbl_emailid.Text = signingCerts[comboBoxCertificates.SelectedIndex].GetNameInfo(X509NameType.EmailName, false);
                lbl_valid.Text = signingCerts[comboBoxCertificates.SelectedIndex].NotAfter.ToString();
                btn_token.Enabled = true;
            }
            else
            {
                btn_token.Enabled = false;
            }
        }

        /// <summary>
        /// Both radio handlers run when the choice changes, since the two radios share a container;
        /// they agree on which panel is enabled.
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

        /// <summary>
        /// textBoxPFXFile is read-only, so this dialog is the only way its path is set; loading
        /// waits for Load or Register.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Multiselect = false;
            fileDialog.Filter = "PFX digital certificates *.pfx|*.pfx";
            fileDialog.Title = "Select the PFX certificate";

            if (fileDialog.ShowDialog() != DialogResult.OK) return;

            textBoxPFXFile.Text = fileDialog.FileName;
        }
        
        /// <summary>
        /// Needs both a path and a password; otherwise nothing changes. PersistKeySet keeps the
        /// imported private keys in the key store. Only the first certificate with the
        /// DigitalSignature usage that passes validation fills the labels. With none, the path is
        /// cleared and Register disabled; a wrong password shows an error and leaves the labels
        /// empty.
        /// </summary>
        private void loadpfxdetails()
        {
            if (textBoxPFXFile.Text.Trim() != "" && textBoxPFXPassword.Text != "")
            {
                // Cleared first, so a failed load leaves no earlier certificate's values behind.
                lbl_name.Text = lbl_serialno.Text = lbl_emailid.Text = lbl_valid.Text = "";
                try
                {
                    X509Certificate2Collection certificates = new X509Certificate2Collection();
                    certificates.Import(textBoxPFXFile.Text,
                                        textBoxPFXPassword.Text,
                                        X509KeyStorageFlags.PersistKeySet);
                    signingCerts = certificates.Find(X509FindType.FindByKeyUsage, X509KeyUsageFlags.DigitalSignature, true);

                    if (signingCerts.Count > 0)
                    {
                        labelCertificates.Text = signingCerts[0].GetNameInfo(X509NameType.SimpleName, false) + " issued by " + signingCerts[0].GetNameInfo(X509NameType.SimpleName, true) + " " + signingCerts[0].Subject;
                        lbl_name.Text = signingCerts[0].GetNameInfo(X509NameType.SimpleName, false);
                        lbl_serialno.Text = signingCerts[0].SerialNumber;
                        lbl_emailid.Text = signingCerts[0].GetNameInfo(X509NameType.EmailName, false);
                        lbl_valid.Text = signingCerts[0].NotAfter.ToString();
                        btn_pfx.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show("File not valid for digital signature , Please select valid file", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        textBoxPFXFile.Text = "";
                        labelCertificates.Text = "Certificate Information is Not Available";
                        btn_pfx.Enabled = false;
                        return;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Certificate error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                

            }
        }

        private void btn_pfx_Click(object sender, EventArgs e)
        {
            // The PFX is loaded here too, so the dialog receives this file's name, serial, email
            // and validity. A load that fails leaves the labels empty and opens no dialog.
            if (textBoxPFXFile.Text.Trim() != "" && textBoxPFXPassword.Text != "")
            {
                loadpfxdetails();
                // An empty serial means loadpfxdetails failed or found no usable certificate, so
                // no dialog is opened.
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
        /// Loads and shows the PFX certificate's details without opening the registration dialog.
        /// </summary>
        private void btn_show_Click(object sender, EventArgs e)
        {
            loadpfxdetails();
        }

        /// <summary>
        /// Creates the auto_profile table in a local SQLite file when it is missing. The Data
        /// Source is relative, so the file is resolved against the process's current directory, not
        /// Application.StartupPath.
        /// </summary>
        private void btn_updatedb_Click(object sender, EventArgs e)
        {
            System.Data.SQLite.SQLiteConnection db_con = new System.Data.SQLite.SQLiteConnection("Data Source=pdfsignman.sqllite;Version=3;New=True;Compress=True;Password=YOUR_DB_PASSWORD;");
            db_con.Open();
            System.Data.SQLite.SQLiteCommand db_cmd = db_con.CreateCommand();
            string strsql_exit = "";
            db_cmd.CommandText = "SELECT name FROM sqlite_master WHERE type='table' AND name='auto_profile'";
            // The query returns the table's name when it exists and null otherwise; a second call
            // reads the value only after the null check.
            if (db_cmd.ExecuteScalar() != null)
                strsql_exit = db_cmd.ExecuteScalar().ToString();
            if (strsql_exit != "auto_profile")
            {

                // autoid is declared as an INTEGER PRIMARY KEY with AUTOINCREMENT, so SQLite
                // assigns it for each new row.
                db_cmd.CommandText = "CREATE TABLE auto_profile(" +
                 "autoid INTEGER," +
                 "profile_name TEXT," +
                 "input_folder TEXT," +
                 "output_folder TEXT," +

                 "pdf_pwd   TEXT," +

                 "signdis_type TEXT," +
                 "sign_x TEXT," +
                 "sign_y TEXT," +
                 "sign_h    TEXT," +

                 "sign_w TEXT," +
                 "sign_pageno TEXT," +
                 "green_mark TEXT," +
                 "certify_doc  TEXT," +
                 "chk_signname  INTEGER," +

                 "chk_signnamelabel INTEGER," +
                 "sign_fulldetail   TEXT," +
                 "sign_reason   INTEGER," +
                 "sign_reasonlabel  TEXT," +
                 "sign_reasontext   TEXT," +

                 "chk_location  INTEGER," +
                 "sign_loclabel TEXT," +
                 "sign_loctext  TEXT," +
                 "chk_date  INTEGER," +
                 "date_label    TEXT,"+
                 "date_type TEXT,"+
                 "chk_righttoleft   INTEGER,"+
                 "chk_other INTEGER,"+
                 "chk_othertext TEXT,"+
                 "PRIMARY KEY(autoid AUTOINCREMENT))";
                db_cmd.ExecuteNonQuery();
            }
           
            db_con.Close();

        }

        /// <summary>
        /// Index 6 is Custom Location, the only case where BuildPDFSignatureObject reads the X, Y,
        /// width and height boxes, so they are enabled just for it.
        /// </summary>
        private void cmb_position_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_position.SelectedIndex == 6)
            {
                panel3.Enabled = true;
            }
            else
            {
                panel3.Enabled = false;
            }
        }

        /// <summary>
        /// txt_pfxaddress is hidden, so this dialog is how its path is set; button4_Click loads the
        /// PFX from it together with txt_pfxpassword.
        /// </summary>
        private void Btn_openpfx_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Multiselect = false;
            fileDialog.Filter = "PFX digital certificates *.pfx|*.pfx";
            fileDialog.Title = "Select the PFX certificate";

            if (fileDialog.ShowDialog() != DialogResult.OK) return;

            txt_pfxaddress.Text = fileDialog.FileName;
        }

        /// <summary>
        /// The PFX password and file picker can only be used while the PFX signing method is
        /// selected.
        /// </summary>
        private void rd_signpfx_CheckedChanged(object sender, EventArgs e)
        {
            if (rd_signpfx.Checked) panel_pfx.Enabled = true;
            else panel_pfx.Enabled = false;
        }

        private void rd_first_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rd_part_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void panel9_Paint(object sender, PaintEventArgs e)
        {

        }

        private void rd_signtoken_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// components holds toolTip1, which was created with this container, and is disposed before
        /// the base form.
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
        /// Builds and lays out every control and attaches the event handlers used above.
        /// dgv_filelist's column order (hidden "X", path, hidden name) is what gives cell indexes
        /// 0, 1 and 2 their meaning in the add and sign handlers. First Page, Token and visible
        /// stamp start checked; several caption boxes and combos start disabled until their check
        /// boxes are ticked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.label25 = new Label();
            this.panel_image = new Panel();
            this.label24 = new Label();
            this.btn_logo = new Button();
            this.textBoxImageFile = new TextBox();
            this.picbox_logo = new PictureBox();
            this.cmb_reason = new ComboBox();
            this.chk_sign = new CheckBox();
            this.txt_capsigndate = new TextBox();
            this.txt_location = new TextBox();
            this.label2 = new Label();
            this.cmb_signformat = new ComboBox();
            this.chk_date = new CheckBox();
            this.txt_capsign = new TextBox();
            this.txt_othertext = new TextBox();
            this.chk_rtl = new CheckBox();
            this.chk_other = new CheckBox();
            this.chk_certdet = new CheckBox();
            this.label3 = new Label();
            this.numdown_size = new NumericUpDown();
            this.chk_location = new CheckBox();
            this.chk_reason = new CheckBox();
            this.panel10 = new Panel();
            this.label4 = new Label();
            this.cmb_hashalgo = new ComboBox();
            this.label19 = new Label();
            this.chk_signvalid = new CheckBox();
            this.cmb_certify = new ComboBox();
            this.chk_certifydoc = new CheckBox();
            this.label21 = new Label();
            this.label22 = new Label();
            this.colorDialog1 = new ColorDialog();
            this.dt_sysdatemain = new DateTimePicker();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewButtonColumn1 = new DataGridViewButtonColumn();
            this.dgv_splitfile = new DataGridView();
            this.rd_all = new RadioButton();
            this.rd_part = new RadioButton();
            this.txt_nopage = new TextBox();
            this.rd_last = new RadioButton();
            this.rd_first = new RadioButton();
            this.label23 = new Label();
            this.txt_left = new TextBox();
            this.cmb_signfont = new ComboBox();
            this.txt_right = new TextBox();
            this.panel4 = new Panel();
            this.label14 = new Label();
            this.txt_bottom = new TextBox();
            this.label15 = new Label();
            this.txt_top = new TextBox();
            this.label12 = new Label();
            this.label10 = new Label();
            this.cmb_signdet = new ComboBox();
            this.panel3 = new Panel();
            this.button5 = new Button();
            this.pictureBox2 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.label13 = new Label();
            this.label9 = new Label();
            this.panel9 = new Panel();
            this.label17 = new Label();
            this.txt_capreason = new TextBox();
            this.toolTip1 = new ToolTip(this.components);
            this.Btn_openpfx = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.rd_visno = new RadioButton();
            this.label26 = new Label();
            this.panel6 = new Panel();
            this.panel_pfx = new Panel();
            this.label27 = new Label();
            this.txt_pfxpassword = new TextBox();
            this.txt_pfxaddress = new TextBox();
            this.rd_signpfx = new RadioButton();
            this.rd_signtoken = new RadioButton();
            this.rd_visyes = new RadioButton();
            this.lbl_totselfile = new Label();
            this.label18 = new Label();
            this.button1 = new Button();
            this.label16 = new Label();
            this.txt_password = new TextBox();
            this.btn_savedefault = new Button();
            this.label11 = new Label();
            this.panel5 = new Panel();
            this.panel1 = new Panel();
            this.btn_destloc = new Button();
            this.button4 = new Button();
            this.txt_destaddress = new TextBox();
            this.btn_folder = new Button();
            this.btn_single = new Button();
            this.dgv_filelist = new DataGridView();
            this.Column3 = new DataGridViewButtonColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.panel8 = new Panel();
            this.groupBox1 = new GroupBox();
            this.cmb_position = new ComboBox();
            this.panel13 = new Panel();
            this.tabPage3 = new TabPage();
            this.lbl_valid = new Label();
            this.btn_updatedb = new Button();
            this.lbl_name = new Label();
            this.lbl_emailid = new Label();
            this.lbl_serialno = new Label();
            this.panel11 = new Panel();
            this.lbl_statustoken = new Label();
            this.comboBoxCertificates = new ComboBox();
            this.btn_token = new Button();
            this.labelCertificates = new Label();
            this.label29 = new Label();
            this.panel12 = new Panel();
            this.lbl_statuspfx = new Label();
            this.btn_show = new Button();
            this.btn_pfx = new Button();
            this.label30 = new Label();
            this.textBoxPFXPassword = new TextBox();
            this.textBoxPFXFile = new TextBox();
            this.radioButton2 = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.panel2 = new Panel();
            this.label31 = new Label();
            this.label32 = new Label();
            this.label20 = new Label();
            this.label28 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label1 = new Label();
            this.fbd_1 = new FolderBrowserDialog();
            this.panel_image.SuspendLayout();
            ((ISupportInitialize)(this.picbox_logo)).BeginInit();
            ((ISupportInitialize)(this.numdown_size)).BeginInit();
            this.panel10.SuspendLayout();
            ((ISupportInitialize)(this.dgv_splitfile)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel9.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel_pfx.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.dgv_filelist)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel8.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel13.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label25.ForeColor = Color.FromArgb(128, 64, 0);
            this.label25.Location = new Point(228, 12);
            this.label25.Name = "label25";
            this.label25.Size = new Size(31, 15);
            this.label25.TabIndex = 68;
            this.label25.Text = "Size";
            // 
            // panel_image
            // 
            this.panel_image.Controls.Add(this.label24);
            this.panel_image.Controls.Add(this.btn_logo);
            this.panel_image.Controls.Add(this.textBoxImageFile);
            this.panel_image.Controls.Add(this.picbox_logo);
            this.panel_image.Location = new Point(3, 73);
            this.panel_image.Name = "panel_image";
            this.panel_image.Size = new Size(271, 64);
            this.panel_image.TabIndex = 64;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label24.ForeColor = Color.FromArgb(128, 64, 0);
            this.label24.Location = new Point(1, 5);
            this.label24.Name = "label24";
            this.label24.Size = new Size(98, 15);
            this.label24.TabIndex = 53;
            this.label24.Text = "Signature Image";
            // 
            // btn_logo
            // 
            this.btn_logo.BackColor = Color.FromArgb(255, 255, 128);
            this.btn_logo.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_logo.Location = new Point(3, 23);
            this.btn_logo.Name = "btn_logo";
            this.btn_logo.Size = new Size(32, 27);
            this.btn_logo.TabIndex = 52;
            this.btn_logo.Text = "....";
            this.toolTip1.SetToolTip(this.btn_logo, "Select Image Path");
            this.btn_logo.UseVisualStyleBackColor = false;
            this.btn_logo.Click += new EventHandler(this.btn_logo_Click);
            // 
            // textBoxImageFile
            // 
            this.textBoxImageFile.BackColor = Color.White;
            this.textBoxImageFile.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBoxImageFile.Location = new Point(41, 25);
            this.textBoxImageFile.Name = "textBoxImageFile";
            this.textBoxImageFile.ReadOnly = true;
            this.textBoxImageFile.Size = new Size(146, 21);
            this.textBoxImageFile.TabIndex = 51;
            // 
            // picbox_logo
            // 
            this.picbox_logo.BackgroundImageLayout = ImageLayout.Stretch;
            this.picbox_logo.Location = new Point(193, 5);
            this.picbox_logo.Name = "picbox_logo";
            this.picbox_logo.Size = new Size(68, 56);
            this.picbox_logo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picbox_logo.TabIndex = 53;
            this.picbox_logo.TabStop = false;
            // 
            // cmb_reason
            // 
            this.cmb_reason.Enabled = false;
            this.cmb_reason.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmb_reason.FormattingEnabled = true;
            this.cmb_reason.Items.AddRange(new object[] {
            "I am the author of this document",
            "I have reviewed this document",
            "I am approving this document",
            "I attest to the accuracy and authenticity of this document",
            "I agree to specified portions of this document"});
            this.cmb_reason.Location = new Point(415, 121);
            this.cmb_reason.Name = "cmb_reason";
            this.cmb_reason.Size = new Size(234, 23);
            this.cmb_reason.TabIndex = 64;
            // 
            // chk_sign
            // 
            this.chk_sign.AutoSize = true;
            this.chk_sign.Location = new Point(14, 38);
            this.chk_sign.Name = "chk_sign";
            this.chk_sign.Size = new Size(87, 20);
            this.chk_sign.TabIndex = 61;
            this.chk_sign.Text = "SignName";
            this.chk_sign.UseVisualStyleBackColor = true;
            this.chk_sign.CheckedChanged += new EventHandler(this.chk_sign_CheckedChanged);
            // 
            // txt_capsigndate
            // 
            this.txt_capsigndate.Enabled = false;
            this.txt_capsigndate.Location = new Point(108, 94);
            this.txt_capsigndate.Name = "txt_capsigndate";
            this.txt_capsigndate.Size = new Size(101, 22);
            this.txt_capsigndate.TabIndex = 60;
            this.txt_capsigndate.Text = "Sign Date:";
            // 
            // txt_location
            // 
            this.txt_location.Enabled = false;
            this.txt_location.Location = new Point(415, 150);
            this.txt_location.Name = "txt_location";
            this.txt_location.Size = new Size(234, 22);
            this.txt_location.TabIndex = 43;
            this.txt_location.Text = "Hyderabad";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.FromArgb(128, 64, 0);
            this.label2.Location = new Point(106, 19);
            this.label2.Name = "label2";
            this.label2.Size = new Size(54, 16);
            this.label2.TabIndex = 42;
            this.label2.Text = "Caption";
            // 
            // cmb_signformat
            // 
            this.cmb_signformat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_signformat.Enabled = false;
            this.cmb_signformat.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmb_signformat.FormattingEnabled = true;
            this.cmb_signformat.Items.AddRange(new object[] {
            "dd.MM.yyyy HH:mm",
            "dd.MM.yyyy HH:mm:ss",
            "dd.MM.yyyy",
            "dd.MM.yy",
            "MM.dd.yyyy HH:mm",
            "MM.dd.yyyy HH:mm:ss",
            "MM.dd.yy",
            "yyyy.MM.dd HH:mm:ss"});
            this.cmb_signformat.Location = new Point(215, 94);
            this.cmb_signformat.Name = "cmb_signformat";
            this.cmb_signformat.Size = new Size(164, 23);
            this.cmb_signformat.TabIndex = 4;
            // 
            // chk_date
            // 
            this.chk_date.AutoSize = true;
            this.chk_date.Location = new Point(14, 94);
            this.chk_date.Name = "chk_date";
            this.chk_date.Size = new Size(54, 20);
            this.chk_date.TabIndex = 3;
            this.chk_date.Text = "Date";
            this.chk_date.UseVisualStyleBackColor = true;
            this.chk_date.CheckedChanged += new EventHandler(this.chk_date_CheckedChanged);
            // 
            // txt_capsign
            // 
            this.txt_capsign.Enabled = false;
            this.txt_capsign.Location = new Point(108, 38);
            this.txt_capsign.Name = "txt_capsign";
            this.txt_capsign.Size = new Size(101, 22);
            this.txt_capsign.TabIndex = 63;
            this.txt_capsign.Text = "Signed By:";
            // 
            // txt_othertext
            // 
            this.txt_othertext.Enabled = false;
            this.txt_othertext.Location = new Point(215, 152);
            this.txt_othertext.MaxLength = 150;
            this.txt_othertext.Multiline = true;
            this.txt_othertext.Name = "txt_othertext";
            this.txt_othertext.ScrollBars = ScrollBars.Vertical;
            this.txt_othertext.Size = new Size(165, 71);
            this.txt_othertext.TabIndex = 7;
            // 
            // chk_rtl
            // 
            this.chk_rtl.AutoSize = true;
            this.chk_rtl.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chk_rtl.Location = new Point(14, 122);
            this.chk_rtl.Name = "chk_rtl";
            this.chk_rtl.Size = new Size(117, 19);
            this.chk_rtl.TabIndex = 54;
            this.chk_rtl.Text = "Right to Left Text";
            this.chk_rtl.UseVisualStyleBackColor = true;
            // 
            // chk_other
            // 
            this.chk_other.AutoSize = true;
            this.chk_other.Location = new Point(14, 154);
            this.chk_other.Name = "chk_other";
            this.chk_other.Size = new Size(87, 20);
            this.chk_other.TabIndex = 6;
            this.chk_other.Text = "Other Text";
            this.chk_other.UseVisualStyleBackColor = true;
            this.chk_other.CheckedChanged += new EventHandler(this.chk_other_CheckedChanged);
            // 
            // chk_certdet
            // 
            this.chk_certdet.AutoSize = true;
            this.chk_certdet.Location = new Point(14, 64);
            this.chk_certdet.Name = "chk_certdet";
            this.chk_certdet.Size = new Size(201, 20);
            this.chk_certdet.TabIndex = 0;
            this.chk_certdet.Text = "DIsplay Full Certificate Details";
            this.chk_certdet.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.FromArgb(128, 64, 0);
            this.label3.Location = new Point(244, 19);
            this.label3.Name = "label3";
            this.label3.Size = new Size(71, 16);
            this.label3.TabIndex = 44;
            this.label3.Text = "Particulars";
            // 
            // numdown_size
            // 
            this.numdown_size.Location = new Point(217, 30);
            this.numdown_size.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numdown_size.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numdown_size.Name = "numdown_size";
            this.numdown_size.Size = new Size(42, 22);
            this.numdown_size.TabIndex = 69;
            this.numdown_size.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // chk_location
            // 
            this.chk_location.AutoSize = true;
            this.chk_location.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chk_location.Location = new Point(320, 149);
            this.chk_location.Name = "chk_location";
            this.chk_location.Size = new Size(82, 20);
            this.chk_location.TabIndex = 2;
            this.chk_location.Text = "Location";
            this.chk_location.UseVisualStyleBackColor = true;
            this.chk_location.CheckedChanged += new EventHandler(this.chk_location_CheckedChanged);
            // 
            // chk_reason
            // 
            this.chk_reason.AutoSize = true;
            this.chk_reason.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chk_reason.Location = new Point(320, 122);
            this.chk_reason.Name = "chk_reason";
            this.chk_reason.Size = new Size(74, 20);
            this.chk_reason.TabIndex = 1;
            this.chk_reason.Text = "Reason";
            this.chk_reason.UseVisualStyleBackColor = true;
            this.chk_reason.CheckedChanged += new EventHandler(this.chk_reason_CheckedChanged);
            // 
            // panel10
            // 
            this.panel10.BackColor = Color.OldLace;
            this.panel10.BorderStyle = BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.label4);
            this.panel10.Controls.Add(this.cmb_hashalgo);
            this.panel10.Controls.Add(this.label19);
            this.panel10.Controls.Add(this.chk_signvalid);
            this.panel10.Controls.Add(this.cmb_certify);
            this.panel10.Controls.Add(this.chk_certifydoc);
            this.panel10.Location = new Point(306, 14);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(387, 95);
            this.panel10.TabIndex = 65;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.ForeColor = Color.FromArgb(128, 64, 0);
            this.label4.Location = new Point(233, 30);
            this.label4.Name = "label4";
            this.label4.Size = new Size(147, 15);
            this.label4.TabIndex = 59;
            this.label4.Text = "Signature Hash Algorithm";
            // 
            // cmb_hashalgo
            // 
            this.cmb_hashalgo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_hashalgo.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmb_hashalgo.FormattingEnabled = true;
            this.cmb_hashalgo.Items.AddRange(new object[] {
            "SHA1",
            "SHA256",
            "SHA512"});
            this.cmb_hashalgo.Location = new Point(269, 56);
            this.cmb_hashalgo.Name = "cmb_hashalgo";
            this.cmb_hashalgo.Size = new Size(111, 23);
            this.cmb_hashalgo.TabIndex = 58;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label19.ForeColor = Color.FromArgb(128, 64, 0);
            this.label19.Location = new Point(10, 2);
            this.label19.Name = "label19";
            this.label19.Size = new Size(115, 15);
            this.label19.TabIndex = 55;
            this.label19.Text = "Display Green Mark";
            // 
            // chk_signvalid
            // 
            this.chk_signvalid.AutoSize = true;
            this.chk_signvalid.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chk_signvalid.Location = new Point(149, 2);
            this.chk_signvalid.Name = "chk_signvalid";
            this.chk_signvalid.Size = new Size(65, 19);
            this.chk_signvalid.TabIndex = 54;
            this.chk_signvalid.Text = "Yes/No";
            this.chk_signvalid.UseVisualStyleBackColor = true;
            // 
            // cmb_certify
            // 
            this.cmb_certify.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_certify.Enabled = false;
            this.cmb_certify.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmb_certify.FormattingEnabled = true;
            this.cmb_certify.Items.AddRange(new object[] {
            "No Changes Allowed",
            "Permit Annotations and Form Filling ",
            "Permit Form Filling"});
            this.cmb_certify.Location = new Point(13, 56);
            this.cmb_certify.Name = "cmb_certify";
            this.cmb_certify.Size = new Size(171, 23);
            this.cmb_certify.TabIndex = 56;
            // 
            // chk_certifydoc
            // 
            this.chk_certifydoc.AutoSize = true;
            this.chk_certifydoc.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chk_certifydoc.Location = new Point(13, 30);
            this.chk_certifydoc.Name = "chk_certifydoc";
            this.chk_certifydoc.Size = new Size(146, 19);
            this.chk_certifydoc.TabIndex = 57;
            this.chk_certifydoc.Text = "Certify PDF Document";
            this.chk_certifydoc.UseVisualStyleBackColor = true;
            this.chk_certifydoc.CheckedChanged += new EventHandler(this.chk_certifydoc_CheckedChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.label21.Location = new Point(311, 210);
            this.label21.Name = "label21";
            this.label21.Size = new Size(93, 16);
            this.label21.TabIndex = 61;
            this.label21.Text = "Custom Text";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.label22.Location = new Point(8, 7);
            this.label22.Name = "label22";
            this.label22.Size = new Size(174, 16);
            this.label22.TabIndex = 63;
            this.label22.Text = "Signature Box Configure";
            // 
            // dt_sysdatemain
            // 
            this.dt_sysdatemain.CustomFormat = "dd/MM/yyyy";
            this.dt_sysdatemain.Format = DateTimePickerFormat.Custom;
            this.dt_sysdatemain.Location = new Point(84, 1);
            this.dt_sysdatemain.Name = "dt_sysdatemain";
            this.dt_sysdatemain.Size = new Size(54, 20);
            this.dt_sysdatemain.TabIndex = 68;
            this.dt_sysdatemain.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "filename";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn1.HeaderText = "FILE";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 5;
            // 
            // dataGridViewButtonColumn1
            // 
            this.dataGridViewButtonColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = Color.Red;
            dataGridViewCellStyle1.SelectionBackColor = Color.White;
            dataGridViewCellStyle1.SelectionForeColor = Color.Red;
            this.dataGridViewButtonColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewButtonColumn1.Frozen = true;
            this.dataGridViewButtonColumn1.HeaderText = "";
            this.dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
            this.dataGridViewButtonColumn1.ReadOnly = true;
            this.dataGridViewButtonColumn1.Resizable = DataGridViewTriState.True;
            this.dataGridViewButtonColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewButtonColumn1.Visible = false;
            // 
            // dgv_splitfile
            // 
            this.dgv_splitfile.AllowUserToAddRows = false;
            this.dgv_splitfile.AllowUserToDeleteRows = false;
            this.dgv_splitfile.AllowUserToResizeRows = false;
            this.dgv_splitfile.BackgroundColor = SystemColors.ButtonHighlight;
            this.dgv_splitfile.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgv_splitfile.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_splitfile.ColumnHeadersVisible = false;
            this.dgv_splitfile.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewButtonColumn1,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dgv_splitfile.Location = new Point(179, 8);
            this.dgv_splitfile.Name = "dgv_splitfile";
            this.dgv_splitfile.RowHeadersVisible = false;
            this.dgv_splitfile.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_splitfile.Size = new Size(37, 29);
            this.dgv_splitfile.TabIndex = 67;
            this.dgv_splitfile.Visible = false;
            // 
            // rd_all
            // 
            this.rd_all.AutoSize = true;
            this.rd_all.Location = new Point(190, 7);
            this.rd_all.Name = "rd_all";
            this.rd_all.Size = new Size(41, 20);
            this.rd_all.TabIndex = 39;
            this.rd_all.Text = "All";
            this.rd_all.UseVisualStyleBackColor = true;
            // 
            // rd_part
            // 
            this.rd_part.AutoSize = true;
            this.rd_part.Location = new Point(3, 32);
            this.rd_part.Name = "rd_part";
            this.rd_part.Size = new Size(118, 20);
            this.rd_part.TabIndex = 38;
            this.rd_part.Text = "Particular Page";
            this.rd_part.UseVisualStyleBackColor = true;
            this.rd_part.CheckedChanged += new EventHandler(this.rd_part_CheckedChanged);
            // 
            // txt_nopage
            // 
            this.txt_nopage.Location = new Point(135, 33);
            this.txt_nopage.Name = "txt_nopage";
            this.txt_nopage.Size = new Size(58, 22);
            this.txt_nopage.TabIndex = 37;
            this.txt_nopage.Text = "1";
            // 
            // rd_last
            // 
            this.rd_last.AutoSize = true;
            this.rd_last.Location = new Point(91, 6);
            this.rd_last.Name = "rd_last";
            this.rd_last.Size = new Size(87, 20);
            this.rd_last.TabIndex = 36;
            this.rd_last.Text = "Last Page";
            this.rd_last.UseVisualStyleBackColor = true;
            // 
            // rd_first
            // 
            this.rd_first.AutoSize = true;
            this.rd_first.Checked = true;
            this.rd_first.Location = new Point(3, 6);
            this.rd_first.Name = "rd_first";
            this.rd_first.Size = new Size(87, 20);
            this.rd_first.TabIndex = 35;
            this.rd_first.TabStop = true;
            this.rd_first.Text = "First Page";
            this.rd_first.UseVisualStyleBackColor = true;
            this.rd_first.CheckedChanged += new EventHandler(this.rd_first_CheckedChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label23.ForeColor = Color.FromArgb(128, 64, 0);
            this.label23.Location = new Point(1, 4);
            this.label23.Name = "label23";
            this.label23.Size = new Size(87, 15);
            this.label23.TabIndex = 52;
            this.label23.Text = "Signature Font";
            // 
            // txt_left
            // 
            this.txt_left.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_left.Location = new Point(62, 9);
            this.txt_left.Name = "txt_left";
            this.txt_left.Size = new Size(38, 21);
            this.txt_left.TabIndex = 33;
            this.txt_left.Text = "100";
            // 
            // cmb_signfont
            // 
            this.cmb_signfont.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_signfont.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmb_signfont.FormattingEnabled = true;
            this.cmb_signfont.Items.AddRange(new object[] {
            "",
            "HELVETICA",
            "HELVETICA - BOLD",
            "HELVETICA - ITALIC",
            "COURIER",
            "COURIER - BOLD",
            "COURIER - ITALIC",
            "TIMES ROMAN",
            "TIMES ROMAN - BOLD",
            "TIMES ROMAN - ITALIC"});
            this.cmb_signfont.Location = new Point(3, 29);
            this.cmb_signfont.Name = "cmb_signfont";
            this.cmb_signfont.Size = new Size(194, 23);
            this.cmb_signfont.TabIndex = 51;
            this.cmb_signfont.SelectedIndexChanged += new EventHandler(this.cmb_signfont_SelectedIndexChanged);
            // 
            // txt_right
            // 
            this.txt_right.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_right.Location = new Point(157, 9);
            this.txt_right.Name = "txt_right";
            this.txt_right.Size = new Size(38, 21);
            this.txt_right.TabIndex = 35;
            this.txt_right.Text = "100";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.rd_all);
            this.panel4.Controls.Add(this.rd_part);
            this.panel4.Controls.Add(this.txt_nopage);
            this.panel4.Controls.Add(this.rd_last);
            this.panel4.Controls.Add(this.rd_first);
            this.panel4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.panel4.Location = new Point(6, 368);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(236, 72);
            this.panel4.TabIndex = 45;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label14.Location = new Point(103, 36);
            this.label14.Name = "label14";
            this.label14.Size = new Size(53, 16);
            this.label14.TabIndex = 40;
            this.label14.Text = "Height";
            // 
            // txt_bottom
            // 
            this.txt_bottom.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_bottom.Location = new Point(157, 36);
            this.txt_bottom.Name = "txt_bottom";
            this.txt_bottom.Size = new Size(38, 21);
            this.txt_bottom.TabIndex = 39;
            this.txt_bottom.Text = "150";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label15.Location = new Point(32, 36);
            this.label15.Name = "label15";
            this.label15.Size = new Size(18, 16);
            this.label15.TabIndex = 38;
            this.label15.Text = "Y";
            // 
            // txt_top
            // 
            this.txt_top.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_top.Location = new Point(62, 36);
            this.txt_top.Name = "txt_top";
            this.txt_top.Size = new Size(38, 21);
            this.txt_top.TabIndex = 37;
            this.txt_top.Text = "100";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label12.Location = new Point(103, 9);
            this.label12.Name = "label12";
            this.label12.Size = new Size(47, 16);
            this.label12.TabIndex = 36;
            this.label12.Text = "Width";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label10.ForeColor = Color.FromArgb(128, 64, 0);
            this.label10.Location = new Point(8, 23);
            this.label10.Name = "label10";
            this.label10.Size = new Size(132, 15);
            this.label10.TabIndex = 50;
            this.label10.Text = "Signature Display Type";
            // 
            // cmb_signdet
            // 
            this.cmb_signdet.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_signdet.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmb_signdet.FormattingEnabled = true;
            this.cmb_signdet.Items.AddRange(new object[] {
            "Sign Details",
            "Only Image No Details",
            "Image and Details",
            "Image As background With Details"});
            this.cmb_signdet.Location = new Point(7, 42);
            this.cmb_signdet.Name = "cmb_signdet";
            this.cmb_signdet.Size = new Size(194, 23);
            this.cmb_signdet.TabIndex = 49;
            this.cmb_signdet.SelectedIndexChanged += new EventHandler(this.cmb_signdet_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.FromArgb(255, 255, 192);
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.button5);
            this.panel3.Controls.Add(this.pictureBox2);
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.txt_bottom);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.txt_top);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.txt_right);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.txt_left);
            this.panel3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.panel3.Location = new Point(17, 53);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(240, 75);
            this.panel3.TabIndex = 48;
            // 
            // button5
            // 
            this.button5.BackgroundImage = global::PDFSIGNMAN_lite.Properties.Resources.search;
            this.button5.BackgroundImageLayout = ImageLayout.Stretch;
            this.button5.Location = new Point(201, 10);
            this.button5.Name = "button5";
            this.button5.Size = new Size(34, 42);
            this.button5.TabIndex = 54;
            this.toolTip1.SetToolTip(this.button5, "Search Location");
            this.button5.UseVisualStyleBackColor = true;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = Color.LightCyan;
            this.pictureBox2.BackgroundImage = global::PDFSIGNMAN_lite.Properties.Resources.LeftArrow;
            this.pictureBox2.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox2.Location = new Point(3, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(27, 24);
            this.pictureBox2.TabIndex = 53;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.LightCyan;
            this.pictureBox1.BackgroundImage = global::PDFSIGNMAN_lite.Properties.Resources.UpArrow;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox1.Location = new Point(3, 36);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(27, 23);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 53;
            this.pictureBox1.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label13.Location = new Point(32, 9);
            this.label13.Name = "label13";
            this.label13.Size = new Size(17, 16);
            this.label13.TabIndex = 34;
            this.label13.Text = "X";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label9.ForeColor = Color.FromArgb(128, 64, 0);
            this.label9.Location = new Point(6, 350);
            this.label9.Name = "label9";
            this.label9.Size = new Size(83, 15);
            this.label9.TabIndex = 46;
            this.label9.Text = "Sign On Page";
            // 
            // panel9
            // 
            this.panel9.BackColor = Color.FromArgb(255, 224, 192);
            this.panel9.BorderStyle = BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.label17);
            this.panel9.Controls.Add(this.txt_capsign);
            this.panel9.Controls.Add(this.txt_othertext);
            this.panel9.Controls.Add(this.chk_rtl);
            this.panel9.Controls.Add(this.chk_sign);
            this.panel9.Controls.Add(this.chk_other);
            this.panel9.Controls.Add(this.txt_capsigndate);
            this.panel9.Controls.Add(this.chk_certdet);
            this.panel9.Controls.Add(this.label2);
            this.panel9.Controls.Add(this.cmb_signformat);
            this.panel9.Controls.Add(this.chk_date);
            this.panel9.Controls.Add(this.txt_capreason);
            this.panel9.Controls.Add(this.label3);
            this.panel9.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.panel9.Location = new Point(307, 219);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(386, 230);
            this.panel9.TabIndex = 64;
            this.panel9.Paint += new PaintEventHandler(this.panel9_Paint);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.label17.ForeColor = Color.Maroon;
            this.label17.Location = new Point(138, 0);
            this.label17.Name = "label17";
            this.label17.Size = new Size(241, 13);
            this.label17.TabIndex = 66;
            this.label17.Text = "*If Selected DSC will display This Information Only";
            // 
            // txt_capreason
            // 
            this.txt_capreason.Enabled = false;
            this.txt_capreason.Location = new Point(109, 154);
            this.txt_capreason.Name = "txt_capreason";
            this.txt_capreason.Size = new Size(101, 22);
            this.txt_capreason.TabIndex = 58;
            this.txt_capreason.Text = "Details:";
            // 
            // Btn_openpfx
            // 
            this.Btn_openpfx.BackgroundImageLayout = ImageLayout.Stretch;
            this.Btn_openpfx.Location = new Point(2, 19);
            this.Btn_openpfx.Name = "Btn_openpfx";
            this.Btn_openpfx.Size = new Size(29, 26);
            this.Btn_openpfx.TabIndex = 61;
            this.Btn_openpfx.Text = "....";
            this.toolTip1.SetToolTip(this.Btn_openpfx, "Select pfx File");
            this.Btn_openpfx.UseVisualStyleBackColor = true;
            this.Btn_openpfx.Click += new EventHandler(this.Btn_openpfx_Click);
            // 
            // button2
            // 
            this.button2.BackgroundImageLayout = ImageLayout.Stretch;
            this.button2.Location = new Point(614, 223);
            this.button2.Name = "button2";
            this.button2.Size = new Size(63, 31);
            this.button2.TabIndex = 56;
            this.button2.Text = "Open";
            this.toolTip1.SetToolTip(this.button2, "Open Folder");
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new Point(30, 22);
            this.button3.Name = "button3";
            this.button3.Size = new Size(37, 23);
            this.button3.TabIndex = 0;
            this.button3.Text = ".....";
            this.toolTip1.SetToolTip(this.button3, "Select pfx file");
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // rd_visno
            // 
            this.rd_visno.AutoSize = true;
            this.rd_visno.Location = new Point(76, 16);
            this.rd_visno.Name = "rd_visno";
            this.rd_visno.Size = new Size(41, 19);
            this.rd_visno.TabIndex = 36;
            this.rd_visno.Text = "No";
            this.rd_visno.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label26.ForeColor = Color.FromArgb(128, 64, 0);
            this.label26.Location = new Point(193, 341);
            this.label26.Name = "label26";
            this.label26.Size = new Size(83, 16);
            this.label26.TabIndex = 64;
            this.label26.Text = "Sign Method";
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.FromArgb(247, 170, 222);
            this.panel6.Controls.Add(this.panel_pfx);
            this.panel6.Controls.Add(this.rd_signpfx);
            this.panel6.Controls.Add(this.rd_signtoken);
            this.panel6.Location = new Point(196, 360);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(296, 57);
            this.panel6.TabIndex = 63;
            // 
            // panel_pfx
            // 
            this.panel_pfx.Controls.Add(this.label27);
            this.panel_pfx.Controls.Add(this.txt_pfxpassword);
            this.panel_pfx.Controls.Add(this.txt_pfxaddress);
            this.panel_pfx.Controls.Add(this.Btn_openpfx);
            this.panel_pfx.Enabled = false;
            this.panel_pfx.Location = new Point(86, 5);
            this.panel_pfx.Name = "panel_pfx";
            this.panel_pfx.Size = new Size(193, 51);
            this.panel_pfx.TabIndex = 63;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label27.ForeColor = Color.White;
            this.label27.Location = new Point(37, 3);
            this.label27.Name = "label27";
            this.label27.Size = new Size(70, 13);
            this.label27.TabIndex = 65;
            this.label27.Text = "pfx Password";
            // 
            // txt_pfxpassword
            // 
            this.txt_pfxpassword.Location = new Point(37, 22);
            this.txt_pfxpassword.Name = "txt_pfxpassword";
            this.txt_pfxpassword.Size = new Size(100, 21);
            this.txt_pfxpassword.TabIndex = 62;
            // 
            // txt_pfxaddress
            // 
            this.txt_pfxaddress.Location = new Point(143, 22);
            this.txt_pfxaddress.Name = "txt_pfxaddress";
            this.txt_pfxaddress.Size = new Size(15, 21);
            this.txt_pfxaddress.TabIndex = 60;
            this.txt_pfxaddress.Visible = false;
            // 
            // rd_signpfx
            // 
            this.rd_signpfx.AutoSize = true;
            this.rd_signpfx.Location = new Point(8, 30);
            this.rd_signpfx.Name = "rd_signpfx";
            this.rd_signpfx.Size = new Size(64, 19);
            this.rd_signpfx.TabIndex = 59;
            this.rd_signpfx.Text = "pfx File";
            this.rd_signpfx.UseVisualStyleBackColor = true;
            this.rd_signpfx.CheckedChanged += new EventHandler(this.rd_signpfx_CheckedChanged);
            // 
            // rd_signtoken
            // 
            this.rd_signtoken.AutoSize = true;
            this.rd_signtoken.Checked = true;
            this.rd_signtoken.Location = new Point(8, 5);
            this.rd_signtoken.Name = "rd_signtoken";
            this.rd_signtoken.Size = new Size(59, 19);
            this.rd_signtoken.TabIndex = 58;
            this.rd_signtoken.TabStop = true;
            this.rd_signtoken.Text = "Token";
            this.rd_signtoken.UseVisualStyleBackColor = true;
            this.rd_signtoken.CheckedChanged += new EventHandler(this.rd_signtoken_CheckedChanged);
            // 
            // rd_visyes
            // 
            this.rd_visyes.AutoSize = true;
            this.rd_visyes.Checked = true;
            this.rd_visyes.Location = new Point(10, 16);
            this.rd_visyes.Name = "rd_visyes";
            this.rd_visyes.Size = new Size(45, 19);
            this.rd_visyes.TabIndex = 35;
            this.rd_visyes.TabStop = true;
            this.rd_visyes.Text = "Yes";
            this.rd_visyes.UseVisualStyleBackColor = true;
            // 
            // lbl_totselfile
            // 
            this.lbl_totselfile.AutoSize = true;
            this.lbl_totselfile.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbl_totselfile.ForeColor = Color.Maroon;
            this.lbl_totselfile.Location = new Point(561, 23);
            this.lbl_totselfile.Name = "lbl_totselfile";
            this.lbl_totselfile.Size = new Size(128, 15);
            this.lbl_totselfile.TabIndex = 57;
            this.lbl_totselfile.Text = "Sign Stamp Visible";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label18.ForeColor = Color.Red;
            this.label18.Location = new Point(290, 180);
            this.label18.Name = "label18";
            this.label18.Size = new Size(294, 16);
            this.label18.TabIndex = 55;
            this.label18.Text = "(*All Selected File Keep Same Password)";
            // 
            // button1
            // 
            this.button1.BackColor = Color.FromArgb(255, 255, 128);
            this.button1.Font = new Font("Arial Narrow", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button1.Location = new Point(190, 3);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 36);
            this.button1.TabIndex = 48;
            this.button1.Text = "Reset";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label16.ForeColor = Color.FromArgb(128, 64, 0);
            this.label16.Location = new Point(68, 177);
            this.label16.Name = "label16";
            this.label16.Size = new Size(102, 16);
            this.label16.TabIndex = 47;
            this.label16.Text = "pdf Password";
            // 
            // txt_password
            // 
            this.txt_password.Location = new Point(176, 177);
            this.txt_password.Name = "txt_password";
            this.txt_password.Size = new Size(100, 21);
            this.txt_password.TabIndex = 46;
            // 
            // btn_savedefault
            // 
            this.btn_savedefault.BackColor = Color.FromArgb(255, 255, 192);
            this.btn_savedefault.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_savedefault.ForeColor = Color.Blue;
            this.btn_savedefault.Location = new Point(581, 353);
            this.btn_savedefault.Name = "btn_savedefault";
            this.btn_savedefault.Size = new Size(110, 31);
            this.btn_savedefault.TabIndex = 45;
            this.btn_savedefault.Text = "Save Defaults";
            this.btn_savedefault.UseVisualStyleBackColor = false;
            this.btn_savedefault.Click += new EventHandler(this.btn_savedefault_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label11.ForeColor = Color.FromArgb(128, 64, 0);
            this.label11.Location = new Point(23, 342);
            this.label11.Name = "label11";
            this.label11.Size = new Size(121, 16);
            this.label11.TabIndex = 44;
            this.label11.Text = "Sign Stamp Visible";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.rd_visno);
            this.panel5.Controls.Add(this.rd_visyes);
            this.panel5.Location = new Point(26, 360);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(137, 42);
            this.panel5.TabIndex = 43;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(233, 236, 200);
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.lbl_totselfile);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.txt_password);
            this.panel1.Controls.Add(this.btn_savedefault);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.btn_destloc);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.txt_destaddress);
            this.panel1.Controls.Add(this.btn_folder);
            this.panel1.Controls.Add(this.btn_single);
            this.panel1.Controls.Add(this.dgv_filelist);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(704, 449);
            this.panel1.TabIndex = 13;
            // 
            // btn_destloc
            // 
            this.btn_destloc.BackColor = Color.FromArgb(255, 255, 128);
            this.btn_destloc.Font = new Font("Arial Narrow", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btn_destloc.Location = new Point(33, 223);
            this.btn_destloc.Name = "btn_destloc";
            this.btn_destloc.Size = new Size(118, 28);
            this.btn_destloc.TabIndex = 16;
            this.btn_destloc.Text = "Output Location";
            this.btn_destloc.UseVisualStyleBackColor = false;
            this.btn_destloc.Click += new EventHandler(this.btn_destloc_Click);
            // 
            // button4
            // 
            this.button4.BackColor = Color.FromArgb(255, 255, 192);
            this.button4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.button4.ForeColor = Color.Blue;
            this.button4.Location = new Point(581, 390);
            this.button4.Name = "button4";
            this.button4.Size = new Size(110, 31);
            this.button4.TabIndex = 8;
            this.button4.Text = "Sign && Save";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // txt_destaddress
            // 
            this.txt_destaddress.BackColor = Color.White;
            this.txt_destaddress.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_destaddress.Location = new Point(176, 223);
            this.txt_destaddress.Name = "txt_destaddress";
            this.txt_destaddress.ReadOnly = true;
            this.txt_destaddress.Size = new Size(432, 21);
            this.txt_destaddress.TabIndex = 15;
            // 
            // btn_folder
            // 
            this.btn_folder.BackColor = Color.FromArgb(255, 255, 128);
            this.btn_folder.Font = new Font("Arial Narrow", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btn_folder.Location = new Point(98, 3);
            this.btn_folder.Name = "btn_folder";
            this.btn_folder.Size = new Size(75, 36);
            this.btn_folder.TabIndex = 14;
            this.btn_folder.Text = "Folder";
            this.btn_folder.UseVisualStyleBackColor = false;
            this.btn_folder.Click += new EventHandler(this.btn_folder_Click);
            // 
            // btn_single
            // 
            this.btn_single.BackColor = Color.FromArgb(255, 255, 128);
            this.btn_single.Font = new Font("Arial Narrow", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btn_single.Location = new Point(17, 3);
            this.btn_single.Name = "btn_single";
            this.btn_single.Size = new Size(75, 36);
            this.btn_single.TabIndex = 13;
            this.btn_single.Text = "Single File";
            this.btn_single.UseVisualStyleBackColor = false;
            this.btn_single.Click += new EventHandler(this.btn_single_Click);
            // 
            // dgv_filelist
            // 
            this.dgv_filelist.AllowUserToAddRows = false;
            this.dgv_filelist.AllowUserToDeleteRows = false;
            this.dgv_filelist.AllowUserToResizeRows = false;
            this.dgv_filelist.BackgroundColor = SystemColors.ButtonHighlight;
            this.dgv_filelist.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgv_filelist.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_filelist.ColumnHeadersVisible = false;
            this.dgv_filelist.Columns.AddRange(new DataGridViewColumn[] {
            this.Column3,
            this.Column1,
            this.Column2});
            this.dgv_filelist.Location = new Point(16, 43);
            this.dgv_filelist.Name = "dgv_filelist";
            this.dgv_filelist.RowHeadersVisible = false;
            this.dgv_filelist.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_filelist.Size = new Size(666, 128);
            this.dgv_filelist.TabIndex = 12;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = Color.Red;
            dataGridViewCellStyle2.SelectionBackColor = Color.White;
            dataGridViewCellStyle2.SelectionForeColor = Color.Red;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column3.Frozen = true;
            this.Column3.HeaderText = "";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = DataGridViewTriState.True;
            this.Column3.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Column3.Visible = false;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.HeaderText = "FILE";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 5;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "filename";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Font = new Font("Arial", 9.75F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.tabControl1.Location = new Point(7, 43);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new Point(86, 3);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(718, 484);
            this.tabControl1.SizeMode = TabSizeMode.FillToRight;
            this.tabControl1.TabIndex = 65;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = Color.FromArgb(255, 192, 192);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(710, 455);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "File";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = Color.FromArgb(255, 255, 192);
            this.tabPage2.Controls.Add(this.cmb_reason);
            this.tabPage2.Controls.Add(this.panel10);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.panel9);
            this.tabPage2.Controls.Add(this.panel8);
            this.tabPage2.Controls.Add(this.chk_reason);
            this.tabPage2.Controls.Add(this.chk_location);
            this.tabPage2.Controls.Add(this.txt_location);
            this.tabPage2.Location = new Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(710, 455);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Appearance";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            this.panel8.BackColor = Color.LightCyan;
            this.panel8.BorderStyle = BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.groupBox1);
            this.panel8.Controls.Add(this.panel_image);
            this.panel8.Controls.Add(this.label22);
            this.panel8.Controls.Add(this.label10);
            this.panel8.Controls.Add(this.cmb_signdet);
            this.panel8.Controls.Add(this.label9);
            this.panel8.Controls.Add(this.panel13);
            this.panel8.Controls.Add(this.panel4);
            this.panel8.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.panel8.Location = new Point(4, 6);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(287, 443);
            this.panel8.TabIndex = 62;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmb_position);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Location = new Point(5, 213);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(269, 134);
            this.groupBox1.TabIndex = 68;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Signature Location";
            // 
            // cmb_position
            // 
            this.cmb_position.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_position.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmb_position.FormattingEnabled = true;
            this.cmb_position.Items.AddRange(new object[] {
            "Bottom Left",
            "Bottom Middle",
            "Bottom Right",
            "Top Left",
            "Top Middle",
            "Top Right",
            "Custom Location"});
            this.cmb_position.Location = new Point(17, 21);
            this.cmb_position.Name = "cmb_position";
            this.cmb_position.Size = new Size(240, 23);
            this.cmb_position.TabIndex = 65;
            this.cmb_position.SelectedIndexChanged += new EventHandler(this.cmb_position_SelectedIndexChanged);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.label25);
            this.panel13.Controls.Add(this.numdown_size);
            this.panel13.Controls.Add(this.label23);
            this.panel13.Controls.Add(this.cmb_signfont);
            this.panel13.Location = new Point(3, 144);
            this.panel13.Name = "panel13";
            this.panel13.Size = new Size(279, 63);
            this.panel13.TabIndex = 71;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.lbl_valid);
            this.tabPage3.Controls.Add(this.btn_updatedb);
            this.tabPage3.Controls.Add(this.lbl_name);
            this.tabPage3.Controls.Add(this.lbl_emailid);
            this.tabPage3.Controls.Add(this.lbl_serialno);
            this.tabPage3.Controls.Add(this.panel11);
            this.tabPage3.Controls.Add(this.labelCertificates);
            this.tabPage3.Controls.Add(this.label29);
            this.tabPage3.Controls.Add(this.panel12);
            this.tabPage3.Controls.Add(this.radioButton2);
            this.tabPage3.Controls.Add(this.radioButton1);
            this.tabPage3.Location = new Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(710, 455);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Signature";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // lbl_valid
            // 
            this.lbl_valid.AutoSize = true;
            this.lbl_valid.Location = new Point(338, 137);
            this.lbl_valid.Name = "lbl_valid";
            this.lbl_valid.Size = new Size(62, 16);
            this.lbl_valid.TabIndex = 16;
            this.lbl_valid.Text = "lbl_valid";
            this.lbl_valid.Visible = false;
            // 
            // btn_updatedb
            // 
            this.btn_updatedb.BackColor = Color.Maroon;
            this.btn_updatedb.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btn_updatedb.ForeColor = Color.White;
            this.btn_updatedb.Location = new Point(178, 407);
            this.btn_updatedb.Name = "btn_updatedb";
            this.btn_updatedb.Size = new Size(121, 28);
            this.btn_updatedb.TabIndex = 15;
            this.btn_updatedb.Text = "Update";
            this.btn_updatedb.UseVisualStyleBackColor = false;
            this.btn_updatedb.Visible = false;
            this.btn_updatedb.Click += new EventHandler(this.btn_updatedb_Click);
            // 
            // lbl_name
            // 
            this.lbl_name.AutoSize = true;
            this.lbl_name.Location = new Point(406, 137);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new Size(67, 16);
            this.lbl_name.TabIndex = 14;
            this.lbl_name.Text = "lbl_name";
            this.lbl_name.Visible = false;
            // 
            // lbl_emailid
            // 
            this.lbl_emailid.AutoSize = true;
            this.lbl_emailid.Location = new Point(583, 137);
            this.lbl_emailid.Name = "lbl_emailid";
            this.lbl_emailid.Size = new Size(79, 16);
            this.lbl_emailid.TabIndex = 13;
            this.lbl_emailid.Text = "lbl_emailid";
            this.lbl_emailid.Visible = false;
            // 
            // lbl_serialno
            // 
            this.lbl_serialno.AutoSize = true;
            this.lbl_serialno.Location = new Point(490, 137);
            this.lbl_serialno.Name = "lbl_serialno";
            this.lbl_serialno.Size = new Size(82, 16);
            this.lbl_serialno.TabIndex = 12;
            this.lbl_serialno.Text = "lbl_serialno";
            this.lbl_serialno.Visible = false;
            // 
            // panel11
            // 
            this.panel11.BackColor = Color.Moccasin;
            this.panel11.BorderStyle = BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.lbl_statustoken);
            this.panel11.Controls.Add(this.comboBoxCertificates);
            this.panel11.Controls.Add(this.btn_token);
            this.panel11.Location = new Point(178, 20);
            this.panel11.Name = "panel11";
            this.panel11.Size = new Size(499, 114);
            this.panel11.TabIndex = 11;
            // 
            // lbl_statustoken
            // 
            this.lbl_statustoken.AutoSize = true;
            this.lbl_statustoken.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbl_statustoken.ForeColor = Color.Maroon;
            this.lbl_statustoken.Location = new Point(27, 62);
            this.lbl_statustoken.Name = "lbl_statustoken";
            this.lbl_statustoken.Size = new Size(54, 16);
            this.lbl_statustoken.TabIndex = 15;
            this.lbl_statustoken.Text = "label28";
            this.lbl_statustoken.Visible = false;
            // 
            // comboBoxCertificates
            // 
            this.comboBoxCertificates.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxCertificates.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.comboBoxCertificates.FormattingEnabled = true;
            this.comboBoxCertificates.Location = new Point(20, 12);
            this.comboBoxCertificates.Name = "comboBoxCertificates";
            this.comboBoxCertificates.Size = new Size(463, 28);
            this.comboBoxCertificates.TabIndex = 0;
            this.comboBoxCertificates.SelectedIndexChanged += new EventHandler(this.comboBoxCertificates_SelectedIndexChanged);
            // 
            // btn_token
            // 
            this.btn_token.BackColor = Color.Maroon;
            this.btn_token.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btn_token.ForeColor = Color.White;
            this.btn_token.Enabled = false;
            this.btn_token.Location = new Point(357, 50);
            this.btn_token.Name = "btn_token";
            this.btn_token.Size = new Size(120, 28);
            this.btn_token.TabIndex = 8;
            this.btn_token.Text = "Register";
            this.btn_token.UseVisualStyleBackColor = false;
            this.btn_token.Click += new EventHandler(this.btn_token_Click);
            // 
            // labelCertificates
            // 
            this.labelCertificates.BackColor = Color.FromArgb(192, 255, 192);
            this.labelCertificates.BorderStyle = BorderStyle.FixedSingle;
            this.labelCertificates.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelCertificates.ForeColor = Color.Maroon;
            this.labelCertificates.Location = new Point(178, 304);
            this.labelCertificates.Name = "labelCertificates";
            this.labelCertificates.Size = new Size(499, 96);
            this.labelCertificates.TabIndex = 10;
            this.labelCertificates.Text = "Certificate Information is Not Available";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label29.Location = new Point(19, 318);
            this.label29.Name = "label29";
            this.label29.Size = new Size(150, 17);
            this.label29.TabIndex = 9;
            this.label29.Text = "Certificate Information";
            // 
            // panel12
            // 
            this.panel12.BackColor = Color.SkyBlue;
            this.panel12.BorderStyle = BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.lbl_statuspfx);
            this.panel12.Controls.Add(this.btn_show);
            this.panel12.Controls.Add(this.btn_pfx);
            this.panel12.Controls.Add(this.label30);
            this.panel12.Controls.Add(this.textBoxPFXPassword);
            this.panel12.Controls.Add(this.textBoxPFXFile);
            this.panel12.Controls.Add(this.button3);
            this.panel12.Location = new Point(178, 163);
            this.panel12.Name = "panel12";
            this.panel12.Size = new Size(499, 114);
            this.panel12.TabIndex = 8;
            // 
            // lbl_statuspfx
            // 
            this.lbl_statuspfx.AutoSize = true;
            this.lbl_statuspfx.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbl_statuspfx.ForeColor = Color.Maroon;
            this.lbl_statuspfx.Location = new Point(27, 96);
            this.lbl_statuspfx.Name = "lbl_statuspfx";
            this.lbl_statuspfx.Size = new Size(54, 16);
            this.lbl_statuspfx.TabIndex = 16;
            this.lbl_statuspfx.Text = "label28";
            this.lbl_statuspfx.Visible = false;
            // 
            // btn_show
            // 
            this.btn_show.Location = new Point(266, 59);
            this.btn_show.Name = "btn_show";
            this.btn_show.Size = new Size(69, 24);
            this.btn_show.TabIndex = 10;
            this.btn_show.Text = "Load";
            this.btn_show.UseVisualStyleBackColor = true;
            this.btn_show.Click += new EventHandler(this.btn_show_Click);
            // 
            // btn_pfx
            // 
            this.btn_pfx.BackColor = Color.Maroon;
            this.btn_pfx.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btn_pfx.ForeColor = Color.White;
            this.btn_pfx.Location = new Point(357, 59);
            this.btn_pfx.Name = "btn_pfx";
            this.btn_pfx.Size = new Size(121, 28);
            this.btn_pfx.TabIndex = 9;
            this.btn_pfx.Text = "Register";
            this.btn_pfx.UseVisualStyleBackColor = false;
            this.btn_pfx.Click += new EventHandler(this.btn_pfx_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label30.Location = new Point(27, 62);
            this.label30.Name = "label30";
            this.label30.Size = new Size(96, 16);
            this.label30.TabIndex = 3;
            this.label30.Text = "PFX Password";
            // 
            // textBoxPFXPassword
            // 
            this.textBoxPFXPassword.Location = new Point(129, 59);
            this.textBoxPFXPassword.MaxLength = 50;
            this.textBoxPFXPassword.Name = "textBoxPFXPassword";
            this.textBoxPFXPassword.Size = new Size(116, 22);
            this.textBoxPFXPassword.TabIndex = 2;
            this.textBoxPFXPassword.UseSystemPasswordChar = true;
            // 
            // textBoxPFXFile
            // 
            this.textBoxPFXFile.Location = new Point(86, 24);
            this.textBoxPFXFile.Name = "textBoxPFXFile";
            this.textBoxPFXFile.ReadOnly = true;
            this.textBoxPFXFile.Size = new Size(390, 22);
            this.textBoxPFXFile.TabIndex = 1;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.radioButton2.Location = new Point(22, 185);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(135, 22);
            this.radioButton2.TabIndex = 7;
            this.radioButton2.Text = "From PFX File";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            this.radioButton1.Location = new Point(22, 47);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(112, 22);
            this.radioButton1.TabIndex = 6;
            this.radioButton1.Text = "From Store";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label31);
            this.panel2.Controls.Add(this.label32);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.label28);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 539);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(777, 210);
            this.panel2.TabIndex = 64;
            // 
            // label31
            // 
            this.label31.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label31.ForeColor = Color.DarkCyan;
            this.label31.Location = new Point(408, 120);
            this.label31.Name = "label31";
            this.label31.RightToLeft = RightToLeft.Yes;
            this.label31.Size = new Size(218, 62);
            this.label31.TabIndex = 7;
            this.label31.Text = "Ph.No.-0000000000/ 0000000001 \r\nMail Id (Support)- support@vendor.example\r\nOnline Support – support.vendor.example\r\nWeb Site- www.vendor.example";
            this.label31.Visible = false;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label32.Location = new Point(517, 96);
            this.label32.Name = "label32";
            this.label32.Size = new Size(106, 24);
            this.label32.TabIndex = 6;
            this.label32.Text = "SUPPORT";
            this.label32.Visible = false;
            // 
            // label20
            // 
            this.label20.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label20.Location = new Point(152, 125);
            this.label20.Name = "label20";
            this.label20.Size = new Size(318, 67);
            this.label20.TabIndex = 5;
            this.label20.Text = "UNIT 1, SAMPLE BUILDING, 1 SAMPLE ROAD\r\nSAMPLE DISTRICT, SAMPLE CITY - 000000";
            this.label20.Visible = false;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label28.Location = new Point(151, 101);
            this.label28.Name = "label28";
            this.label28.Size = new Size(319, 24);
            this.label28.TabIndex = 4;
            this.label28.Text = "EXAMPLE VENDOR CORP";
            this.label28.Visible = false;
            // 
            // label7
            // 
            this.label7.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label7.ForeColor = Color.Maroon;
            this.label7.Location = new Point(510, 34);
            this.label7.Name = "label7";
            this.label7.RightToLeft = RightToLeft.Yes;
            this.label7.Size = new Size(218, 50);
            this.label7.TabIndex = 3;
            this.label7.Text = "Ph.No.- 0000000002/0000000003 \r\nMail Id - contact@partner.example \r\nWeb Site- https://partner.example";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            this.label8.Location = new Point(540, 10);
            this.label8.Name = "label8";
            this.label8.Size = new Size(190, 15);
            this.label8.TabIndex = 2;
            this.label8.Text = "MARKETING && SUPPORT BY";
            // 
            // label6
            // 
            this.label6.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label6.Location = new Point(4, 34);
            this.label6.Name = "label6";
            this.label6.Size = new Size(324, 38);
            this.label6.TabIndex = 1;
            this.label6.Text = "No 1, 2nd Floor, Sample Street\n Sample Town-000000";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label5.Location = new Point(3, 10);
            this.label5.Name = "label5";
            this.label5.Size = new Size(455, 24);
            this.label5.TabIndex = 0;
            this.label5.Text = "PARTNER COMPANY INC";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.FromArgb(254, 216, 226);
            this.label1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.FromArgb(67, 85, 245);
            this.label1.Location = new Point(285, 3);
            this.label1.Name = "label1";
            this.label1.Size = new Size(150, 24);
            this.label1.TabIndex = 63;
            this.label1.Text = "PDFSIGN MAN";
            // 
            // mainform
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(192, 255, 192);
            this.ClientSize = new Size(777, 749);
            this.Controls.Add(this.dt_sysdatemain);
            this.Controls.Add(this.dgv_splitfile);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "mainform";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PDFSIGNMAN-SINGLE";
            this.Load += new EventHandler(this.mainform_Load);
            this.panel_image.ResumeLayout(false);
            this.panel_image.PerformLayout();
            ((ISupportInitialize)(this.picbox_logo)).EndInit();
            ((ISupportInitialize)(this.numdown_size)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((ISupportInitialize)(this.dgv_splitfile)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel_pfx.ResumeLayout(false);
            this.panel_pfx.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.dgv_filelist)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
