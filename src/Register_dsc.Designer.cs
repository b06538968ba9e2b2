namespace PDFSIGNMAN_lite
{
    partial class Register_dsc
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_cname = new System.Windows.Forms.TextBox();
            this.txt_certserialno = new System.Windows.Forms.TextBox();
            this.txt_email = new System.Windows.Forms.TextBox();
            this.lbl_valid = new System.Windows.Forms.Label();
            this.btn_register = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Name";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Text = "Serial No.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Text = "Email";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 105);
            this.label4.Name = "label4";
            this.label4.Text = "Valid Till";
            // 
            // txt_cname
            // 
            this.txt_cname.Location = new System.Drawing.Point(100, 12);
            this.txt_cname.Name = "txt_cname";
            this.txt_cname.ReadOnly = true;
            this.txt_cname.Size = new System.Drawing.Size(300, 20);
            // 
            // txt_certserialno
            // 
            this.txt_certserialno.Location = new System.Drawing.Point(100, 42);
            this.txt_certserialno.Name = "txt_certserialno";
            this.txt_certserialno.ReadOnly = true;
            this.txt_certserialno.Size = new System.Drawing.Size(300, 20);
            // 
            // txt_email
            // 
            this.txt_email.Location = new System.Drawing.Point(100, 72);
            this.txt_email.Name = "txt_email";
            this.txt_email.ReadOnly = true;
            this.txt_email.Size = new System.Drawing.Size(300, 20);
            // 
            // lbl_valid
            // 
            this.lbl_valid.AutoSize = true;
            this.lbl_valid.Location = new System.Drawing.Point(100, 105);
            this.lbl_valid.Name = "lbl_valid";
            this.lbl_valid.Text = "";
            // 
            // btn_register
            // 
            this.btn_register.Location = new System.Drawing.Point(325, 135);
            this.btn_register.Name = "btn_register";
            this.btn_register.Size = new System.Drawing.Size(75, 25);
            this.btn_register.TabIndex = 0;
            this.btn_register.Text = "Register";
            this.btn_register.Click += new System.EventHandler(this.btn_register_Click);
            // 
            // Register_dsc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 172);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_cname);
            this.Controls.Add(this.txt_certserialno);
            this.Controls.Add(this.txt_email);
            this.Controls.Add(this.lbl_valid);
            this.Controls.Add(this.btn_register);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Register_dsc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Register DSC";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txt_cname;
        public System.Windows.Forms.TextBox txt_certserialno;
        public System.Windows.Forms.TextBox txt_email;
        public System.Windows.Forms.Label lbl_valid;
        private System.Windows.Forms.Button btn_register;
    }
}
