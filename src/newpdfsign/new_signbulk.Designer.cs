namespace PDFSIGNMAN_lite.newpdfsign
{
    partial class new_signbulk
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle removeColumnStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbl_totselfile = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_password = new System.Windows.Forms.TextBox();
            this.btn_signsave = new System.Windows.Forms.Button();
            this.btn_folder = new System.Windows.Forms.Button();
            this.btn_single = new System.Windows.Forms.Button();
            this.dgv_filelist = new System.Windows.Forms.DataGridView();
            this.Column3 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.FilePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Profile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Password = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HasPassword = new System.Windows.Forms.DataGridViewImageColumn();
            this.IsDeleted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_profilelist = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_openfolder = new System.Windows.Forms.Button();
            this.btn_destloc = new System.Windows.Forms.Button();
            this.txt_destaddress = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel_pfx = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.txt_pfxpassword = new System.Windows.Forms.TextBox();
            this.txt_pfxaddress = new System.Windows.Forms.TextBox();
            this.Btn_openpfx = new System.Windows.Forms.Button();
            this.rd_signtoken = new System.Windows.Forms.RadioButton();
            this.rd_signpfx = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rd_visno = new System.Windows.Forms.RadioButton();
            this.rd_visyes = new System.Windows.Forms.RadioButton();
            this.btn_close = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_excel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl_desc = new System.Windows.Forms.Label();
            this.btn_addprofile = new System.Windows.Forms.Button();
            this.btn_viewprofile = new System.Windows.Forms.Button();
            this.panel_heading = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_filelist)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel_pfx.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel_heading.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_totselfile
            // 
            this.lbl_totselfile.AutoSize = true;
            this.lbl_totselfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_totselfile.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_totselfile.Location = new System.Drawing.Point(557, 33);
            this.lbl_totselfile.Name = "lbl_totselfile";
            this.lbl_totselfile.Size = new System.Drawing.Size(128, 15);
            this.lbl_totselfile.TabIndex = 78;
            this.lbl_totselfile.Text = "Sign Stamp Visible";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.button1.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(274, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 36);
            this.button1.TabIndex = 76;
            this.button1.Text = "&Reset";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label16.Location = new System.Drawing.Point(15, 311);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(224, 16);
            this.label16.TabIndex = 75;
            this.label16.Text = "pdf Password (Common For All)";
            // 
            // txt_password
            // 
            this.txt_password.Location = new System.Drawing.Point(246, 311);
            this.txt_password.Name = "txt_password";
            this.txt_password.Size = new System.Drawing.Size(132, 20);
            this.txt_password.TabIndex = 74;
            // 
            // btn_signsave
            // 
            this.btn_signsave.BackColor = System.Drawing.Color.Blue;
            this.btn_signsave.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_signsave.ForeColor = System.Drawing.Color.White;
            this.btn_signsave.Location = new System.Drawing.Point(515, 185);
            this.btn_signsave.Name = "btn_signsave";
            this.btn_signsave.Size = new System.Drawing.Size(99, 34);
            this.btn_signsave.TabIndex = 65;
            this.btn_signsave.Text = "&Sign && Save";
            this.btn_signsave.UseVisualStyleBackColor = false;
            this.btn_signsave.Click += new System.EventHandler(this.btn_signsave_Click);
            // 
            // btn_folder
            // 
            this.btn_folder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btn_folder.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_folder.Location = new System.Drawing.Point(94, 13);
            this.btn_folder.Name = "btn_folder";
            this.btn_folder.Size = new System.Drawing.Size(75, 36);
            this.btn_folder.TabIndex = 68;
            this.btn_folder.Text = "&Folder";
            this.btn_folder.UseVisualStyleBackColor = false;
            this.btn_folder.Click += new System.EventHandler(this.btn_folder_Click);
            // 
            // btn_single
            // 
            this.btn_single.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btn_single.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_single.Location = new System.Drawing.Point(13, 13);
            this.btn_single.Name = "btn_single";
            this.btn_single.Size = new System.Drawing.Size(75, 36);
            this.btn_single.TabIndex = 67;
            this.btn_single.Text = "&Files";
            this.btn_single.UseVisualStyleBackColor = false;
            this.btn_single.Click += new System.EventHandler(this.btn_single_Click);
            // 
            // dgv_filelist
            // 
            this.dgv_filelist.AllowDrop = true;
            this.dgv_filelist.AllowUserToAddRows = false;
            this.dgv_filelist.AllowUserToDeleteRows = false;
            this.dgv_filelist.AllowUserToResizeRows = false;
            this.dgv_filelist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_filelist.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_filelist.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgv_filelist.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv_filelist.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv_filelist.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            headerStyle.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_filelist.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgv_filelist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_filelist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.FilePath,
            this.FileName,
            this.FileSize,
            this.Profile,
            this.Password,
            this.HasPassword,
            this.IsDeleted});
            this.dgv_filelist.EnableHeadersVisualStyles = false;
            this.dgv_filelist.Location = new System.Drawing.Point(3, 55);
            this.dgv_filelist.Name = "dgv_filelist";
            this.dgv_filelist.RowHeadersVisible = false;
            this.dgv_filelist.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgv_filelist.RowTemplate.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(3);
            this.dgv_filelist.RowTemplate.Height = 28;
            this.dgv_filelist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_filelist.Size = new System.Drawing.Size(807, 238);
            this.dgv_filelist.TabIndex = 66;
            this.dgv_filelist.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_filelist_CellClick);
            this.dgv_filelist.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_filelist_CellDoubleClick);
            this.dgv_filelist.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_filelist_CellMouseMove);
            this.dgv_filelist.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgv_filelist_DragDrop);
            this.dgv_filelist.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgv_filelist_DragEnter);
            this.dgv_filelist.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_filelist_KeyDown);
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            removeColumnStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            removeColumnStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            removeColumnStyle.ForeColor = System.Drawing.Color.Red;
            removeColumnStyle.SelectionBackColor = System.Drawing.Color.White;
            removeColumnStyle.SelectionForeColor = System.Drawing.Color.Red;
            this.Column3.DefaultCellStyle = removeColumnStyle;
            this.Column3.Frozen = true;
            this.Column3.HeaderText = "";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column3.Visible = false;
            // 
            // FilePath
            // 
            this.FilePath.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FilePath.HeaderText = "File Path";
            this.FilePath.Name = "FilePath";
            this.FilePath.ReadOnly = true;
            // 
            // FileName
            // 
            this.FileName.HeaderText = "filename";
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            this.FileName.Visible = false;
            // 
            // FileSize
            // 
            this.FileSize.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.FileSize.HeaderText = "File Size";
            this.FileSize.Name = "FileSize";
            // 
            // Profile
            // 
            this.Profile.HeaderText = "Profile";
            this.Profile.Name = "Profile";
            this.Profile.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Profile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Profile.Visible = false;
            // 
            // Password
            // 
            this.Password.HeaderText = "Password";
            this.Password.Name = "Password";
            this.Password.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Password.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Password.Visible = false;
            // 
            // HasPassword
            // 
            this.HasPassword.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.HasPassword.HeaderText = "Password?";
            this.HasPassword.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.HasPassword.Name = "HasPassword";
            this.HasPassword.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.HasPassword.Width = 85;
            // 
            // IsDeleted
            // 
            this.IsDeleted.HeaderText = "IsDeleted";
            this.IsDeleted.Name = "IsDeleted";
            this.IsDeleted.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(345, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(142, 17);
            this.label1.TabIndex = 102;
            this.label1.Text = "Select Sign Profile";
            // 
            // cmb_profilelist
            // 
            this.cmb_profilelist.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_profilelist.FormattingEnabled = true;
            this.cmb_profilelist.Location = new System.Drawing.Point(493, 98);
            this.cmb_profilelist.Name = "cmb_profilelist";
            this.cmb_profilelist.Size = new System.Drawing.Size(121, 24);
            this.cmb_profilelist.TabIndex = 101;
            this.cmb_profilelist.SelectedIndexChanged += new System.EventHandler(this.cmb_profilelist_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_openfolder);
            this.groupBox1.Controls.Add(this.btn_destloc);
            this.groupBox1.Controls.Add(this.txt_destaddress);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(328, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(356, 57);
            this.groupBox1.TabIndex = 106;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Save Location";
            // 
            // btn_openfolder
            // 
            this.btn_openfolder.BackgroundImage = global::PDFSIGNMAN_lite.Properties.Resources.open;
            this.btn_openfolder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_openfolder.Location = new System.Drawing.Point(315, 20);
            this.btn_openfolder.Name = "btn_openfolder";
            this.btn_openfolder.Size = new System.Drawing.Size(29, 29);
            this.btn_openfolder.TabIndex = 86;
            this.btn_openfolder.UseVisualStyleBackColor = true;
            this.btn_openfolder.Click += new System.EventHandler(this.btn_openfolder_Click);
            // 
            // btn_destloc
            // 
            this.btn_destloc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btn_destloc.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_destloc.Location = new System.Drawing.Point(281, 20);
            this.btn_destloc.Name = "btn_destloc";
            this.btn_destloc.Size = new System.Drawing.Size(28, 28);
            this.btn_destloc.TabIndex = 85;
            this.btn_destloc.Text = "....";
            this.btn_destloc.UseVisualStyleBackColor = false;
            this.btn_destloc.Click += new System.EventHandler(this.btn_destloc_Click);
            // 
            // txt_destaddress
            // 
            this.txt_destaddress.BackColor = System.Drawing.Color.White;
            this.txt_destaddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_destaddress.Location = new System.Drawing.Point(7, 23);
            this.txt_destaddress.Name = "txt_destaddress";
            this.txt_destaddress.ReadOnly = true;
            this.txt_destaddress.Size = new System.Drawing.Size(267, 21);
            this.txt_destaddress.TabIndex = 84;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panel_pfx);
            this.groupBox3.Controls.Add(this.rd_signtoken);
            this.groupBox3.Controls.Add(this.rd_signpfx);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(19, 98);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(312, 100);
            this.groupBox3.TabIndex = 98;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Sign By";
            // 
            // panel_pfx
            // 
            this.panel_pfx.Controls.Add(this.label27);
            this.panel_pfx.Controls.Add(this.txt_pfxpassword);
            this.panel_pfx.Controls.Add(this.txt_pfxaddress);
            this.panel_pfx.Controls.Add(this.Btn_openpfx);
            this.panel_pfx.Enabled = false;
            this.panel_pfx.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel_pfx.Location = new System.Drawing.Point(93, 32);
            this.panel_pfx.Name = "panel_pfx";
            this.panel_pfx.Size = new System.Drawing.Size(193, 51);
            this.panel_pfx.TabIndex = 63;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(37, 3);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(82, 13);
            this.label27.TabIndex = 65;
            this.label27.Text = "pfx Password";
            // 
            // txt_pfxpassword
            // 
            this.txt_pfxpassword.Location = new System.Drawing.Point(37, 22);
            this.txt_pfxpassword.Name = "txt_pfxpassword";
            this.txt_pfxpassword.Size = new System.Drawing.Size(100, 23);
            this.txt_pfxpassword.TabIndex = 62;
            // 
            // txt_pfxaddress
            // 
            this.txt_pfxaddress.Location = new System.Drawing.Point(143, 22);
            this.txt_pfxaddress.Name = "txt_pfxaddress";
            this.txt_pfxaddress.Size = new System.Drawing.Size(15, 23);
            this.txt_pfxaddress.TabIndex = 60;
            this.txt_pfxaddress.Visible = false;
            // 
            // Btn_openpfx
            // 
            this.Btn_openpfx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_openpfx.Location = new System.Drawing.Point(2, 19);
            this.Btn_openpfx.Name = "Btn_openpfx";
            this.Btn_openpfx.Size = new System.Drawing.Size(29, 26);
            this.Btn_openpfx.TabIndex = 61;
            this.Btn_openpfx.Text = "....";
            this.Btn_openpfx.UseVisualStyleBackColor = true;
            this.Btn_openpfx.Click += new System.EventHandler(this.Btn_openpfx_Click);
            // 
            // rd_signtoken
            // 
            this.rd_signtoken.AutoSize = true;
            this.rd_signtoken.Checked = true;
            this.rd_signtoken.Location = new System.Drawing.Point(9, 32);
            this.rd_signtoken.Name = "rd_signtoken";
            this.rd_signtoken.Size = new System.Drawing.Size(71, 21);
            this.rd_signtoken.TabIndex = 58;
            this.rd_signtoken.TabStop = true;
            this.rd_signtoken.Text = "Token";
            this.rd_signtoken.UseVisualStyleBackColor = true;
            // 
            // rd_signpfx
            // 
            this.rd_signpfx.AutoSize = true;
            this.rd_signpfx.Location = new System.Drawing.Point(9, 57);
            this.rd_signpfx.Name = "rd_signpfx";
            this.rd_signpfx.Size = new System.Drawing.Size(78, 21);
            this.rd_signpfx.TabIndex = 59;
            this.rd_signpfx.Text = "pfx File";
            this.rd_signpfx.UseVisualStyleBackColor = true;
            this.rd_signpfx.CheckedChanged += new System.EventHandler(this.rd_signpfx_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rd_visno);
            this.groupBox2.Controls.Add(this.rd_visyes);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(19, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 66);
            this.groupBox2.TabIndex = 97;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sign Stamp";
            // 
            // rd_visno
            // 
            this.rd_visno.AutoSize = true;
            this.rd_visno.Location = new System.Drawing.Point(90, 28);
            this.rd_visno.Name = "rd_visno";
            this.rd_visno.Size = new System.Drawing.Size(46, 21);
            this.rd_visno.TabIndex = 36;
            this.rd_visno.Text = "No";
            this.rd_visno.UseVisualStyleBackColor = true;
            // 
            // rd_visyes
            // 
            this.rd_visyes.AutoSize = true;
            this.rd_visyes.Checked = true;
            this.rd_visyes.Location = new System.Drawing.Point(23, 28);
            this.rd_visyes.Name = "rd_visyes";
            this.rd_visyes.Size = new System.Drawing.Size(53, 21);
            this.rd_visyes.TabIndex = 35;
            this.rd_visyes.TabStop = true;
            this.rd_visyes.Text = "Yes";
            this.rd_visyes.UseVisualStyleBackColor = true;
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.Blue;
            this.btn_close.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_close.ForeColor = System.Drawing.Color.White;
            this.btn_close.Location = new System.Drawing.Point(633, 185);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(99, 34);
            this.btn_close.TabIndex = 107;
            this.btn_close.Text = "&Close";
            this.toolTip1.SetToolTip(this.btn_close, "Close Form");
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.btn_excel);
            this.panel1.Controls.Add(this.lbl_totselfile);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.txt_password);
            this.panel1.Controls.Add(this.btn_folder);
            this.panel1.Controls.Add(this.btn_single);
            this.panel1.Controls.Add(this.dgv_filelist);
            this.panel1.Location = new System.Drawing.Point(8, 58);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(813, 345);
            this.panel1.TabIndex = 108;
            // 
            // btn_excel
            // 
            this.btn_excel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btn_excel.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_excel.Location = new System.Drawing.Point(184, 13);
            this.btn_excel.Name = "btn_excel";
            this.btn_excel.Size = new System.Drawing.Size(75, 36);
            this.btn_excel.TabIndex = 79;
            this.btn_excel.Text = "&Excel";
            this.btn_excel.UseVisualStyleBackColor = false;
            this.btn_excel.Click += new System.EventHandler(this.btn_excel_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panel2.Controls.Add(this.lbl_desc);
            this.panel2.Controls.Add(this.btn_close);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.btn_addprofile);
            this.panel2.Controls.Add(this.btn_viewprofile);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.cmb_profilelist);
            this.panel2.Controls.Add(this.btn_signsave);
            this.panel2.Location = new System.Drawing.Point(42, 411);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(742, 247);
            this.panel2.TabIndex = 109;
            // 
            // lbl_desc
            // 
            this.lbl_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_desc.Location = new System.Drawing.Point(403, 129);
            this.lbl_desc.Name = "lbl_desc";
            this.lbl_desc.Size = new System.Drawing.Size(247, 46);
            this.lbl_desc.TabIndex = 108;
            this.lbl_desc.Text = "Select Sign Profile";
            this.lbl_desc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btn_addprofile
            // 
            this.btn_addprofile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btn_addprofile.BackgroundImage = global::PDFSIGNMAN_lite.Properties.Resources.add1_48;
            this.btn_addprofile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_addprofile.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_addprofile.Location = new System.Drawing.Point(656, 98);
            this.btn_addprofile.Name = "btn_addprofile";
            this.btn_addprofile.Size = new System.Drawing.Size(28, 28);
            this.btn_addprofile.TabIndex = 105;
            this.btn_addprofile.UseVisualStyleBackColor = false;
            this.btn_addprofile.Click += new System.EventHandler(this.btn_addprofile_Click);
            // 
            // btn_viewprofile
            // 
            this.btn_viewprofile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btn_viewprofile.BackgroundImage = global::PDFSIGNMAN_lite.Properties.Resources.search;
            this.btn_viewprofile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_viewprofile.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_viewprofile.Location = new System.Drawing.Point(622, 98);
            this.btn_viewprofile.Name = "btn_viewprofile";
            this.btn_viewprofile.Size = new System.Drawing.Size(28, 28);
            this.btn_viewprofile.TabIndex = 104;
            this.btn_viewprofile.UseVisualStyleBackColor = false;
            this.btn_viewprofile.Click += new System.EventHandler(this.btn_viewprofile_Click);
            // 
            // panel_heading
            // 
            this.panel_heading.BackColor = System.Drawing.Color.White;
            this.panel_heading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel_heading.Controls.Add(this.label10);
            this.panel_heading.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_heading.Location = new System.Drawing.Point(0, 0);
            this.panel_heading.Name = "panel_heading";
            this.panel_heading.Size = new System.Drawing.Size(833, 54);
            this.panel_heading.TabIndex = 110;
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Font = new System.Drawing.Font("Elephant", 27.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(833, 54);
            this.label10.TabIndex = 0;
            this.label10.Text = "Sign Bulk File";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "Password";
            this.dataGridViewImageColumn1.Image = global::PDFSIGNMAN_lite.Properties.Resources.delete;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            // 
            // new_signbulk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(833, 670);
            this.Controls.Add(this.panel_heading);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "new_signbulk";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "new_signbulk";
            this.Load += new System.EventHandler(this.new_signbulk_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_filelist)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel_pfx.ResumeLayout(false);
            this.panel_pfx.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel_heading.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_totselfile;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txt_password;
        private System.Windows.Forms.Button btn_signsave;
        private System.Windows.Forms.Button btn_folder;
        private System.Windows.Forms.Button btn_single;
        private System.Windows.Forms.DataGridView dgv_filelist;
        private System.Windows.Forms.Button btn_addprofile;
        private System.Windows.Forms.Button btn_viewprofile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb_profilelist;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btn_openfolder;
        private System.Windows.Forms.Button btn_destloc;
        private System.Windows.Forms.TextBox txt_destaddress;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel_pfx;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txt_pfxpassword;
        private System.Windows.Forms.TextBox txt_pfxaddress;
        private System.Windows.Forms.Button Btn_openpfx;
        private System.Windows.Forms.RadioButton rd_signtoken;
        private System.Windows.Forms.RadioButton rd_signpfx;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rd_visno;
        private System.Windows.Forms.RadioButton rd_visyes;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbl_desc;
        private System.Windows.Forms.Panel panel_heading;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btn_excel;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewButtonColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn FilePath;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn Profile;
        private System.Windows.Forms.DataGridViewTextBoxColumn Password;
        private System.Windows.Forms.DataGridViewImageColumn HasPassword;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsDeleted;
    }
}
