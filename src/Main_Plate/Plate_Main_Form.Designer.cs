namespace telneria.Main_Plate
{
    partial class Plate_Main_Form
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.PictureBox PictureBox_Arrow;
        internal System.Windows.Forms.ComboBox ComboBox_Liunian;
        internal System.Windows.Forms.ComboBox ComboBox_Liuyue;
        internal System.Windows.Forms.ComboBox ComboBox_Liuri;
        internal System.Windows.Forms.ComboBox ComboBox_Liushi;
        internal System.Windows.Forms.ContextMenuStrip ContextMenuStrip_Main;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Update;
        internal System.Windows.Forms.Panel Panel_SelectedLiu;
        internal System.Windows.Forms.Panel Panel_Taiyuan;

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
            this.components = new System.ComponentModel.Container();
            this.PictureBox_Arrow = new System.Windows.Forms.PictureBox();
            this.ComboBox_Liunian = new System.Windows.Forms.ComboBox();
            this.ComboBox_Liuyue = new System.Windows.Forms.ComboBox();
            this.ComboBox_Liuri = new System.Windows.Forms.ComboBox();
            this.ComboBox_Liushi = new System.Windows.Forms.ComboBox();
            this.ContextMenuStrip_Main = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.Panel_SelectedLiu = new System.Windows.Forms.Panel();
            this.Panel_Taiyuan = new System.Windows.Forms.Panel();
            this.ContextMenuStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ToolStripMenuItem_Update });
            this.SuspendLayout();
            // 
            // Plate_Main_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "Plate_Main_Form";
            this.Text = "主盘";
            this.ResumeLayout(false);
        }
    }
}
