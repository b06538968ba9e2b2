namespace PDFSIGNMAN_lite.newpdfsign
{
    partial class new_xmlsignature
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
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel_pfx = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.txt_pfxpassword = new System.Windows.Forms.TextBox();
            this.txt_pfxaddress = new System.Windows.Forms.TextBox();
            this.Btn_openpfx = new System.Windows.Forms.Button();
            this.rd_signtoken = new System.Windows.Forms.RadioButton();
            this.rd_signpfx = new System.Windows.Forms.RadioButton();
            this.txt_fileaddress = new System.Windows.Forms.TextBox();
            this.btn_browse = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.tb1 = new System.Windows.Forms.TextBox();
            this.groupBox3.SuspendLayout();
            this.panel_pfx.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(317, 261);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(143, 37);
            this.button1.TabIndex = 0;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panel_pfx);
            this.groupBox3.Controls.Add(this.rd_signtoken);
            this.groupBox3.Controls.Add(this.rd_signpfx);
            this.groupBox3.Location = new System.Drawing.Point(148, 53);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(312, 100);
            this.groupBox3.TabIndex = 97;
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
            this.panel_pfx.Location = new System.Drawing.Point(93, 32);
            this.panel_pfx.Name = "panel_pfx";
            this.panel_pfx.Size = new System.Drawing.Size(193, 51);
            this.panel_pfx.TabIndex = 63;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(37, 3);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(70, 13);
            this.label27.TabIndex = 65;
            this.label27.Text = "pfx Password";
            // 
            // txt_pfxpassword
            // 
            this.txt_pfxpassword.Location = new System.Drawing.Point(37, 22);
            this.txt_pfxpassword.Name = "txt_pfxpassword";
            this.txt_pfxpassword.Size = new System.Drawing.Size(100, 20);
            this.txt_pfxpassword.TabIndex = 62;
            // 
            // txt_pfxaddress
            // 
            this.txt_pfxaddress.Location = new System.Drawing.Point(143, 22);
            this.txt_pfxaddress.Name = "txt_pfxaddress";
            this.txt_pfxaddress.Size = new System.Drawing.Size(15, 20);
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
            this.rd_signtoken.Size = new System.Drawing.Size(56, 17);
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
            this.rd_signpfx.Size = new System.Drawing.Size(58, 17);
            this.rd_signpfx.TabIndex = 59;
            this.rd_signpfx.Text = "pfx File";
            this.rd_signpfx.UseVisualStyleBackColor = true;
            this.rd_signpfx.CheckedChanged += new System.EventHandler(this.rd_signpfx_CheckedChanged);
            // 
            // txt_fileaddress
            // 
            this.txt_fileaddress.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txt_fileaddress.Location = new System.Drawing.Point(279, 206);
            this.txt_fileaddress.Name = "txt_fileaddress";
            this.txt_fileaddress.ReadOnly = true;
            this.txt_fileaddress.Size = new System.Drawing.Size(247, 20);
            this.txt_fileaddress.TabIndex = 99;
            this.txt_fileaddress.Visible = false;
            // 
            // btn_browse
            // 
            this.btn_browse.Location = new System.Drawing.Point(157, 204);
            this.btn_browse.Name = "btn_browse";
            this.btn_browse.Size = new System.Drawing.Size(100, 23);
            this.btn_browse.TabIndex = 98;
            this.btn_browse.Text = "Browse File...";
            this.btn_browse.UseVisualStyleBackColor = true;
            this.btn_browse.Click += new System.EventHandler(this.btn_browse_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(379, 368);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(126, 34);
            this.button2.TabIndex = 100;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // tb1
            // 
            this.tb1.Location = new System.Drawing.Point(549, 88);
            this.tb1.Multiline = true;
            this.tb1.Name = "tb1";
            this.tb1.Size = new System.Drawing.Size(239, 350);
            this.tb1.TabIndex = 101;
            // 
            // new_xmlsignature
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tb1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.txt_fileaddress);
            this.Controls.Add(this.btn_browse);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.button1);
            this.Name = "new_xmlsignature";
            this.Text = "new_xmlsignature";
            this.Load += new System.EventHandler(this.new_xmlsignature_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel_pfx.ResumeLayout(false);
            this.panel_pfx.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel_pfx;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txt_pfxpassword;
        private System.Windows.Forms.TextBox txt_pfxaddress;
        private System.Windows.Forms.Button Btn_openpfx;
        private System.Windows.Forms.RadioButton rd_signtoken;
        private System.Windows.Forms.RadioButton rd_signpfx;
        private System.Windows.Forms.TextBox txt_fileaddress;
        private System.Windows.Forms.Button btn_browse;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox tb1;
    }
}
