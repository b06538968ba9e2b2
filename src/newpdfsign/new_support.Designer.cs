namespace PDFSIGNMAN_lite.newpdfsign
{
    partial class new_support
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
            this.panel_heading = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.panel_heading.SuspendLayout();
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
            this.panel_heading.Size = new System.Drawing.Size(800, 54);
            this.panel_heading.TabIndex = 91;
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Font = new System.Drawing.Font("Elephant", 27.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(800, 54);
            this.label10.TabIndex = 0;
            this.label10.Text = "Support";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // new_support
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.panel_heading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "new_support";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "new_support";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panel_heading.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel_heading;
        private System.Windows.Forms.Label label10;
    }
}
