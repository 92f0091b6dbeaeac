namespace telneria.RenyuanSiling
{
    partial class Renyuansiling_Diy_Form
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Button Button_Save;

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
            this.Button_Save = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Renyuansiling_Diy_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "Renyuansiling_Diy_Form";
            this.Text = "自定义《人元司令分野》";
            this.ResumeLayout(false);
        }
    }
}
