namespace PDFSIGNMAN_lite
{
    partial class new_profile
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txt_profilename = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_description = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_imagetype = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_imagepath = new System.Windows.Forms.TextBox();
            this.btn_image = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb_font = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.num_fontsize = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.cmb_position = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.num_x = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.num_y = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.num_height = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.num_width = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.cmb_pagemode = new System.Windows.Forms.ComboBox();
            this.num_pageno = new System.Windows.Forms.NumericUpDown();
            this.chk_greenmark = new System.Windows.Forms.CheckBox();
            this.chk_certify = new System.Windows.Forms.CheckBox();
            this.cmb_certifytype = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmb_hash = new System.Windows.Forms.ComboBox();
            this.chk_reason = new System.Windows.Forms.CheckBox();
            this.txt_reason = new System.Windows.Forms.TextBox();
            this.chk_location = new System.Windows.Forms.CheckBox();
            this.txt_location = new System.Windows.Forms.TextBox();
            this.chk_signname = new System.Windows.Forms.CheckBox();
            this.txt_signnamelabel = new System.Windows.Forms.TextBox();
            this.chk_fulldetail = new System.Windows.Forms.CheckBox();
            this.chk_date = new System.Windows.Forms.CheckBox();
            this.txt_datelabel = new System.Windows.Forms.TextBox();
            this.cmb_dateformat = new System.Windows.Forms.ComboBox();
            this.chk_rtl = new System.Windows.Forms.CheckBox();
            this.chk_other = new System.Windows.Forms.CheckBox();
            this.txt_otherlabel = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_othertext = new System.Windows.Forms.TextBox();
            this.btn_save = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Profile Name";
            // 
            // txt_profilename
            // 
            this.txt_profilename.Location = new System.Drawing.Point(130, 12);
            this.txt_profilename.Name = "txt_profilename";
            this.txt_profilename.Size = new System.Drawing.Size(250, 20);
            this.txt_profilename.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Description";
            // 
            // txt_description
            // 
            this.txt_description.Location = new System.Drawing.Point(130, 42);
            this.txt_description.Name = "txt_description";
            this.txt_description.Size = new System.Drawing.Size(250, 20);
            this.txt_description.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "Image Type";
            // 
            // cmb_imagetype
            // 
            this.cmb_imagetype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_imagetype.Items.AddRange(new object[] {
            "None",
            "Stamp",
            "Watermark",
            "Sign"});
            this.cmb_imagetype.Location = new System.Drawing.Point(130, 72);
            this.cmb_imagetype.Name = "cmb_imagetype";
            this.cmb_imagetype.Size = new System.Drawing.Size(250, 20);
            this.cmb_imagetype.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "Image File";
            // 
            // txt_imagepath
            // 
            this.txt_imagepath.Location = new System.Drawing.Point(130, 102);
            this.txt_imagepath.Name = "txt_imagepath";
            this.txt_imagepath.Size = new System.Drawing.Size(205, 20);
            this.txt_imagepath.TabIndex = 7;
            // 
            // btn_image
            // 
            this.btn_image.Location = new System.Drawing.Point(340, 101);
            this.btn_image.Name = "btn_image";
            this.btn_image.Size = new System.Drawing.Size(40, 25);
            this.btn_image.TabIndex = 8;
            this.btn_image.Text = "....";
            this.btn_image.Click += new System.EventHandler(this.btn_image_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 135);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 20);
            this.label5.TabIndex = 9;
            this.label5.Text = "Font";
            // 
            // cmb_font
            // 
            this.cmb_font.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_font.Items.AddRange(new object[] {
            "Default",
            "Courier",
            "Courier Bold",
            "Courier Oblique",
            "Helvetica Bold",
            "Helvetica Bold Oblique",
            "Helvetica Oblique",
            "Times Roman",
            "Times Bold",
            "Times Italic"});
            this.cmb_font.Location = new System.Drawing.Point(130, 132);
            this.cmb_font.Name = "cmb_font";
            this.cmb_font.Size = new System.Drawing.Size(250, 20);
            this.cmb_font.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 165);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 20);
            this.label6.TabIndex = 11;
            this.label6.Text = "Font Size";
            // 
            // num_fontsize
            // 
            this.num_fontsize.Location = new System.Drawing.Point(130, 162);
            this.num_fontsize.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.num_fontsize.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.num_fontsize.Name = "num_fontsize";
            this.num_fontsize.Size = new System.Drawing.Size(80, 20);
            this.num_fontsize.TabIndex = 12;
            this.num_fontsize.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 195);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 20);
            this.label7.TabIndex = 13;
            this.label7.Text = "Position";
            // 
            // cmb_position
            // 
            this.cmb_position.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_position.Items.AddRange(new object[] {
            "Top Right",
            "Top Left",
            "Top Center",
            "Middle Right",
            "Middle Left",
            "Middle Center",
            "Custom Location"});
            this.cmb_position.Location = new System.Drawing.Point(130, 192);
            this.cmb_position.Name = "cmb_position";
            this.cmb_position.Size = new System.Drawing.Size(250, 20);
            this.cmb_position.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 225);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(20, 20);
            this.label8.TabIndex = 15;
            this.label8.Text = "X";
            // 
            // num_x
            // 
            this.num_x.Location = new System.Drawing.Point(35, 222);
            this.num_x.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_x.Name = "num_x";
            this.num_x.Size = new System.Drawing.Size(70, 20);
            this.num_x.TabIndex = 16;
            this.num_x.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(110, 225);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(20, 20);
            this.label9.TabIndex = 17;
            this.label9.Text = "Y";
            // 
            // num_y
            // 
            this.num_y.Location = new System.Drawing.Point(130, 222);
            this.num_y.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_y.Name = "num_y";
            this.num_y.Size = new System.Drawing.Size(70, 20);
            this.num_y.TabIndex = 18;
            this.num_y.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(205, 225);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(45, 20);
            this.label10.TabIndex = 19;
            this.label10.Text = "Height";
            // 
            // num_height
            // 
            this.num_height.Location = new System.Drawing.Point(250, 222);
            this.num_height.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_height.Name = "num_height";
            this.num_height.Size = new System.Drawing.Size(60, 20);
            this.num_height.TabIndex = 20;
            this.num_height.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(315, 225);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 20);
            this.label11.TabIndex = 21;
            this.label11.Text = "Width";
            // 
            // num_width
            // 
            this.num_width.Location = new System.Drawing.Point(350, 222);
            this.num_width.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_width.Name = "num_width";
            this.num_width.Size = new System.Drawing.Size(60, 20);
            this.num_width.TabIndex = 22;
            this.num_width.Value = new decimal(new int[] { 150, 0, 0, 0 });
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 255);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(110, 20);
            this.label12.TabIndex = 23;
            this.label12.Text = "Sign On Page";
            // 
            // cmb_pagemode
            // 
            this.cmb_pagemode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_pagemode.Items.AddRange(new object[] {
            "First Page",
            "Last Page",
            "All Pages",
            "Particular Page"});
            this.cmb_pagemode.Location = new System.Drawing.Point(130, 252);
            this.cmb_pagemode.Name = "cmb_pagemode";
            this.cmb_pagemode.Size = new System.Drawing.Size(160, 20);
            this.cmb_pagemode.TabIndex = 24;
            // 
            // num_pageno
            // 
            this.num_pageno.Location = new System.Drawing.Point(300, 252);
            this.num_pageno.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_pageno.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.num_pageno.Name = "num_pageno";
            this.num_pageno.Size = new System.Drawing.Size(80, 20);
            this.num_pageno.TabIndex = 25;
            this.num_pageno.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chk_greenmark
            // 
            this.chk_greenmark.Location = new System.Drawing.Point(12, 285);
            this.chk_greenmark.Name = "chk_greenmark";
            this.chk_greenmark.Size = new System.Drawing.Size(200, 20);
            this.chk_greenmark.TabIndex = 26;
            this.chk_greenmark.Text = "Display Green Mark";
            // 
            // chk_certify
            // 
            this.chk_certify.Location = new System.Drawing.Point(12, 315);
            this.chk_certify.Name = "chk_certify";
            this.chk_certify.Size = new System.Drawing.Size(160, 20);
            this.chk_certify.TabIndex = 27;
            this.chk_certify.Text = "Certify PDF Document";
            // 
            // cmb_certifytype
            // 
            this.cmb_certifytype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_certifytype.Items.AddRange(new object[] {
            "No Changes Allowed",
            "Permit Form Filling",
            "Permit Annotations and Form Filling"});
            this.cmb_certifytype.Location = new System.Drawing.Point(180, 312);
            this.cmb_certifytype.Name = "cmb_certifytype";
            this.cmb_certifytype.Size = new System.Drawing.Size(200, 20);
            this.cmb_certifytype.TabIndex = 28;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 345);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 20);
            this.label13.TabIndex = 29;
            this.label13.Text = "Hash Algorithm";
            // 
            // cmb_hash
            // 
            this.cmb_hash.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_hash.Items.AddRange(new object[] {
            "SHA1",
            "SHA256",
            "SHA512"});
            this.cmb_hash.Location = new System.Drawing.Point(130, 342);
            this.cmb_hash.Name = "cmb_hash";
            this.cmb_hash.Size = new System.Drawing.Size(250, 20);
            this.cmb_hash.TabIndex = 30;
            // 
            // chk_reason
            // 
            this.chk_reason.Location = new System.Drawing.Point(430, 15);
            this.chk_reason.Name = "chk_reason";
            this.chk_reason.Size = new System.Drawing.Size(110, 20);
            this.chk_reason.TabIndex = 31;
            this.chk_reason.Text = "Reason";
            // 
            // txt_reason
            // 
            this.txt_reason.Location = new System.Drawing.Point(550, 12);
            this.txt_reason.Name = "txt_reason";
            this.txt_reason.Size = new System.Drawing.Size(250, 20);
            this.txt_reason.TabIndex = 32;
            // 
            // chk_location
            // 
            this.chk_location.Location = new System.Drawing.Point(430, 45);
            this.chk_location.Name = "chk_location";
            this.chk_location.Size = new System.Drawing.Size(110, 20);
            this.chk_location.TabIndex = 33;
            this.chk_location.Text = "Location";
            // 
            // txt_location
            // 
            this.txt_location.Location = new System.Drawing.Point(550, 42);
            this.txt_location.Name = "txt_location";
            this.txt_location.Size = new System.Drawing.Size(250, 20);
            this.txt_location.TabIndex = 34;
            // 
            // chk_signname
            // 
            this.chk_signname.Location = new System.Drawing.Point(430, 75);
            this.chk_signname.Name = "chk_signname";
            this.chk_signname.Size = new System.Drawing.Size(110, 20);
            this.chk_signname.TabIndex = 35;
            this.chk_signname.Text = "SignName";
            // 
            // txt_signnamelabel
            // 
            this.txt_signnamelabel.Location = new System.Drawing.Point(550, 72);
            this.txt_signnamelabel.Name = "txt_signnamelabel";
            this.txt_signnamelabel.Size = new System.Drawing.Size(250, 20);
            this.txt_signnamelabel.TabIndex = 36;
            this.txt_signnamelabel.Text = "Signed By:";
            // 
            // chk_fulldetail
            // 
            this.chk_fulldetail.Location = new System.Drawing.Point(430, 105);
            this.chk_fulldetail.Name = "chk_fulldetail";
            this.chk_fulldetail.Size = new System.Drawing.Size(300, 20);
            this.chk_fulldetail.TabIndex = 37;
            this.chk_fulldetail.Text = "Display Full Certificate Details";
            // 
            // chk_date
            // 
            this.chk_date.Location = new System.Drawing.Point(430, 135);
            this.chk_date.Name = "chk_date";
            this.chk_date.Size = new System.Drawing.Size(110, 20);
            this.chk_date.TabIndex = 38;
            this.chk_date.Text = "Date";
            // 
            // txt_datelabel
            // 
            this.txt_datelabel.Location = new System.Drawing.Point(550, 132);
            this.txt_datelabel.Name = "txt_datelabel";
            this.txt_datelabel.Size = new System.Drawing.Size(120, 20);
            this.txt_datelabel.TabIndex = 39;
            this.txt_datelabel.Text = "Sign Date:";
            // 
            // cmb_dateformat
            // 
            this.cmb_dateformat.Items.AddRange(new object[] {
            "dd.MM.yyyy HH:mm",
            "dd.MM.yyyy HH:mm:ss",
            "dd.MM.yyyy",
            "dd.MM.yy",
            "MM.dd.yyyy HH:mm",
            "MM.dd.yyyy HH:mm:ss",
            "MM.dd.yy",
            "yyyy.MM.dd HH:mm:ss"});
            this.cmb_dateformat.Location = new System.Drawing.Point(675, 132);
            this.cmb_dateformat.Name = "cmb_dateformat";
            this.cmb_dateformat.Size = new System.Drawing.Size(125, 20);
            this.cmb_dateformat.TabIndex = 40;
            // 
            // chk_rtl
            // 
            this.chk_rtl.Location = new System.Drawing.Point(430, 165);
            this.chk_rtl.Name = "chk_rtl";
            this.chk_rtl.Size = new System.Drawing.Size(200, 20);
            this.chk_rtl.TabIndex = 41;
            this.chk_rtl.Text = "Right to Left Text";
            // 
            // chk_other
            // 
            this.chk_other.Location = new System.Drawing.Point(430, 195);
            this.chk_other.Name = "chk_other";
            this.chk_other.Size = new System.Drawing.Size(110, 20);
            this.chk_other.TabIndex = 42;
            this.chk_other.Text = "Other Text";
            // 
            // txt_otherlabel
            // 
            this.txt_otherlabel.Location = new System.Drawing.Point(550, 192);
            this.txt_otherlabel.Name = "txt_otherlabel";
            this.txt_otherlabel.Size = new System.Drawing.Size(250, 20);
            this.txt_otherlabel.TabIndex = 43;
            this.txt_otherlabel.Text = "Details:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(430, 225);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(110, 20);
            this.label14.TabIndex = 44;
            this.label14.Text = "Custom Text";
            // 
            // txt_othertext
            // 
            this.txt_othertext.Location = new System.Drawing.Point(550, 222);
            this.txt_othertext.Name = "txt_othertext";
            this.txt_othertext.Size = new System.Drawing.Size(250, 20);
            this.txt_othertext.TabIndex = 45;
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(725, 340);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(75, 25);
            this.btn_save.TabIndex = 46;
            this.btn_save.Text = "Save";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // new_profile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 380);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_profilename);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_description);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmb_imagetype);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_imagepath);
            this.Controls.Add(this.btn_image);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmb_font);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.num_fontsize);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmb_position);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.num_x);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.num_y);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.num_height);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.num_width);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.cmb_pagemode);
            this.Controls.Add(this.num_pageno);
            this.Controls.Add(this.chk_greenmark);
            this.Controls.Add(this.chk_certify);
            this.Controls.Add(this.cmb_certifytype);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cmb_hash);
            this.Controls.Add(this.chk_reason);
            this.Controls.Add(this.txt_reason);
            this.Controls.Add(this.chk_location);
            this.Controls.Add(this.txt_location);
            this.Controls.Add(this.chk_signname);
            this.Controls.Add(this.txt_signnamelabel);
            this.Controls.Add(this.chk_fulldetail);
            this.Controls.Add(this.chk_date);
            this.Controls.Add(this.txt_datelabel);
            this.Controls.Add(this.cmb_dateformat);
            this.Controls.Add(this.chk_rtl);
            this.Controls.Add(this.chk_other);
            this.Controls.Add(this.txt_otherlabel);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txt_othertext);
            this.Controls.Add(this.btn_save);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "new_profile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Signature Profile";
            this.Load += new System.EventHandler(this.new_profile_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected System.Windows.Forms.Label label1;
        protected System.Windows.Forms.TextBox txt_profilename;
        protected System.Windows.Forms.Label label2;
        protected System.Windows.Forms.TextBox txt_description;
        protected System.Windows.Forms.Label label3;
        protected System.Windows.Forms.ComboBox cmb_imagetype;
        protected System.Windows.Forms.Label label4;
        protected System.Windows.Forms.TextBox txt_imagepath;
        protected System.Windows.Forms.Button btn_image;
        protected System.Windows.Forms.Label label5;
        protected System.Windows.Forms.ComboBox cmb_font;
        protected System.Windows.Forms.Label label6;
        protected System.Windows.Forms.NumericUpDown num_fontsize;
        protected System.Windows.Forms.Label label7;
        protected System.Windows.Forms.ComboBox cmb_position;
        protected System.Windows.Forms.Label label8;
        protected System.Windows.Forms.NumericUpDown num_x;
        protected System.Windows.Forms.Label label9;
        protected System.Windows.Forms.NumericUpDown num_y;
        protected System.Windows.Forms.Label label10;
        protected System.Windows.Forms.NumericUpDown num_height;
        protected System.Windows.Forms.Label label11;
        protected System.Windows.Forms.NumericUpDown num_width;
        protected System.Windows.Forms.Label label12;
        protected System.Windows.Forms.ComboBox cmb_pagemode;
        protected System.Windows.Forms.NumericUpDown num_pageno;
        protected System.Windows.Forms.CheckBox chk_greenmark;
        protected System.Windows.Forms.CheckBox chk_certify;
        protected System.Windows.Forms.ComboBox cmb_certifytype;
        protected System.Windows.Forms.Label label13;
        protected System.Windows.Forms.ComboBox cmb_hash;
        protected System.Windows.Forms.CheckBox chk_reason;
        protected System.Windows.Forms.TextBox txt_reason;
        protected System.Windows.Forms.CheckBox chk_location;
        protected System.Windows.Forms.TextBox txt_location;
        protected System.Windows.Forms.CheckBox chk_signname;
        protected System.Windows.Forms.TextBox txt_signnamelabel;
        protected System.Windows.Forms.CheckBox chk_fulldetail;
        protected System.Windows.Forms.CheckBox chk_date;
        protected System.Windows.Forms.TextBox txt_datelabel;
        protected System.Windows.Forms.ComboBox cmb_dateformat;
        protected System.Windows.Forms.CheckBox chk_rtl;
        protected System.Windows.Forms.CheckBox chk_other;
        protected System.Windows.Forms.TextBox txt_otherlabel;
        protected System.Windows.Forms.Label label14;
        protected System.Windows.Forms.TextBox txt_othertext;
        protected System.Windows.Forms.Button btn_save;
    }
}
