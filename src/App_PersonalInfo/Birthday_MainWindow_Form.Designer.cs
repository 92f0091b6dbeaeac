namespace telneria.App_PersonalInfo
{
    partial class Birthday_MainWindow_Form
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Button Button_Confirm;
        internal System.Windows.Forms.ComboBox ComboBox_GLYear;
        internal System.Windows.Forms.ComboBox ComboBox_GLMonth;
        internal System.Windows.Forms.ComboBox ComboBox_GLDay;
        internal System.Windows.Forms.ComboBox ComboBox_GLHour;
        internal System.Windows.Forms.ComboBox ComboBox_GLMinute;
        internal System.Windows.Forms.ComboBox ComboBox_NLYear;
        internal System.Windows.Forms.ComboBox ComboBox_NLMonth;
        internal System.Windows.Forms.ComboBox ComboBox_NLDay;
        internal System.Windows.Forms.ComboBox ComboBox_NLHour;
        internal System.Windows.Forms.ComboBox ComboBox_NLMinute;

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
            this.Button_Confirm = new System.Windows.Forms.Button();
            this.ComboBox_GLYear = new System.Windows.Forms.ComboBox();
            this.ComboBox_GLMonth = new System.Windows.Forms.ComboBox();
            this.ComboBox_GLDay = new System.Windows.Forms.ComboBox();
            this.ComboBox_GLHour = new System.Windows.Forms.ComboBox();
            this.ComboBox_GLMinute = new System.Windows.Forms.ComboBox();
            this.ComboBox_NLYear = new System.Windows.Forms.ComboBox();
            this.ComboBox_NLMonth = new System.Windows.Forms.ComboBox();
            this.ComboBox_NLDay = new System.Windows.Forms.ComboBox();
            this.ComboBox_NLHour = new System.Windows.Forms.ComboBox();
            this.ComboBox_NLMinute = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // Birthday_MainWindow_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "Birthday_MainWindow_Form";
            this.Text = "生日排盘";
            this.ResumeLayout(false);
        }
    }
}
