namespace telneria
{
    partial class MainWindow_Form
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Button Button_Back;
        internal System.Windows.Forms.Button Button_Birthday;
        internal System.Windows.Forms.Button Button_History;
        internal System.Windows.Forms.Button Button_RYSLsetting;
        internal System.Windows.Forms.ContextMenuStrip ContextMenuStrip_Main;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Update;
        internal System.Windows.Forms.Label Label_Status;
        internal System.Windows.Forms.Label label_ScaleStarsplate;
        internal System.Windows.Forms.Label label_VersionDetect;
        internal System.Windows.Forms.Panel Panel_RightPaneContent;
        internal System.Windows.Forms.Panel panel_ScaleMain;
        internal System.Windows.Forms.RichTextBox RichTextBox_BornInfo;
        internal System.Windows.Forms.RichTextBox RichTextBox_JJTF;
        internal System.Windows.Forms.RichTextBox RichTextBox_RYSL;
        internal System.Windows.Forms.RichTextBox RichTextBox_Taiyuan;
        internal telneria.FullTabControl TabControl;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel_MainWindow;
        internal System.Windows.Forms.RadioButton radioButton_LiunianPlate;
        internal System.Windows.Forms.RadioButton radioButton_StarsPlate;
        internal System.Windows.Forms.RadioButton radioButton_XiaoyunPlate;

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
            this.Button_Back = new System.Windows.Forms.Button();
            this.Button_Birthday = new System.Windows.Forms.Button();
            this.Button_History = new System.Windows.Forms.Button();
            this.Button_RYSLsetting = new System.Windows.Forms.Button();
            this.ContextMenuStrip_Main = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.Label_Status = new System.Windows.Forms.Label();
            this.label_ScaleStarsplate = new System.Windows.Forms.Label();
            this.label_VersionDetect = new System.Windows.Forms.Label();
            this.Panel_RightPaneContent = new System.Windows.Forms.Panel();
            this.panel_ScaleMain = new System.Windows.Forms.Panel();
            this.RichTextBox_BornInfo = new System.Windows.Forms.RichTextBox();
            this.RichTextBox_JJTF = new System.Windows.Forms.RichTextBox();
            this.RichTextBox_RYSL = new System.Windows.Forms.RichTextBox();
            this.RichTextBox_Taiyuan = new System.Windows.Forms.RichTextBox();
            this.TabControl = new telneria.FullTabControl();
            this.TableLayoutPanel_MainWindow = new System.Windows.Forms.TableLayoutPanel();
            this.radioButton_LiunianPlate = new System.Windows.Forms.RadioButton();
            this.radioButton_StarsPlate = new System.Windows.Forms.RadioButton();
            this.radioButton_XiaoyunPlate = new System.Windows.Forms.RadioButton();
            this.ContextMenuStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ToolStripMenuItem_Update });
            this.TableLayoutPanel_MainWindow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.TableLayoutPanel_MainWindow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1060F));
            this.TableLayoutPanel_MainWindow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.SuspendLayout();
            // 
            // MainWindow_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "MainWindow_Form";
            this.Text = "信息转换系统";
            this.ResumeLayout(false);
        }
    }
}
