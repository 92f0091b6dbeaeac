namespace telneria.Simple_Plate
{
    partial class Plate_Simple_Form
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.PictureBox PictureBox_Simple;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Plate_Simple_Form));
            this.PictureBox_Simple = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Simple)).BeginInit();
            this.SuspendLayout();
            // 
            // PictureBox_Simple
            // 
            this.PictureBox_Simple.BackColor = System.Drawing.Color.White;
            this.PictureBox_Simple.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox_Simple.Location = new System.Drawing.Point(0, 0);
            this.PictureBox_Simple.Name = "PictureBox_Simple";
            this.PictureBox_Simple.Size = new System.Drawing.Size(1020, 768);
            this.PictureBox_Simple.TabIndex = 0;
            this.PictureBox_Simple.TabStop = false;
            // 
            // Plate_Simple_Form
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1020, 768);
            this.Controls.Add(this.PictureBox_Simple);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Plate_Simple_Form";
            this.ShowInTaskbar = false;
            this.Text = "简盘";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Plate_Simple_Form_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Simple)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
