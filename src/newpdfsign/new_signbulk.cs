/*
 * Lets the user collect PDF files into a grid from a file dialog, a folder, drag and drop or an
 * Excel sheet, then signs each one with a certificate from a token dialog or a PFX file, using a
 * signature profile stored in a local SQLite database. The sign button walks the grid row by row,
 * checks each source with Syncfusion for an existing signature, picks the row's password or the
 * shared one, and awaits SignPdf on a worker thread. SignPdf asks BuildPDFSignatureObject for a
 * SignLib signature object, which reads the profile row and hands it to ApplyProfileSettings.
 * fileSet mirrors the paths added through AddFileToGrid so repeats are skipped, and Reset and
 * Delete keep it in step with the grid. Each signed file gets a row in log_data carrying the
 * certificate name and serial that ApplyProfileSettings left in sign_dscnameserial.
 */
using Newtonsoft.Json;
using PDFSIGNMAN_lite.Class_fun;
using Syncfusion.XlsIO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;
using X509Certificate = System.Security.Cryptography.X509Certificates.X509Certificate;
using System.Threading.Tasks;
using System.Data.SQLite;
using Syncfusion.Pdf.Parsing;
using System.Security.Cryptography.X509Certificates;
using SignLib.Pdf;
using System.Security.Cryptography;
using System.Net.NetworkInformation;

namespace PDFSIGNMAN_lite.newpdfsign
{
    public partial class new_signbulk : Form
    {
        #region Variables
        /// <summary>
        /// Holds the database connection string; BuildPDFSignatureObject and InsertLog copy its
        /// ConnectionString into connections of their own, while BuildPDFSignatureObject_old opens
        /// and closes this instance directly.
        /// </summary>
        private SQLiteConnection sqlite_conn = new SQLiteConnection("Data Source=pdfsignman.sqllite;Version=3;New=True;Compress=True;");
        /// <summary>
        /// Command and reader kept between calls of BuildPDFSignatureObject_old; the other database
        /// methods make their own inside using blocks.
        /// </summary>
        private SQLiteCommand sqlite_cmd;
        private SQLiteDataReader sqlite_datareader;
        private SQLiteCommand sqlite_cmd2;
        private string SourcePdfFileName = "";
        private string DestPdfFileName = "";
        /// <summary>
        /// Start time of the file now being signed: set just before the awaited SignPdf call and
        /// handed to InsertLog, which turns the gap into whole seconds.
        /// </summary>
        DateTime t1;
        /// <summary>
        /// Set by ApplyProfileSettings to the certificate's simple name, a dash and its serial
        /// number, and read afterwards by InsertLog for the log text, so it always holds the value
        /// from the latest build.
        /// </summary>
        string sign_dscnameserial;
        /// <summary>
        /// Maps spreadsheet captions to internal keys; the first three captions are the same
        /// headers btn_excel_Click writes into its template and looks for on import.
        /// </summary>
        Dictionary<string, string> columnMap = new Dictionary<string, string>
        {
            { "File Path", "FilePath" },
            { "Profile", "Profile" },
            { "Password", "Password" },
            { "Output Path", "OutputPath" },
            { "Remarks", "Remarks" }
        };
        #endregion


        #region constructor

        /// <summary>
        /// Twenty-pixel lock and open-lock icons built once by InitializeImages; AddFileToGrid puts
        /// one of them in each row's HasPassword cell, so all rows share these two bitmaps.
        /// </summary>
        private Image lockImg = null;
        private Image unlockImg = null;
        public new_signbulk()
        {
            // The controls must exist before anything touches the grid; the icons are made right
            // after so they are ready before the first AddFileToGrid.
            InitializeComponent();
            InitializeImages();
        }
        #endregion

        private void btn_single_Click(object sender, EventArgs e)
        {
            // Each chosen file goes through AddFileToGrid, so blank or already listed paths are
            // skipped silently; an error on one file is shown and the loop goes on with the rest.
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "PDF File |*.pdf";
            dlg.Multiselect = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                foreach (var file in dlg.FileNames)
                {
                    try
                    {
                        AddFileToGrid(file);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error: " + ex.Message);
                    }
                }
            }
            // Runs also when the dialog is cancelled, which only refreshes the label.
            UpdateTotalCount();
        }


        /// <summary>
        /// Lists only the PDF files directly in the chosen folder and fills each new row cell by
        /// cell here rather than through AddFileToGrid: the X marker, the path, the name without
        /// extension, an empty password and the open-lock icon with its tooltip.
        /// </summary>
        private void btn_folder_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.Description = "Select Folder Containing PDF Files";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    string folderPath = dlg.SelectedPath;
                    Image _lock = ResizeImage(PDFSIGNMAN_lite.Properties.Resources._lock, 20, 20);
                    Image unlocked = ResizeImage(PDFSIGNMAN_lite.Properties.Resources.unlocked, 20, 20);
                    try
                    {
                        // Called without a search option, so subfolders are not searched; an
                        // access error here goes to the message below before any row is added.
                        string[] pdfFiles = Directory.GetFiles(folderPath, "*.pdf");
                        foreach (var file in pdfFiles)
                        {
                            int row = dgv_filelist.Rows.Add();
                            DataGridViewRow gridRow = dgv_filelist.Rows[row];
                            gridRow.Cells[0].Value = "X";
                            gridRow.Cells[1].Value = file;
                            gridRow.Cells[2].Value = Path.GetFileNameWithoutExtension(file);
                            gridRow.Cells["Password"].Value = "";
                            gridRow.Cells["HasPassword"].Value = unlocked;
                            gridRow.Cells["HasPassword"].ToolTipText = "No Password";
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error reading files: " + ex.Message);
                    }
                }
            }
            UpdateTotalCount();
        }


        /// <summary>
        /// Clears the grid and fileSet together, and only on Yes, so the same paths can be added
        /// again afterwards; the count label is rewritten whatever the answer.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are You want to reset List", "Reset", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                dgv_filelist.Rows.Clear();
                fileSet.Clear();
            }
            lbl_totselfile.Text = "Total Files:" + dgv_filelist.Rows.Count.ToString();
        }


        private async void button4_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Runs on a worker thread from btn_signsave_Click. Every failure is rethrown with a
        /// prefix, so a missing profile reaches the row status as "Signing failed: BuildPDF error:
        /// Profile not found." and the caller's per-row catch records it.
        /// </summary>
        private void SignPdf(string inputFile,string outputFile, X509Certificate2 card, string pdfPassword, int profileid)
        {
            try
            {
                PdfSignature pdfObj = BuildPDFSignatureObject(inputFile, card, pdfPassword, profileid);
                if (pdfObj == null)
                    throw new Exception("Failed to build PDF signature object.");

                // The whole signed file comes back as bytes and is written only after that
                // succeeded, so a failure leaves any earlier output file as it was;
                // File.WriteAllBytes replaces an existing file of the same name.
                byte[] pdf = pdfObj.ApplyDigitalSignature();
                File.WriteAllBytes(outputFile, pdf);
            }
            catch (Exception ex)
            {
                throw new Exception("Signing failed: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the file read-only with Syncfusion and reports whether any form field is a
        /// PdfLoadedSignatureField. Any exception gives false with its message in error, so callers
        /// must check error to tell an unreadable file from an unsigned one, as btn_signsave_Click
        /// does.
        /// </summary>
        private bool IsPdfSignedSafe(string filePath, out string error)
        {
            error = "";

            try
            {
                using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                using (PdfLoadedDocument doc = new PdfLoadedDocument(stream))
                {
                    // The ?. chain yields null when the document has no form or no fields, and ==
                    // true turns that null into false, so such a file counts as unsigned.
                    return doc.Form?.Fields?
                           .OfType<PdfLoadedSignatureField>()
                           .Any() == true;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Loads the profile row with the given autoid through a fresh connection, loads the PDF
        /// into a SignLib object with the certificate, chooses between appending and encrypting,
        /// then lets ApplyProfileSettings copy the rest of the row onto it. The reader must still
        /// be open while ApplyProfileSettings runs, which is why the call sits inside the using
        /// blocks and only the finished object leaves them. Every error, including the ones thrown
        /// here, comes back prefixed with "BuildPDF error: ".
        /// </summary>
        private SignLib.Pdf.PdfSignature BuildPDFSignatureObject(string inputFile, X509Certificate2 certificate, string pdfPassword, int profileid)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(sqlite_conn.ConnectionString))
                {
                    conn.Open();

                    using (SQLiteCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = "SELECT * FROM auto_profile WHERE autoid = @id";
                        cmd.Parameters.AddWithValue("@id", profileid);
                        using (SQLiteDataReader reader = cmd.ExecuteReader())
                        {
                            // With no matching row the build stops here; only the first row read
                            // is used.
                            if (!reader.Read())
                                throw new Exception("Profile not found.");

                            var pdfObj = new SignLib.Pdf.PdfSignature("YOUR-SIGNLIB-SERIAL");
                            pdfObj.LoadPdfDocument(inputFile);
                            pdfObj.DigitalSignatureCertificate = certificate;

                            // A null certificate passed in reads back null here and stops the
                            // build before any profile setting is applied.
                            if (pdfObj.DigitalSignatureCertificate == null)
                                throw new Exception("Invalid certificate.");
                            string error;

                            // The file is opened a second time here; if that fails, error is
                            // filled but not checked and the file counts as unsigned.
                            // btn_signsave_Click has already skipped rows with a read error or
                            // with the signed-plus-password conflict before calling in.
                            bool isSigned = IsPdfSignedSafe(inputFile, out error);

                            // case 1: signed + need encryption → not allowed
                            if (isSigned && !string.IsNullOrWhiteSpace(pdfPassword))
                            {
                                // Encryption rewrites the whole file, which would break the
                                // signature already inside it, and an appended revision cannot add
                                // encryption, so the two cannot be combined.
                                throw new Exception("Cannot encrypt already signed PDF.");
                            }

                            // case 2: already signed → ONLY append
                            if (isSigned)
                            {
                                // Appending adds the new signature as a later revision of the
                                // file, leaving the earlier signatures intact.
                                pdfObj.AppendSignature = true;
                            }
                            // case 3: not signed + password → encrypt
                            else if (!string.IsNullOrWhiteSpace(pdfPassword))
                            {
                                pdfObj.AppendSignature = false;

                                // Standard password security with AES; the same text becomes both
                                // owner and user password, and ExtractText is the restriction set
                                // on the document.
                                pdfObj.Encryption.EncryptionMethod = PdfEncryptionMethod.Standard;
                                pdfObj.Encryption.EncryptionAlgorithm = PdfEncryptionAlgorithm.Aes;
                                pdfObj.Encryption.DocumentRestrictions = PdfDocumentRestrictions.ExtractText;

                                pdfObj.Encryption.OwnerPassword = pdfPassword;
                                pdfObj.Encryption.UserPassword = pdfPassword;
                            }
                            // case 4: normal signing
                            else
                            {
                                pdfObj.AppendSignature = true;
                            }
                            // Runs after the append or encrypt choice and reads the reader's
                            // current row by column number.
                            ApplyProfileSettings(pdfObj, reader);

                            return pdfObj;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("BuildPDF error: " + ex.Message);
            }
        }
        /// <summary>
        /// Copies one auto_profile row onto the signature object by column number, so the table's
        /// column order is part of the contract; every value is read as text and converted, and a
        /// value that does not parse throws and ends the build. Image, font, certification and hash
        /// apply to every signature; page, position, reason, location, visible text, text direction
        /// and font size are set only for a visible one. It also leaves the signer's name and
        /// serial in sign_dscnameserial for InsertLog.
        /// </summary>
        private void ApplyProfileSettings(PdfSignature pdfObj, SQLiteDataReader sqlite_datareader)
        {
            // Column 2 picks the image role (1 stamp, 2 watermark, 3 sign) and column 3 the image
            // file; a missing file leaves the signature without an image, and a positive value
            // other than 1 to 3 loads the image but keeps the library's default role.
            if (Convert.ToInt32(sqlite_datareader.GetString(2)) > 0)//image
            {
                if (File.Exists(sqlite_datareader.GetString(3)))
                {
                    pdfObj.SignatureImage = File.ReadAllBytes(sqlite_datareader.GetString(3));
                    if (Convert.ToInt32(sqlite_datareader.GetString(2)) == 1)
                        pdfObj.SignatureImageType = SignatureImageType.STAMP;
                    if (Convert.ToInt32(sqlite_datareader.GetString(2)) == 2)
                        pdfObj.SignatureImageType = SignatureImageType.WATERMARK;
                    if (Convert.ToInt32(sqlite_datareader.GetString(2)) == 3)
                        pdfObj.SignatureImageType = SignatureImageType.SIGN;
                }
            }
            // Column 4 values 1 to 9 choose one of the built-in PDF fonts; 0 or anything above 9
            // keeps the library default.
            if (Convert.ToInt32(sqlite_datareader.GetString(4)) > 0)//font style
            {
                int fonttype = Convert.ToInt32(sqlite_datareader.GetString(4));
                switch (fonttype)
                {
                    case 0:
                        break;
                    case 1:
                        pdfObj.FontName = SignLib.Pdf.FontName.Courier;
                        break;
                    case 2:
                        pdfObj.FontName = SignLib.Pdf.FontName.CourierBold;
                        break;
                    case 3:
                        pdfObj.FontName = SignLib.Pdf.FontName.CourierOblique;
                        break;
                    case 4:
                        pdfObj.FontName = SignLib.Pdf.FontName.HelveticaBold;
                        break;
                    case 5:
                        pdfObj.FontName = SignLib.Pdf.FontName.HelveticaBoldOblique;
                        break;
                    case 6:
                        pdfObj.FontName = SignLib.Pdf.FontName.HelveticaOblique;
                        break;
                    case 7:
                        pdfObj.FontName = SignLib.Pdf.FontName.TimesRoman;
                        break;
                    case 8:
                        pdfObj.FontName = SignLib.Pdf.FontName.TimesBold;
                        break;
                    case 9:
                        pdfObj.FontName = SignLib.Pdf.FontName.TimesItalic;
                        break;
                }
            }
            // Column 14 must read as True or False for Convert.ToBoolean. When set, column 15
            // picks what later changes the certifying signature permits: 0 none, 1 form filling,
            // any other value annotations.
            if (Convert.ToBoolean(sqlite_datareader.GetString(14)))
            {//certify
                if (Convert.ToInt32(sqlite_datareader.GetString(15)) == 0)
                {
                    pdfObj.CertifySignature = SignLib.Pdf.CertifyMethod.NO_CHANGES_ALLOWED;
                }
                else if (Convert.ToInt32(sqlite_datareader.GetString(15)) == 1)
                {
                    pdfObj.CertifySignature = SignLib.Pdf.CertifyMethod.FILLIN_ALLOWED;
                }
                else
                {
                    pdfObj.CertifySignature = SignLib.Pdf.CertifyMethod.ANNOTATIONS_ALLOWED;
                }
            }
            // Column 16: 0 gives SHA1, 1 SHA256, 2 SHA512; any other value leaves the library's
            // default hash.
            if (Convert.ToInt32(sqlite_datareader.GetString(16)) == 0)//hashcode 
                pdfObj.HashAlgorithm = SignLib.HashAlgorithm.SHA1;
            else if (Convert.ToInt32(sqlite_datareader.GetString(16)) == 1)
                pdfObj.HashAlgorithm = SignLib.HashAlgorithm.SHA256;
            else if (Convert.ToInt32(sqlite_datareader.GetString(16)) == 2)
                pdfObj.HashAlgorithm = SignLib.HashAlgorithm.SHA512;

            // For example, a certificate with simple name "A" and serial "01AB" gives "A-01AB",
            // which InsertLog writes after the file is signed.
            sign_dscnameserial = pdfObj.DigitalSignatureCertificate.GetNameInfo(X509NameType.SimpleName, false) + "-" + pdfObj.DigitalSignatureCertificate.SerialNumber;

            // The radio button is read each time an object is built, so the choice at the moment a
            // row starts signing is the one used for that row.
            if (rd_visno.Checked)
                pdfObj.VisibleSignature = false;//visible sign not required
            else
            {

                // Column 11 is the page mode: zero or less signs page 1, 1 the last page, 2 every
                // page, and 3 the page in column 12 capped at the page count, so 12 on a 5-page
                // file signs page 5. Values above 3 set no page.
                if (!(Convert.ToInt32(sqlite_datareader.GetString(11)) > 0))//page no
                    pdfObj.SignaturePage = 1;
                if (Convert.ToInt32(sqlite_datareader.GetString(11)) == 1)//page no
                    pdfObj.SignaturePage = pdfObj.DocumentProperties.NumberOfPages;
                if (Convert.ToInt32(sqlite_datareader.GetString(11)) == 2)//page no
                    pdfObj.SignatureAppearsOnAllPages = true;
                if (Convert.ToInt32(sqlite_datareader.GetString(11)) == 3)//page no
                {
                    if (Convert.ToInt32(sqlite_datareader.GetString(12)) > pdfObj.DocumentProperties.NumberOfPages)
                        pdfObj.SignaturePage = pdfObj.DocumentProperties.NumberOfPages;
                    else
                        pdfObj.SignaturePage = Convert.ToInt32(sqlite_datareader.GetString(12));
                }
                // Column 6 values 0 to 5 choose one of six preset positions along the top and
                // middle of the page, 6 uses a custom rectangle, and other values keep the
                // library's default position.
                if (Convert.ToInt32(sqlite_datareader.GetString(6)) == 0)
                    pdfObj.SignaturePosition = SignLib.Pdf.SignaturePosition.TOP_RIGHT;
                else if (Convert.ToInt32(sqlite_datareader.GetString(6)) == 1)
                    pdfObj.SignaturePosition = SignLib.Pdf.SignaturePosition.TOP_LEFT;
                else if (Convert.ToInt32(sqlite_datareader.GetString(6)) == 2)
                    pdfObj.SignaturePosition = SignLib.Pdf.SignaturePosition.TOP_CENTER;
                else if (Convert.ToInt32(sqlite_datareader.GetString(6)) == 3)
                    pdfObj.SignaturePosition = SignLib.Pdf.SignaturePosition.MIDDLE_RIGHT;
                else if (Convert.ToInt32(sqlite_datareader.GetString(6)) == 4)
                    pdfObj.SignaturePosition = SignLib.Pdf.SignaturePosition.MIDDLE_LEFT;
                else if (Convert.ToInt32(sqlite_datareader.GetString(6)) == 5)
                    pdfObj.SignaturePosition = SignLib.Pdf.SignaturePosition.MIDDLE_CENTER;
                else if (Convert.ToInt32(sqlite_datareader.GetString(6)) == 6)
                {
                    // Rectangle takes x, y, width, height, so column 7 is x, 8 is y, 10 the width
                    // and 9 the height: 50, 100, 40, 200 in columns 7 to 10 give a 200 by 40 box
                    // at (50, 100).
                    pdfObj.SignatureAdvancedPosition = new Rectangle(Convert.ToInt32(sqlite_datareader.GetString(7)), Convert.ToInt32(sqlite_datareader.GetString(8)),
                        Convert.ToInt32(sqlite_datareader.GetString(10)), Convert.ToInt32(sqlite_datareader.GetString(9)));
                }
                //reason
                if (Convert.ToBoolean(sqlite_datareader.GetString(17)))
                {
                    // Reason (columns 17 and 18) and location (19 and 20) go into the signature's
                    // own fields here and are repeated in the visible text below; with rd_visno
                    // checked neither field is set.
                    pdfObj.SigningReason = sqlite_datareader.GetString(18);
                }
                //location
                if (Convert.ToBoolean(sqlite_datareader.GetString(19)))
                {
                    pdfObj.SigningLocation = sqlite_datareader.GetString(20);
                }
                // Column 13 turns on OldStyleAdobeSignature; False leaves the property at its
                // default.
                if (Convert.ToBoolean(sqlite_datareader.GetString(13))) //old style
                    pdfObj.OldStyleAdobeSignature = true;


                // Builds the visible text in a fixed order: issuer label, subject, reason,
                // location, date, custom text. Every part after the first starts on a new line.
                // Example: label "Signed by", simple name "A", subject shown, reason "Approval"
                // gives "Signed by A\n" + Subject + "\nReason:Approval".
                string appearance = "";
                //issuer shown
                if (Convert.ToBoolean(sqlite_datareader.GetString(21)))
                {
                    // Column 22 is the label placed before the certificate's simple name, joined
                    // with one space.
                    appearance = sqlite_datareader.GetString(22) + " " + pdfObj.DigitalSignatureCertificate.GetNameInfo(X509NameType.SimpleName, false);
                }
                //dn shown
                if (Convert.ToBoolean(sqlite_datareader.GetString(23)))
                {
                    if (appearance != "")
                        appearance = appearance + "\n" + pdfObj.DigitalSignatureCertificate.Subject;
                    else
                        appearance = pdfObj.DigitalSignatureCertificate.Subject;
                }
                //reason
                if (Convert.ToBoolean(sqlite_datareader.GetString(17)))
                {
                    if (appearance != "")
                        appearance = appearance + "\nReason:" + sqlite_datareader.GetString(18);
                    else
                        appearance = "Reason:" + sqlite_datareader.GetString(18);
                }
                //location
                if (Convert.ToBoolean(sqlite_datareader.GetString(19)))
                {
                    if (appearance != "")
                        appearance = appearance + "\nLocation:" + sqlite_datareader.GetString(20);
                    else
                        appearance = "Location:" + sqlite_datareader.GetString(20);
                }
                //date
                if (Convert.ToBoolean(sqlite_datareader.GetString(24)))
                {
                    if (appearance != "")
                    {
                        // Column 25 is a label and column 26 a .NET date format string applied to
                        // the clock time at which the object is built.
                        appearance = appearance + "\n" + sqlite_datareader.GetString(25) + " " + DateTime.Now.ToString(sqlite_datareader.GetString(26));
                    }
                    else
                        appearance = sqlite_datareader.GetString(25) + " " + DateTime.Now.ToString(sqlite_datareader.GetString(26));
                }
                //custom text
                if (Convert.ToBoolean(sqlite_datareader.GetString(28)))
                {
                    // Columns 29 and 30 are joined with no space between them.
                    if (appearance != "")
                        appearance = appearance + "\n" + sqlite_datareader.GetString(29) + sqlite_datareader.GetString(30);
                    else
                        appearance = sqlite_datareader.GetString(29) + sqlite_datareader.GetString(30);
                }
                // Blank text leaves SignLib's own default appearance text in place.
                if (appearance.Trim() != "")//if appearance is not empty
                    pdfObj.SignatureText = appearance;
                if (Convert.ToBoolean(sqlite_datareader.GetString(27)))//rtl
                    pdfObj.TextDirection = TextDirection.RightToLeft;
                // Column 5 is the font size and must parse as a whole number.
                pdfObj.FontSize = Convert.ToInt32(sqlite_datareader.GetString(5));
            }
        }
        /// <summary>
        /// Builds the same kind of signature object through the shared sqlite_conn, sqlite_cmd and
        /// sqlite_datareader fields, reopening the connection each time. It first asks
        /// sqlite_master whether auto_profile exists; without the table it shows a message and
        /// returns null, which SignPdf turns into an exception. Unlike BuildPDFSignatureObject it
        /// encrypts whenever a password is given without looking for an existing signature, applies
        /// every row the query returns, and places the subject right after the issuer text with no
        /// line break.
        /// </summary>
        private SignLib.Pdf.PdfSignature BuildPDFSignatureObject_old(string inputFile, X509Certificate2 certificate, string pdfPassword, int profileid)
        {
            try
            {
                // Opening a connection that is already open throws, so one left open by an earlier
                // call is closed first.
                if (sqlite_conn.State == ConnectionState.Open)
                    sqlite_conn.Close();
                sqlite_conn.Open();
                sqlite_cmd = sqlite_conn.CreateCommand();
                string last = "";
                //first check whether profilees is not empty than load pdf object base profiles setiings
                //sign profile settings
                sqlite_cmd.CommandText = "SELECT name FROM sqlite_master WHERE type='table' AND name='auto_profile'";
                // The scalar is the table name when the table exists and null otherwise; the query
                // runs a second time to read it.
                if (sqlite_cmd.ExecuteScalar() != null)
                    last = sqlite_cmd.ExecuteScalar().ToString();
                if (last == "auto_profile")
                {
                    sqlite_cmd.CommandText = "SELECT * FROM auto_profile where autoid=@id";
                    sqlite_cmd.Parameters.AddWithValue("@id", profileid);
                    sqlite_datareader = sqlite_cmd.ExecuteReader();
                    var pdfObj = new SignLib.Pdf.PdfSignature("YOUR-SIGNLIB-SERIAL");
                    pdfObj.LoadPdfDocument(inputFile);
                    pdfObj.DigitalSignatureCertificate = certificate;
                    if (pdfObj.DigitalSignatureCertificate == null)
                        throw new Exception("Digital signature certificate is not valid.");

                    if (!string.IsNullOrWhiteSpace(pdfPassword))
                    {
                        pdfObj.AppendSignature = false;

                        pdfObj.Encryption.EncryptionMethod = PdfEncryptionMethod.Standard;
                        pdfObj.Encryption.EncryptionAlgorithm = PdfEncryptionAlgorithm.Aes;
                        pdfObj.Encryption.DocumentRestrictions = PdfDocumentRestrictions.ExtractText;

                       pdfObj.Encryption.OwnerPassword = pdfPassword;
                        pdfObj.Encryption.UserPassword = pdfPassword;
                    }

                    // Each row read applies its settings in turn, so with several matching rows
                    // the last one wins.
                    while (sqlite_datareader.Read())
                    {

                        if (Convert.ToInt32(sqlite_datareader.GetString(2)) > 0)//image
                        {
                            if (File.Exists(sqlite_datareader.GetString(3)))
                            {
                                pdfObj.SignatureImage = File.ReadAllBytes(sqlite_datareader.GetString(3));
                                if (Convert.ToInt32(sqlite_datareader.GetString(2)) == 1)
                                    pdfObj.SignatureImageType = SignatureImageType.STAMP;
                                if (Convert.ToInt32(sqlite_datareader.GetString(2)) == 2)
                                    pdfObj.SignatureImageType = SignatureImageType.WATERMARK;
                                if (Convert.ToInt32(sqlite_datareader.GetString(2)) == 3)
                                    pdfObj.SignatureImageType = SignatureImageType.SIGN;
                            }
                        }
                        if (Convert.ToInt32(sqlite_datareader.GetString(4)) > 0)//font style
                        {
                            int fonttype = Convert.ToInt32(sqlite_datareader.GetString(4));
                            switch (fonttype)
                            {
                                case 0:
                                    break;
                                case 1:
                                    pdfObj.FontName = SignLib.Pdf.FontName.Courier;
                                    break;
                                case 2:
                                    pdfObj.FontName = SignLib.Pdf.FontName.CourierBold;
                                    break;
                                case 3:
                                    pdfObj.FontName = SignLib.Pdf.FontName.CourierOblique;
                                    break;
                                case 4:
                                    pdfObj.FontName = SignLib.Pdf.FontName.HelveticaBold;
                                    break;
                                case 5:
                                    pdfObj.FontName = SignLib.Pdf.FontName.HelveticaBoldOblique;
                                    break;
                                case 6:
                                    pdfObj.FontName = SignLib.Pdf.FontName.HelveticaOblique;
                                    break;
                                case 7:
                                    pdfObj.FontName = SignLib.Pdf.FontName.TimesRoman;
                                    break;
                                case 8:
                                    pdfObj.FontName = SignLib.Pdf.FontName.TimesBold;
                                    break;
                                case 9:
                                    pdfObj.FontName = SignLib.Pdf.FontName.TimesItalic;
                                    break;
                            }
                        }
                        if (Convert.ToBoolean(sqlite_datareader.GetString(14)))
                        {//certify
                            if (Convert.ToInt32(sqlite_datareader.GetString(15)) == 0)
                            {
                                pdfObj.CertifySignature = SignLib.Pdf.CertifyMethod.NO_CHANGES_ALLOWED;
                            }
                            else if (Convert.ToInt32(sqlite_datareader.GetString(15)) == 1)
                            {
                                pdfObj.CertifySignature = SignLib.Pdf.CertifyMethod.FILLIN_ALLOWED;
                            }
                            else
                            {
                                pdfObj.CertifySignature = SignLib.Pdf.CertifyMethod.ANNOTATIONS_ALLOWED;
                            }
                        }
                        if (Convert.ToInt32(sqlite_datareader.GetString(16)) == 0)//hashcode 
                            pdfObj.HashAlgorithm = SignLib.HashAlgorithm.SHA1;
                        else if (Convert.ToInt32(sqlite_datareader.GetString(16)) == 1)
                            pdfObj.HashAlgorithm = SignLib.HashAlgorithm.SHA256;
                        else if (Convert.ToInt32(sqlite_datareader.GetString(16)) == 2)
                            pdfObj.HashAlgorithm = SignLib.HashAlgorithm.SHA512;

                        sign_dscnameserial = pdfObj.DigitalSignatureCertificate.GetNameInfo(X509NameType.SimpleName, false) + "-" + pdfObj.DigitalSignatureCertificate.SerialNumber;

                        if (rd_visno.Checked)
                            pdfObj.VisibleSignature = false;//visible sign not required
                        else
                        {

                            if (!(Convert.ToInt32(sqlite_datareader.GetString(11)) > 0))//page no
                                pdfObj.SignaturePage = 1;
                            if (Convert.ToInt32(sqlite_datareader.GetString(11)) == 1)//page no
                                pdfObj.SignaturePage = pdfObj.DocumentProperties.NumberOfPages;
                            if (Convert.ToInt32(sqlite_datareader.GetString(11)) == 2)//page no
                                pdfObj.SignatureAppearsOnAllPages = true;
                            if (Convert.ToInt32(sqlite_datareader.GetString(11)) == 3)//page no
                            {
                                if (Convert.ToInt32(sqlite_datareader.GetString(12)) > pdfObj.DocumentProperties.NumberOfPages)
                                    pdfObj.SignaturePage = pdfObj.DocumentProperties.NumberOfPages;
                                else
                                    pdfObj.SignaturePage = Convert.ToInt32(sqlite_datareader.GetString(12));
                            }
                            if (Convert.ToInt32(sqlite_datareader.GetString(6)) == 0)
                                pdfObj.SignaturePosition = SignLib.Pdf.SignaturePosition.TOP_RIGHT;
                            else if (Convert.ToInt32(sqlite_datareader.GetString(6)) == 1)
                                pdfObj.SignaturePosition = SignLib.Pdf.SignaturePosition.TOP_LEFT;
                            else if (Convert.ToInt32(sqlite_datareader.GetString(6)) == 2)
                                pdfObj.SignaturePosition = SignLib.Pdf.SignaturePosition.TOP_CENTER;
                            else if (Convert.ToInt32(sqlite_datareader.GetString(6)) == 3)
                                pdfObj.SignaturePosition = SignLib.Pdf.SignaturePosition.MIDDLE_RIGHT;
                            else if (Convert.ToInt32(sqlite_datareader.GetString(6)) == 4)
                                pdfObj.SignaturePosition = SignLib.Pdf.SignaturePosition.MIDDLE_LEFT;
                            else if (Convert.ToInt32(sqlite_datareader.GetString(6)) == 5)
                                pdfObj.SignaturePosition = SignLib.Pdf.SignaturePosition.MIDDLE_CENTER;
                            else if (Convert.ToInt32(sqlite_datareader.GetString(6)) == 6)
                            {
                                pdfObj.SignatureAdvancedPosition = new Rectangle(Convert.ToInt32(sqlite_datareader.GetString(7)), Convert.ToInt32(sqlite_datareader.GetString(8)),
                                    Convert.ToInt32(sqlite_datareader.GetString(10)), Convert.ToInt32(sqlite_datareader.GetString(9)));
                            }
                            //reason
                            if (Convert.ToBoolean(sqlite_datareader.GetString(17)))
                            {
                                pdfObj.SigningReason = sqlite_datareader.GetString(18);
                            }
                            //location
                            if (Convert.ToBoolean(sqlite_datareader.GetString(19)))
                            {
                                pdfObj.SigningLocation = sqlite_datareader.GetString(20);
                            }
                            if (Convert.ToBoolean(sqlite_datareader.GetString(13))) //old style
                                pdfObj.OldStyleAdobeSignature = true;


                            string appearance = "";
                            //issuer shown
                            if (Convert.ToBoolean(sqlite_datareader.GetString(21)))
                            {
                                appearance = sqlite_datareader.GetString(22) + " " + pdfObj.DigitalSignatureCertificate.GetNameInfo(X509NameType.SimpleName, false);
                            }
                            //dn shown
                            if (Convert.ToBoolean(sqlite_datareader.GetString(23)))
                            {
                                if (appearance != "")
                                    appearance = appearance + pdfObj.DigitalSignatureCertificate.Subject;
                                else
                                    appearance = pdfObj.DigitalSignatureCertificate.Subject;
                            }
                            //reason
                            if (Convert.ToBoolean(sqlite_datareader.GetString(17)))
                            {
                                if (appearance != "")
                                    appearance = appearance + "\nReason:" + sqlite_datareader.GetString(18);
                                else
                                    appearance = "Reason:" + sqlite_datareader.GetString(18);
                            }
                            //location
                            if (Convert.ToBoolean(sqlite_datareader.GetString(19)))
                            {
                                if (appearance != "")
                                    appearance = appearance + "\nLocation:" + sqlite_datareader.GetString(20);
                                else
                                    appearance = "Location:" + sqlite_datareader.GetString(20);
                            }
                            //date
                            if (Convert.ToBoolean(sqlite_datareader.GetString(24)))
                            {
                                if (appearance != "")
                                {
                                    appearance = appearance + "\n" + sqlite_datareader.GetString(25) + " " + DateTime.Now.ToString(sqlite_datareader.GetString(26));
                                }
                                else
                                    appearance = sqlite_datareader.GetString(25) + " " + DateTime.Now.ToString(sqlite_datareader.GetString(26));
                            }
                            //custom text
                            if (Convert.ToBoolean(sqlite_datareader.GetString(28)))
                            {
                                if (appearance != "")
                                    appearance = appearance + "\n" + sqlite_datareader.GetString(29) + sqlite_datareader.GetString(30);
                                else
                                    appearance = sqlite_datareader.GetString(29) + sqlite_datareader.GetString(30);
                            }
                            if (appearance.Trim() != "")//if appearance is not empty
                                pdfObj.SignatureText = appearance;
                            if (Convert.ToBoolean(sqlite_datareader.GetString(27)))//rtl
                                pdfObj.TextDirection = TextDirection.RightToLeft;
                            pdfObj.FontSize = Convert.ToInt32(sqlite_datareader.GetString(5));
                        }
                    }
                    // Reader and connection are closed before the object is returned; the catch
                    // below rethrows without wrapping.
                    sqlite_datareader.Close();
                    sqlite_conn.Close();
                    return pdfObj;

                }
                else
                {
                    // Shown only when the auto_profile table does not exist; an id with no row
                    // leaves the loop empty and returns an object with no profile settings
                    // applied.
                    MessageBox.Show("No Profile Selected , Please select first", "No Profile", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null when the dialog throws, after saying why. Otherwise it returns whatever
        /// selectedSigningCert holds after the dialog closes.
        /// </summary>
        private X509Certificate2 GetCertificate()
        {
            try
            {
                using (Certificate_list cf = new Certificate_list())
                {
                    // The form is disposed by the using only after selectedSigningCert has been
                    // read.
                    cf.ShowDialog();
                    return cf.selectedSigningCert;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Certificate error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }


        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The picker opens at the current destination when that folder still exists.
        /// txt_destaddress is read-only, so this dialog is how the destination gets set; a cancel
        /// keeps the old value.
        /// </summary>
        private void btn_destloc_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.Description = "Select Destination Folder";
                dlg.ShowNewFolderButton = true;

                if (!string.IsNullOrWhiteSpace(txt_destaddress.Text) && Directory.Exists(txt_destaddress.Text))
                {
                    dlg.SelectedPath = txt_destaddress.Text;
                }

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    txt_destaddress.Text = dlg.SelectedPath;
                }
            }
        }

        private void btn_openfolder_Click(object sender, EventArgs e)
        {
            // Opens the destination in Explorer with the text as it stands; the path is not
            // checked first.
            Process.Start("explorer.exe", "/open," + txt_destaddress.Text);
        }

        private void Btn_openpfx_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Multiselect = false;
            dlg.Filter = "PFX digital certificates *.pfx|*.pfx";
            dlg.Title = "Select the PFX certificate";
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            // The PFX path goes into the hidden txt_pfxaddress, which btn_signsave_Click reads; a
            // cancel keeps any earlier choice.
            txt_pfxaddress.Text = dlg.FileName;
        }

        /// <summary>
        /// Opens update_profile modally for the chosen Id, then reloads the list so edited names
        /// and descriptions show; rebinding the combo moves the selection back to the first
        /// profile.
        /// </summary>
        private void btn_viewprofile_Click(object sender, EventArgs e)
        {
            var selected = cmb_profilelist.SelectedItem as PDFSIGNMAN_lite.Class_fun.Profile_model;

            if (selected != null)
            {
                var frmprofile = new update_profile();
                frmprofile.ProfileId = selected.Id;
                frmprofile.ShowDialog();
                load_profilelist();
            }
            else
            {
                MessageBox.Show("Please select a profile.",
                                "No List",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The list is reloaded after the new_profile dialog closes so a profile added there can be
        /// chosen; rebinding moves the selection back to the first profile.
        /// </summary>
        private void btn_addprofile_Click(object sender, EventArgs e)
        {
            var frmprofile = new new_profile();
            frmprofile.ShowDialog();
            load_profilelist();
        }



        /// <summary>
        /// Null when nothing is selected or the combo is empty.
        /// </summary>
        private PDFSIGNMAN_lite.Class_fun.Profile_model GetSelectedProfile()
        {
            return cmb_profilelist.SelectedItem as PDFSIGNMAN_lite.Class_fun.Profile_model;
        }

        /// <summary>
        /// Reads every profile's id, name and description into Profile_model items and binds them
        /// to the combo. A call from another thread is re-run on the UI thread through Invoke
        /// before any work. If auto_profile does not exist the combo ends up unbound and empty,
        /// with nothing selected, which btn_signsave_Click then refuses. A database error is shown
        /// and leaves the combo as it was, since rebinding happens only after the read.
        /// </summary>
        private void load_profilelist()
        {
            try
            {
                if (cmb_profilelist.InvokeRequired)
                {
                    cmb_profilelist.Invoke(new Action(load_profilelist));
                    return;
                }

                var list = new List<PDFSIGNMAN_lite.Class_fun.Profile_model>();

                // Same connection string as sqlite_conn, written out here.
                using (var conn = new SQLiteConnection("Data Source=pdfsignman.sqllite;Version=3;New=True;Compress=True;"))
                {
                    conn.Open();

                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = "SELECT name FROM sqlite_master WHERE type='table' AND name='auto_profile'";
                        object result = cmd.ExecuteScalar();

                        if (result != null)
                        {
                            cmd.CommandText = "SELECT autoid, profile_name, description FROM auto_profile";

                            using (var reader = cmd.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    // A null autoid becomes 0; a null text column gives an empty
                                    // string, since DBNull converts to an empty string.
                                    var item = new PDFSIGNMAN_lite.Class_fun.Profile_model
                                    {
                                        Id = reader["autoid"] != DBNull.Value ? Convert.ToInt32(reader["autoid"]) : 0,
                                        Name = reader["profile_name"]?.ToString() ?? "",
                                        Description = reader["description"]?.ToString() ?? ""
                                    };

                                    list.Add(item);
                                }
                            }
                        }
                    }
                }

                cmb_profilelist.BeginUpdate();
                // DataSource is cleared first because Items cannot be changed while the combo is
                // bound.
                cmb_profilelist.DataSource = null;
                cmb_profilelist.Items.Clear();

                if (list.Count > 0)
                {
                    // Names are shown and ids kept as values; with an empty list these stay unset
                    // and the combo stays empty.
                    cmb_profilelist.DisplayMember = "Name";
                    cmb_profilelist.ValueMember = "Id";
                    cmb_profilelist.DataSource = list;
                }

                cmb_profilelist.EndUpdate();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading profiles: " + ex.Message);
            }
        }

        
        /// <summary>
        /// Loads the profiles and adds the Progress and Status columns after the designer's
        /// columns; the sign loop and SetRowStatus address both by name, so they must exist before
        /// any signing.
        /// </summary>
        private void new_signbulk_Load(object sender, EventArgs e)
        {
            lbl_desc.Text = "";
            lbl_totselfile.Text = "Total Files:0";
            load_profilelist();

            // Progress column
            DataGridViewProgressColumn progressCol = new DataGridViewProgressColumn();

            progressCol.Name = "Progress";
            progressCol.HeaderText = "Progress";
            dgv_filelist.Columns.Add(progressCol);

            // Status column
            dgv_filelist.Columns.Add("Status", "Status");
        }

        /// <summary>
        /// Shows the chosen profile's description; when the selection becomes null the label keeps
        /// its previous text.
        /// </summary>
        private void cmb_profilelist_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selected = cmb_profilelist.SelectedItem as PDFSIGNMAN_lite.Class_fun.Profile_model;

            if (selected != null)
            {
                lbl_desc.Text = selected.Description;
            }
        }
        private void dgv_filelist_KeyDown(object sender, KeyEventArgs e)
        {
            // btn_signsave is off while a run signs the rows by index.
            if (e.KeyCode == Keys.Delete && btn_signsave.Enabled)
            {
                if (dgv_filelist.CurrentRow != null && !dgv_filelist.CurrentRow.IsNewRow)
                {
                    DialogResult dr = MessageBox.Show("Are you sure you want to delete this row?",
                                                      "Confirm Delete",
                                                      MessageBoxButtons.YesNo,
                                                      MessageBoxIcon.Warning);

                    if (dr == DialogResult.Yes)
                    {
                        // The path leaves fileSet before the row goes, so the same file can be
                        // added again later; an empty path cell removes nothing.
                        fileSet.Remove(dgv_filelist.CurrentRow.Cells["FilePath"].Value?.ToString() ?? "");
                        dgv_filelist.Rows.RemoveAt(dgv_filelist.CurrentRow.Index);
                    }
                }
            }
            // Runs after every key press on the grid, not only after a delete.
            UpdateTotalCount();
        }


        /// <summary>
        /// Returns a new bitmap drawn from the source at the given size; the caller owns the new
        /// image.
        /// </summary>
        private Image ResizeImage(Image img, int width, int height)
        {
            return new Bitmap(img, new Size(width, height));
        }
    
        /// <summary>
        /// Yes writes a blank import template and No imports a sheet into the grid. The template
        /// holds the headers File Path, Profile and Password in row 1, columns A to C, and replaces
        /// the file picked in the save dialog. On import a value is taken only from a column whose
        /// header matches exactly, so a missing header leaves that value empty for every row.
        /// </summary>
        private void btn_excel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to create a template Excel file? Click Yes to create or No to import an existing file.", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                using (ExcelEngine excelEngine = new ExcelEngine())
                {
                    IApplication application = excelEngine.Excel;
                    application.DefaultVersion = ExcelVersion.Xlsx;

                    IWorkbook workbook = application.Workbooks.Create(1);
                    IWorksheet sheet = workbook.Worksheets[0];

                    string[] headers = { "File Path", "Profile", "Password" };
                    for (int i = 0; i < headers.Length; i++)
                    {
                        sheet.Range[1, i + 1].Text = headers[i];
                    }

                    SaveFileDialog sfd = new SaveFileDialog
                    {
                        Title = "Save Template Excel File",
                        FileName = "PdfFile_Import",
                        DefaultExt = "xlsx",
                        Filter = "Excel Workbook (*.xlsx)|*.xlsx|Excel 97-2003 Workbook (*.xls)|*.xls"
                    };

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        using (FileStream stream = new FileStream(sfd.FileName, FileMode.Create, FileAccess.Write))
                        {
                            workbook.SaveAs(stream);
                        }
                        MessageBox.Show("Template Excel file created successfully!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }
                }
            }
            else
            {
                OpenFileDialog ofd = new OpenFileDialog
                {
                    Title = "Select Excel File to Import",
                    Filter = "Excel Files (*.xlsx;*.xls)|*.xlsx;*.xls",
                    RestoreDirectory = true
                };

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    using (ExcelEngine excelEngine = new ExcelEngine())
                    {
                        IApplication application = excelEngine.Excel;
                        application.DefaultVersion = ExcelVersion.Excel2013;

                        IWorkbook workbook = application.Workbooks.Open(ofd.FileName);
                        IWorksheet sheet = workbook.Worksheets[0];

                        // ColumnNames turns the first used row into column names, so data starts
                        // on the next row; an empty cell becomes an empty string.
                        DataTable dt = sheet.ExportDataTable(sheet.UsedRange, ExcelExportDataTableOptions.ColumnNames);

                        foreach (DataRow row in dt.Rows)
                        {
                            string file = "";
                            string profile = "";
                            string password = "";

                            if (dt.Columns.Contains("File Path"))
                                file = row["File Path"]?.ToString();

                            if (dt.Columns.Contains("Profile"))
                                profile = row["Profile"]?.ToString();

                            if (dt.Columns.Contains("Password"))
                                password = row["Password"]?.ToString();

                            // AddFileToGrid drops rows whose path is blank or already listed; a
                            // path that does not exist is still added, without a size, and is
                            // marked Invalid File when signing.
                            AddFileToGrid(file, profile, password);
                        }
                    }
                }
                // Counted only on the import branch; creating a template adds no rows.
                UpdateTotalCount();
            }
        }


        /// <summary>
        /// Shows a byte count in the largest unit whose rounded value is at least 1, with one
        /// decimal place and the current culture's separators.
        /// </summary>
        public static class FileSizeFormatter
        {
            private static readonly string[] suffixes =
        {
        "Bytes", "KB", "MB", "GB", "TB", "PB"
    };

            public static string FormatSize(long bytes)
            {
                int counter = 0;
                decimal number = bytes;

                // Divides by 1024 while the quotient rounds to 1 or more; Math.Round on a decimal
                // sends halves to the even side. 1536 gives 1.5, rounds to 2, so "1.5KB"; 600
                // gives 0.59, rounds to 1, so "0.6KB"; 512 gives exactly 0.5, rounds to 0, so
                // "512.0Bytes".
                while (Math.Round(number / 1024) >= 1)
                {
                    number = number / 1024;
                    counter++;
                }

                return string.Format("{0:n1}{1}", number, suffixes[counter]);
            }
        }

       /// <summary>
       /// Builds the two shared row icons once, at construction.
       /// </summary>
       private void InitializeImages()
        {

            lockImg = ResizeImage(PDFSIGNMAN_lite.Properties.Resources._lock, 20, 20);
            unlockImg = ResizeImage(PDFSIGNMAN_lite.Properties.Resources.unlocked, 20, 20);
        }

        /// <summary>
        /// Counts rows that are visible and not the new-row placeholder; three listed files give
        /// "Total Files: 3".
        /// </summary>
        private void UpdateTotalCount()
        {
            int count = dgv_filelist.Rows
                .Cast<DataGridViewRow>()
                .Count(r => !r.IsNewRow && r.Visible);

            lbl_totselfile.Text = "Total Files: " + count;
        }

        private void dgv_filelist_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// A hand cursor over the lock icons of data rows hints that a double-click there sets the
        /// row's password.
        /// </summary>
        private void dgv_filelist_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && dgv_filelist.Columns[e.ColumnIndex].Name == "HasPassword")
            {
                dgv_filelist.Cursor = Cursors.Hand;
            }
            else
            {
                dgv_filelist.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Double-clicking a lock icon opens frm_setpassword with the row's current password. On OK
        /// the new text replaces it and the icon and tooltip switch; a blank or whitespace password
        /// counts as none, and the sign loop then falls back to the common password box. The header
        /// row is ignored.
        /// </summary>
        private void dgv_filelist_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            if (dgv_filelist.Columns[e.ColumnIndex].Name == "HasPassword")
            {
                DataGridViewRow row = dgv_filelist.Rows[e.RowIndex];

                string currentPwd = row.Cells["Password"].Value?.ToString();

                using (frm_setpassword frm = new frm_setpassword(currentPwd))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        string newPwd = frm.EnteredPassword;

                        row.Cells["Password"].Value = newPwd;

                        // These are the full-size resource images; the column's Zoom layout scales
                        // them to fit the cell.
                        row.Cells["HasPassword"].Value =
                            string.IsNullOrWhiteSpace(newPwd)
                            ? PDFSIGNMAN_lite.Properties.Resources.unlocked
                            : PDFSIGNMAN_lite.Properties.Resources._lock;

                        row.Cells["HasPassword"].ToolTipText =
                            string.IsNullOrWhiteSpace(newPwd)
                            ? "No Password"
                            : "Password Set";
                    }
                }
            }
        }

        /// <summary>
        /// Only a file drop gets the Copy effect; anything else keeps no effect, so no drop follows
        /// for it.
        /// </summary>
        private void dgv_filelist_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Only names ending in .pdf, in any letter case, are passed on; folders and other files in
        /// the same drop are ignored, and AddFileToGrid drops repeats.
        /// </summary>
        private void dgv_filelist_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);

            foreach (var file in files)
            {
                if (Path.GetExtension(file).ToLower() == ".pdf")
                {
                    AddFileToGrid(file);
                }
            }
            UpdateTotalCount();
        }
        /// <summary>
        /// Paths already in the grid, compared without regard to case, so C:\A.pdf and c:\a.PDF
        /// count once; two different spellings of one file, such as a relative and a full path,
        /// count as two.
        /// </summary>
        private HashSet<string> fileSet = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Adds one row for a new path: records it in fileSet, fills the hidden name, profile and
        /// password cells, sets the size when the file exists, and picks the lock or open-lock icon
        /// from the password. A blank or already listed path returns without adding anything.
        /// </summary>
        private void AddFileToGrid(string file, string profile = "", string password = "")
        {
            if (string.IsNullOrWhiteSpace(file))
                return;

            if (fileSet.Contains(file))
                return;

            fileSet.Add(file);
            int rowIndex = dgv_filelist.Rows.Add();
            DataGridViewRow row = dgv_filelist.Rows[rowIndex];

            row.Cells[0].Value = "X";
            row.Cells["FilePath"].Value = file;
            row.Cells["FileName"].Value = Path.GetFileNameWithoutExtension(file);
            row.Cells["Profile"].Value = profile;
            row.Cells["Password"].Value = password;

            // Paths from an Excel sheet may not exist yet; such rows get no size and are rejected
            // when signed.
            if (File.Exists(file))
            {
                FileInfo fi = new FileInfo(file);
                row.Cells["FileSize"].Value = FileSizeFormatter.FormatSize(fi.Length);
            }

            row.Cells["HasPassword"].Value = PDFSIGNMAN_lite.Properties.Resources.unlocked;
            row.Cells["HasPassword"].ToolTipText = "No Password";

            row.Cells["IsDeleted"].Value = false;
            row.Cells["HasPassword"].Value = string.IsNullOrWhiteSpace(password) ? unlockImg : lockImg;
            row.Cells["HasPassword"].ToolTipText = string.IsNullOrWhiteSpace(password) ? "No Password" : "Password Set";
            row.Cells["IsDeleted"].Value = false; // required for filtering          
        }

        /// <summary>
        /// Checks for a profile, a destination and at least one row, creates the destination folder
        /// if missing, and gets the certificate from the token dialog or the PFX file before
        /// anything is signed. Rows are then signed one after another: each SignPdf call runs on a
        /// worker thread and is awaited, so the UI stays responsive and the handler resumes on the
        /// UI thread for the next row. A failure in one row goes to its Status cell and the loop
        /// moves on; only a lost profile selection stops the run early.
        /// </summary>
        private async void btn_signsave_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the combo is empty or unbound.
            if (cmb_profilelist.SelectedIndex < 0)
            {
                MessageBox.Show("Please select a signature profile to Sign", "No Profile", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmb_profilelist.Focus();
                return;
            }
            // Only blankness is checked here; a folder that does not exist yet is created below.
            if (txt_destaddress.Text.Trim() == "")
            {
                MessageBox.Show("Please select a Destination Address to Save Signed File", "No Address", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txt_destaddress.Focus();
                return;
            }
            // AllowUserToAddRows is off, so there is no placeholder row and a count of 0 means an
            // empty list.
            if (dgv_filelist.Rows.Count == 0)
            {
                MessageBox.Show("There is no Files selected to sign,Please select File", "No File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            //destination filepath nt existis create it 
            if (!Directory.Exists(txt_destaddress.Text))
            {
                try
                {
                    Directory.CreateDirectory(txt_destaddress.Text);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Destination folder error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            X509Certificate2 signingCert = null;

            if (rd_signtoken.Checked)
            {
                signingCert = GetCertificate();
            }

            if (rd_signpfx.Checked)
            {
                if (!File.Exists(txt_pfxaddress.Text))
                {
                    MessageBox.Show("The selected PFX signing certificate cannot be found", "No File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                try
                {
                    // MachineKeySet loads the private key into the machine key store rather than
                    // the user's; a wrong password or unreadable file throws and is shown.
                    signingCert = new X509Certificate2(txt_pfxaddress.Text, txt_pfxpassword.Text, X509KeyStorageFlags.MachineKeySet);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("PFX certificate error: " + ex.Message,
                                    "Error",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return;
                }
            }
            // Reached with null when the token dialog is cancelled or throws; GetCertificate has
            // already said why it threw.
            if (signingCert == null)
                return;
            // Sign, Reset and the Delete key stay off until the run ends, so no second run starts
            // and no row goes while the rows are signed by index.
            btn_signsave.Enabled = button1.Enabled = false;
            try
            {
                if (dgv_filelist.Rows.Count > 0)
                {
                    // Output paths given so far in this run; rows of the same name get their own.
                    HashSet<string> destFiles = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 0; i < dgv_filelist.Rows.Count; i++)
                    {
                        try
                        {
                            DataGridViewRow r = dgv_filelist.Rows[i];
                            // The handler is on the UI thread between awaits, so Invoke runs the
                            // update in place.
                            this.Invoke(new MethodInvoker(() =>
                            {
                                r.Cells["Progress"].Value = 10;
                            }));

                            // Column 1 is FilePath and column 2 FileName, in the designer's column
                            // order.
                            string sourceFile = dgv_filelist.Rows[i].Cells[1].Value?.ToString();

                            if (string.IsNullOrWhiteSpace(sourceFile) || !File.Exists(sourceFile))
                            {
                                SetRowStatus(i, "Invalid File");
                                continue;
                            }
                            // The output name comes from the file name. A second row of the same
                            // name from another folder gets "_Signed(2).pdf", a third "(3)".
                            string destFile = Path.Combine(txt_destaddress.Text,
                                dgv_filelist.Rows[i].Cells[2].Value.ToString() + "_Signed.pdf");
                            for (int n = 2; !destFiles.Add(destFile); n++)
                                destFile = Path.Combine(txt_destaddress.Text,
                                    dgv_filelist.Rows[i].Cells[2].Value.ToString() + "_Signed(" + n + ").pdf");

                            // A row's own password wins; a blank one falls back to the common
                            // password box, which may itself be empty and then means no
                            // encryption.
                            string rowPassword = r.Cells["Password"].Value?.ToString();

                            // fallback to textbox if empty
                            if (string.IsNullOrWhiteSpace(rowPassword))
                                rowPassword = txt_password.Text;

                            // Read again for every row, so the profile selected when each row
                            // starts is used; with nothing selected the run stops and later rows
                            // keep their state.
                            var profile = cmb_profilelist.SelectedItem as PDFSIGNMAN_lite.Class_fun.Profile_model;
                            if (profile == null)
                            {
                                MessageBox.Show("Please select profile");
                                return;
                            }

                            string error;
                            bool isSigned = IsPdfSignedSafe(sourceFile, out error);

                            // An unreadable file, or one Syncfusion cannot parse, stops here with
                            // its message in the row.
                            if (!string.IsNullOrEmpty(error))
                            {
                                SetRowStatus(i, "Error: " + error);
                                continue;
                            }

                            // case conflict
                            if (isSigned && !string.IsNullOrWhiteSpace(rowPassword))
                            {
                                // A signed file cannot also be encrypted, so such rows are marked
                                // Skipped and shown in yellow.
                                SetRowStatus(i, "Skipped (Signed)");
                                continue;
                            }
                            this.Invoke(new MethodInvoker(() =>
                            {
                                r.Cells["Progress"].Value = 40;
                                r.Cells["Status"].Value = "Signing...";
                            }));

                            // Taken just before the worker starts, so the logged duration covers
                            // the signing itself.
                            t1 = DateTime.Now;

                            // sourceFile, destFile and rowPassword are fresh locals each pass, so
                            // the lambda signs this row's values.
                            await Task.Run(() =>
                            {
                                SignPdf(sourceFile,destFile, signingCert, rowPassword, profile.Id);
                            });
                            // Reached only when SignPdf returned without throwing.
                            this.Invoke(new MethodInvoker(() =>
                            {
                                r.Cells["Progress"].Value = 100;
                                r.Cells["Status"].Value = "Success";
                                r.DefaultCellStyle = new DataGridViewCellStyle(r.DefaultCellStyle) { BackColor = Color.LightGreen };
                            }));

                            // Column 3 holds the formatted FileSize text. The log is written on
                            // the UI thread; if it throws, the row's catch overwrites Success with
                            // a Failed status.
                            InsertLog(sourceFile, r.Cells[3].Value?.ToString(), t1);
                            error = null;
                        }
                        catch (Exception ex)
                        {
                            SetRowStatus(i, "Failed: " + ex.Message);
                        }
                    }

                    // Shown once every row has been tried, whatever their results.
                    MessageBox.Show("File Sign Completed", "Sign", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            finally
            {
                // Re-enables Sign, Reset and Delete whether the run ends normally, returns early
                // or throws.
                btn_signsave.Enabled = button1.Enabled = true;
            }
        }
        /// <summary>
        /// Writes a message to a row's Status cell, resets its progress to 0 and colours it by the
        /// text: containing Success green, Skipped yellow, anything else coral. The row is looked
        /// up by index when the call runs, which relies on no row being removed during a run.
        /// </summary>
        private void SetRowStatus(int rowIndex, string message)
        {
            this.Invoke(new MethodInvoker(() =>
            {
                var row = dgv_filelist.Rows[rowIndex];
                row.Cells["Status"].Value = message;
                row.Cells["Progress"].Value = 0;
                // Mono's rows share the row template's style object, so each row gets its own copy
                // before it is coloured.
                row.DefaultCellStyle = new DataGridViewCellStyle(row.DefaultCellStyle);
                if (message.Contains("Success"))
                    row.DefaultCellStyle.BackColor = Color.LightGreen;
                else if (message.Contains("Skipped"))
                    row.DefaultCellStyle.BackColor = Color.LightYellow;
                else
                    row.DefaultCellStyle.BackColor = Color.LightCoral;
            }));
        }
        /// <summary>
        /// Adds one log_data row per signed file: the start time as "dd/MM/yyyy HH:mm" text, the
        /// path, the size text, the duration in whole seconds and the signer from
        /// sign_dscnameserial. The cast truncates, so 2.9 seconds is stored as 2. It opens its own
        /// connection from sqlite_conn's string and lets exceptions reach the caller.
        /// </summary>
        private void InsertLog(string file, string size, DateTime startTime)
        {

            TimeSpan ts = DateTime.Now - startTime;

            using (var conn = new SQLiteConnection(sqlite_conn.ConnectionString))
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = @"INSERT INTO log_data 
                (log_date, sign_file, sign_filesize, Sign_time, log_descr) 
                VALUES (@date, @file, @size, @time, @desc)";

                    cmd.Parameters.AddWithValue("@date", startTime.ToString("dd/MM/yyyy HH:mm"));
                    cmd.Parameters.AddWithValue("@file", file);
                    cmd.Parameters.AddWithValue("@size", size ?? "");
                    cmd.Parameters.AddWithValue("@time", (int)ts.TotalSeconds);
                    cmd.Parameters.AddWithValue("@desc", "File Signed By-" + sign_dscnameserial);

                    cmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Only this radio button is wired; its CheckedChanged fires on both checking and
        /// unchecking, so the PFX panel follows the choice both ways.
        /// </summary>
        private void rd_signpfx_CheckedChanged(object sender, EventArgs e)
        {
            if (rd_signpfx.Checked)
                panel_pfx.Enabled = true;
            else
                panel_pfx.Enabled = false;
        }
    }
}
