namespace telneria.SizhuDetail_Panduan
{
    partial class Panduan_Form
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Help;
        internal System.Windows.Forms.TabControl TabControl;
        internal System.Windows.Forms.TabPage TabPage_RizhuShichen;
        internal System.Windows.Forms.Button Button_Paipan;
        internal System.Windows.Forms.Label Label_ShizhuTitle;
        internal System.Windows.Forms.Button Button_Panduan;
        internal System.Windows.Forms.RichTextBox RichTextBox_Shizhucontent;
        internal System.Windows.Forms.TabPage TabPage2;
        internal System.Windows.Forms.Label Label_YuezhiTitle;
        internal System.Windows.Forms.RichTextBox RichTextBox_YuzhiContent;
        internal System.Windows.Forms.TabPage TabPage3;
        internal System.Windows.Forms.Label Label_RizhuTitle;
        internal System.Windows.Forms.RichTextBox RichTextBox_RizhuContent;
        internal System.Windows.Forms.TabPage TabPage4;
        internal System.Windows.Forms.Label Label_RGWXtitle;
        internal System.Windows.Forms.RichTextBox RichTextBox_RGWXcontent;
        internal System.Windows.Forms.ContextMenuStrip ContextMenuStrip_Main;
        private System.Windows.Forms.RichTextBox richTextBox_Mention;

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Panduan_Form));
            ToolStripMenuItem_Help = new System.Windows.Forms.ToolStripMenuItem();
            TabControl = new System.Windows.Forms.TabControl();
            TabPage_RizhuShichen = new System.Windows.Forms.TabPage();
            Button_Paipan = new System.Windows.Forms.Button();
            Label_ShizhuTitle = new System.Windows.Forms.Label();
            RichTextBox_Shizhucontent = new System.Windows.Forms.RichTextBox();
            TabPage2 = new System.Windows.Forms.TabPage();
            Label_YuezhiTitle = new System.Windows.Forms.Label();
            RichTextBox_YuzhiContent = new System.Windows.Forms.RichTextBox();
            TabPage3 = new System.Windows.Forms.TabPage();
            Label_RizhuTitle = new System.Windows.Forms.Label();
            RichTextBox_RizhuContent = new System.Windows.Forms.RichTextBox();
            TabPage4 = new System.Windows.Forms.TabPage();
            Label_RGWXtitle = new System.Windows.Forms.Label();
            RichTextBox_RGWXcontent = new System.Windows.Forms.RichTextBox();
            Button_Panduan = new System.Windows.Forms.Button();
            ContextMenuStrip_Main = new System.Windows.Forms.ContextMenuStrip(components);
            richTextBox_Mention = new System.Windows.Forms.RichTextBox();
            TabControl.SuspendLayout();
            TabPage_RizhuShichen.SuspendLayout();
            TabPage2.SuspendLayout();
            TabPage3.SuspendLayout();
            TabPage4.SuspendLayout();
            ContextMenuStrip_Main.SuspendLayout();
            SuspendLayout();
            // 
            // ToolStripMenuItem_Help
            // 
            ToolStripMenuItem_Help.AutoSize = false;
            ToolStripMenuItem_Help.Font = new System.Drawing.Font("宋体", 10.28571F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            ToolStripMenuItem_Help.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
            ToolStripMenuItem_Help.Name = "ToolStripMenuItem_Help";
            ToolStripMenuItem_Help.ShortcutKeys = System.Windows.Forms.Keys.F1;
            ToolStripMenuItem_Help.Size = new System.Drawing.Size(228, 28);
            ToolStripMenuItem_Help.Text = "帮助";
            ToolStripMenuItem_Help.Click += new System.EventHandler(ToolStripMenuItem_Help_Click);
            // 
            // TabControl
            // 
            TabControl.Controls.Add(TabPage_RizhuShichen);
            TabControl.Controls.Add(TabPage2);
            TabControl.Controls.Add(TabPage3);
            TabControl.Controls.Add(TabPage4);
            TabControl.Dock = System.Windows.Forms.DockStyle.Top;
            TabControl.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            TabControl.Location = new System.Drawing.Point(0, 0);
            TabControl.Margin = new System.Windows.Forms.Padding(4);
            TabControl.Name = "TabControl";
            TabControl.SelectedIndex = 0;
            TabControl.Size = new System.Drawing.Size(833, 604);
            TabControl.TabIndex = 1;
            // 
            // TabPage_RizhuShichen
            // 
            TabPage_RizhuShichen.BackColor = System.Drawing.Color.White;
            TabPage_RizhuShichen.Controls.Add(Button_Paipan);
            TabPage_RizhuShichen.Controls.Add(Label_ShizhuTitle);
            TabPage_RizhuShichen.Controls.Add(RichTextBox_Shizhucontent);
            TabPage_RizhuShichen.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            TabPage_RizhuShichen.ForeColor = System.Drawing.Color.Black;
            TabPage_RizhuShichen.Location = new System.Drawing.Point(4, 25);
            TabPage_RizhuShichen.Margin = new System.Windows.Forms.Padding(4);
            TabPage_RizhuShichen.Name = "TabPage_RizhuShichen";
            TabPage_RizhuShichen.Padding = new System.Windows.Forms.Padding(4);
            TabPage_RizhuShichen.Size = new System.Drawing.Size(825, 575);
            TabPage_RizhuShichen.TabIndex = 0;
            TabPage_RizhuShichen.Text = "用时辰简断";
            // 
            // Button_Paipan
            // 
            Button_Paipan.BackColor = System.Drawing.Color.Gainsboro;
            Button_Paipan.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            Button_Paipan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Button_Paipan.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            Button_Paipan.ForeColor = System.Drawing.Color.Black;
            Button_Paipan.Location = new System.Drawing.Point(480, 262);
            Button_Paipan.Margin = new System.Windows.Forms.Padding(0);
            Button_Paipan.Name = "Button_Paipan";
            Button_Paipan.Size = new System.Drawing.Size(103, 35);
            Button_Paipan.TabIndex = 6;
            Button_Paipan.Text = "快速排盘";
            Button_Paipan.UseVisualStyleBackColor = false;
            Button_Paipan.Click += new System.EventHandler(Button_Paipan_Click);
            // 
            // Label_ShizhuTitle
            // 
            Label_ShizhuTitle.BackColor = System.Drawing.Color.White;
            Label_ShizhuTitle.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            Label_ShizhuTitle.ForeColor = System.Drawing.Color.Black;
            Label_ShizhuTitle.Location = new System.Drawing.Point(11, 20);
            Label_ShizhuTitle.Margin = new System.Windows.Forms.Padding(0);
            Label_ShizhuTitle.Name = "Label_ShizhuTitle";
            Label_ShizhuTitle.Size = new System.Drawing.Size(134, 20);
            Label_ShizhuTitle.TabIndex = 2;
            Label_ShizhuTitle.Text = "六甲日甲子时断";
            // 
            // RichTextBox_Shizhucontent
            // 
            RichTextBox_Shizhucontent.BackColor = System.Drawing.Color.White;
            RichTextBox_Shizhucontent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            RichTextBox_Shizhucontent.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            RichTextBox_Shizhucontent.ForeColor = System.Drawing.Color.Black;
            RichTextBox_Shizhucontent.Location = new System.Drawing.Point(15, 52);
            RichTextBox_Shizhucontent.Margin = new System.Windows.Forms.Padding(4);
            RichTextBox_Shizhucontent.Name = "RichTextBox_Shizhucontent";
            RichTextBox_Shizhucontent.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            RichTextBox_Shizhucontent.Size = new System.Drawing.Size(785, 513);
            RichTextBox_Shizhucontent.TabIndex = 5;
            RichTextBox_Shizhucontent.Text = "";
            RichTextBox_Shizhucontent.Click += new System.EventHandler(RichTextBox_Shizhucontent_Click);
            RichTextBox_Shizhucontent.MouseUp += new System.Windows.Forms.MouseEventHandler(RichTextBox_Shizhucontent_MouseUp);
            // 
            // TabPage2
            // 
            TabPage2.BackColor = System.Drawing.Color.White;
            TabPage2.Controls.Add(Label_YuezhiTitle);
            TabPage2.Controls.Add(RichTextBox_YuzhiContent);
            TabPage2.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            TabPage2.ForeColor = System.Drawing.Color.Black;
            TabPage2.Location = new System.Drawing.Point(4, 25);
            TabPage2.Margin = new System.Windows.Forms.Padding(4);
            TabPage2.Name = "TabPage2";
            TabPage2.Padding = new System.Windows.Forms.Padding(4);
            TabPage2.Size = new System.Drawing.Size(825, 575);
            TabPage2.TabIndex = 1;
            TabPage2.Text = "用月令简断";
            // 
            // Label_YuezhiTitle
            // 
            Label_YuezhiTitle.BackColor = System.Drawing.Color.White;
            Label_YuezhiTitle.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            Label_YuezhiTitle.ForeColor = System.Drawing.Color.Black;
            Label_YuezhiTitle.Location = new System.Drawing.Point(11, 20);
            Label_YuezhiTitle.Margin = new System.Windows.Forms.Padding(0);
            Label_YuezhiTitle.Name = "Label_YuezhiTitle";
            Label_YuezhiTitle.Size = new System.Drawing.Size(134, 20);
            Label_YuezhiTitle.TabIndex = 7;
            Label_YuezhiTitle.Text = "六甲日甲子时断";
            // 
            // RichTextBox_YuzhiContent
            // 
            RichTextBox_YuzhiContent.BackColor = System.Drawing.Color.White;
            RichTextBox_YuzhiContent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            RichTextBox_YuzhiContent.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            RichTextBox_YuzhiContent.ForeColor = System.Drawing.Color.Black;
            RichTextBox_YuzhiContent.Location = new System.Drawing.Point(15, 52);
            RichTextBox_YuzhiContent.Margin = new System.Windows.Forms.Padding(4);
            RichTextBox_YuzhiContent.Name = "RichTextBox_YuzhiContent";
            RichTextBox_YuzhiContent.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            RichTextBox_YuzhiContent.Size = new System.Drawing.Size(785, 513);
            RichTextBox_YuzhiContent.TabIndex = 6;
            RichTextBox_YuzhiContent.Text = "";
            // 
            // TabPage3
            // 
            TabPage3.BackColor = System.Drawing.Color.White;
            TabPage3.Controls.Add(Label_RizhuTitle);
            TabPage3.Controls.Add(RichTextBox_RizhuContent);
            TabPage3.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            TabPage3.ForeColor = System.Drawing.Color.Black;
            TabPage3.Location = new System.Drawing.Point(4, 25);
            TabPage3.Margin = new System.Windows.Forms.Padding(4);
            TabPage3.Name = "TabPage3";
            TabPage3.Padding = new System.Windows.Forms.Padding(4);
            TabPage3.Size = new System.Drawing.Size(825, 575);
            TabPage3.TabIndex = 2;
            TabPage3.Text = "用日柱简断";
            // 
            // Label_RizhuTitle
            // 
            Label_RizhuTitle.BackColor = System.Drawing.Color.White;
            Label_RizhuTitle.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            Label_RizhuTitle.ForeColor = System.Drawing.Color.Black;
            Label_RizhuTitle.Location = new System.Drawing.Point(11, 20);
            Label_RizhuTitle.Margin = new System.Windows.Forms.Padding(0);
            Label_RizhuTitle.Name = "Label_RizhuTitle";
            Label_RizhuTitle.Size = new System.Drawing.Size(134, 20);
            Label_RizhuTitle.TabIndex = 9;
            Label_RizhuTitle.Text = "六甲日甲子时断";
            // 
            // RichTextBox_RizhuContent
            // 
            RichTextBox_RizhuContent.BackColor = System.Drawing.Color.White;
            RichTextBox_RizhuContent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            RichTextBox_RizhuContent.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            RichTextBox_RizhuContent.ForeColor = System.Drawing.Color.Black;
            RichTextBox_RizhuContent.Location = new System.Drawing.Point(15, 52);
            RichTextBox_RizhuContent.Margin = new System.Windows.Forms.Padding(4);
            RichTextBox_RizhuContent.Name = "RichTextBox_RizhuContent";
            RichTextBox_RizhuContent.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            RichTextBox_RizhuContent.Size = new System.Drawing.Size(785, 513);
            RichTextBox_RizhuContent.TabIndex = 8;
            RichTextBox_RizhuContent.Text = "";
            // 
            // TabPage4
            // 
            TabPage4.BackColor = System.Drawing.Color.White;
            TabPage4.Controls.Add(Label_RGWXtitle);
            TabPage4.Controls.Add(RichTextBox_RGWXcontent);
            TabPage4.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            TabPage4.ForeColor = System.Drawing.Color.Black;
            TabPage4.Location = new System.Drawing.Point(4, 25);
            TabPage4.Margin = new System.Windows.Forms.Padding(4);
            TabPage4.Name = "TabPage4";
            TabPage4.Padding = new System.Windows.Forms.Padding(4);
            TabPage4.Size = new System.Drawing.Size(825, 575);
            TabPage4.TabIndex = 3;
            TabPage4.Text = "用日干五行简断";
            // 
            // Label_RGWXtitle
            // 
            Label_RGWXtitle.BackColor = System.Drawing.Color.White;
            Label_RGWXtitle.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            Label_RGWXtitle.ForeColor = System.Drawing.Color.Black;
            Label_RGWXtitle.Location = new System.Drawing.Point(11, 20);
            Label_RGWXtitle.Margin = new System.Windows.Forms.Padding(0);
            Label_RGWXtitle.Name = "Label_RGWXtitle";
            Label_RGWXtitle.Size = new System.Drawing.Size(134, 20);
            Label_RGWXtitle.TabIndex = 11;
            Label_RGWXtitle.Text = "六甲日甲子时断";
            // 
            // RichTextBox_RGWXcontent
            // 
            RichTextBox_RGWXcontent.BackColor = System.Drawing.Color.White;
            RichTextBox_RGWXcontent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            RichTextBox_RGWXcontent.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            RichTextBox_RGWXcontent.ForeColor = System.Drawing.Color.Black;
            RichTextBox_RGWXcontent.Location = new System.Drawing.Point(15, 52);
            RichTextBox_RGWXcontent.Margin = new System.Windows.Forms.Padding(4);
            RichTextBox_RGWXcontent.Name = "RichTextBox_RGWXcontent";
            RichTextBox_RGWXcontent.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            RichTextBox_RGWXcontent.Size = new System.Drawing.Size(785, 513);
            RichTextBox_RGWXcontent.TabIndex = 10;
            RichTextBox_RGWXcontent.Text = "";
            // 
            // Button_Panduan
            // 
            Button_Panduan.BackColor = System.Drawing.Color.Gainsboro;
            Button_Panduan.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            Button_Panduan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Button_Panduan.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            Button_Panduan.ForeColor = System.Drawing.Color.Black;
            Button_Panduan.Location = new System.Drawing.Point(9, 618);
            Button_Panduan.Margin = new System.Windows.Forms.Padding(0);
            Button_Panduan.Name = "Button_Panduan";
            Button_Panduan.Size = new System.Drawing.Size(112, 35);
            Button_Panduan.TabIndex = 1;
            Button_Panduan.Text = "刷新结果";
            Button_Panduan.UseVisualStyleBackColor = false;
            Button_Panduan.Click += new System.EventHandler(Button_Panduan_Click);
            // 
            // ContextMenuStrip_Main
            // 
            ContextMenuStrip_Main.ImageScalingSize = new System.Drawing.Size(20, 20);
            ContextMenuStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripMenuItem_Help });
            ContextMenuStrip_Main.Name = "ContextMenuStrip_Main";
            ContextMenuStrip_Main.Size = new System.Drawing.Size(138, 40);
            // 
            // richTextBox_Mention
            // 
            richTextBox_Mention.BackColor = System.Drawing.Color.WhiteSmoke;
            richTextBox_Mention.BorderStyle = System.Windows.Forms.BorderStyle.None;
            richTextBox_Mention.Font = new System.Drawing.Font("宋体", 9.65F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            richTextBox_Mention.ForeColor = System.Drawing.Color.Black;
            richTextBox_Mention.Location = new System.Drawing.Point(142, 611);
            richTextBox_Mention.Margin = new System.Windows.Forms.Padding(0);
            richTextBox_Mention.Name = "richTextBox_Mention";
            richTextBox_Mention.ReadOnly = true;
            richTextBox_Mention.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            richTextBox_Mention.Size = new System.Drawing.Size(682, 110);
            richTextBox_Mention.TabIndex = 4;
            richTextBox_Mention.Text = "\u3000\u3000在“时辰简断”的文本中，如鼠标选中同时选中“年干支”和“月干支”，则会自动弹出排盘按钮，可直接对该范例八字进行排盘。\n\u3000\u3000比如：如《三命通会》范例八字的年、月干支为“丙戌、己亥”，当鼠标选中“丙戌、己亥”几个字，则可以点击弹出的按键自动排盘。";
            // 
            // Panduan_Form
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.WhiteSmoke;
            ClientSize = new System.Drawing.Size(833, 732);
            ContextMenuStrip = ContextMenuStrip_Main;
            Controls.Add(richTextBox_Mention);
            Controls.Add(TabControl);
            Controls.Add(Button_Panduan);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "Panduan_Form";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "通过干支简断八字";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(Panduan_Form_Closing);
            Load += new System.EventHandler(Panduan_Form_Load);
            VisibleChanged += new System.EventHandler(Panduan_Form_VisibleChanged);
            MouseMove += new System.Windows.Forms.MouseEventHandler(Panduan_Form_MouseMove);
            TabControl.ResumeLayout(false);
            TabPage_RizhuShichen.ResumeLayout(false);
            TabPage2.ResumeLayout(false);
            TabPage3.ResumeLayout(false);
            TabPage4.ResumeLayout(false);
            ContextMenuStrip_Main.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
