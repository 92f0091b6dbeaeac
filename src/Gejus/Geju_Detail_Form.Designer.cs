namespace telneria.Gejus
{
    partial class Geju_Detail_Form
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Geju_Detail_Form));
            this.TabPage_Sanming = new System.Windows.Forms.TabPage();
            this.RichTextBox_Sanming = new System.Windows.Forms.RichTextBox();
            this.TabPage_Yuanhaiziping = new System.Windows.Forms.TabPage();
            this.RichTextBox_Yuanhai = new System.Windows.Forms.RichTextBox();
            this.Label_GejuName = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label_FuOther = new System.Windows.Forms.Label();
            this.Label_17 = new System.Windows.Forms.Label();
            this.Label_Pin = new System.Windows.Forms.Label();
            this.Label18 = new System.Windows.Forms.Label();
            this.Label_Xiaofu = new System.Windows.Forms.Label();
            this.Label20 = new System.Windows.Forms.Label();
            this.Label_Zhongfu = new System.Windows.Forms.Label();
            this.Label22 = new System.Windows.Forms.Label();
            this.Label_Dafu = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label_GuiOther = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label_Jian = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label_Xiaogui = new System.Windows.Forms.Label();
            this.TabPage_Gejue = new System.Windows.Forms.TabPage();
            this.RichTextBox_Gejue = new System.Windows.Forms.RichTextBox();
            this.ToolStripMenuItem_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label_LantaimiaoxuanText = new System.Windows.Forms.Label();
            this.Label_Lantaimiaoxuan = new System.Windows.Forms.Label();
            this.Label_WuxingjingjiText = new System.Windows.Forms.Label();
            this.Label_Wuxingjingji = new System.Windows.Forms.Label();
            this.Label_Yuanhaitext = new System.Windows.Forms.Label();
            this.Label_Yuanhai = new System.Windows.Forms.Label();
            this.Label_SanmingText = new System.Windows.Forms.Label();
            this.Label_Sanming = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.TabControl_Geju = new System.Windows.Forms.TabControl();
            this.TabPage_LorlaviaDianping = new System.Windows.Forms.TabPage();
            this.Label_Zhonggui = new System.Windows.Forms.Label();
            this.Label_Dagui = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.RichTextBox_Lorlavia = new System.Windows.Forms.RichTextBox();
            this.ContextMenuStrip_Main = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TabPage_Sanming.SuspendLayout();
            this.TabPage_Yuanhaiziping.SuspendLayout();
            this.TabPage_Gejue.SuspendLayout();
            this.TabControl_Geju.SuspendLayout();
            this.TabPage_LorlaviaDianping.SuspendLayout();
            this.ContextMenuStrip_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabPage_Sanming
            // 
            this.TabPage_Sanming.Controls.Add(this.RichTextBox_Sanming);
            this.TabPage_Sanming.Location = new System.Drawing.Point(4, 25);
            this.TabPage_Sanming.Margin = new System.Windows.Forms.Padding(0);
            this.TabPage_Sanming.Name = "TabPage_Sanming";
            this.TabPage_Sanming.Size = new System.Drawing.Size(816, 665);
            this.TabPage_Sanming.TabIndex = 1;
            this.TabPage_Sanming.Text = "《三命通会》原文";
            this.TabPage_Sanming.UseVisualStyleBackColor = true;
            // 
            // RichTextBox_Sanming
            // 
            this.RichTextBox_Sanming.BackColor = System.Drawing.Color.WhiteSmoke;
            this.RichTextBox_Sanming.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RichTextBox_Sanming.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RichTextBox_Sanming.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RichTextBox_Sanming.ForeColor = System.Drawing.Color.Black;
            this.RichTextBox_Sanming.Location = new System.Drawing.Point(0, 0);
            this.RichTextBox_Sanming.Margin = new System.Windows.Forms.Padding(10);
            this.RichTextBox_Sanming.Name = "RichTextBox_Sanming";
            this.RichTextBox_Sanming.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.RichTextBox_Sanming.Size = new System.Drawing.Size(816, 665);
            this.RichTextBox_Sanming.TabIndex = 1;
            this.RichTextBox_Sanming.Text = "";
            // 
            // TabPage_Yuanhaiziping
            // 
            this.TabPage_Yuanhaiziping.Controls.Add(this.RichTextBox_Yuanhai);
            this.TabPage_Yuanhaiziping.Location = new System.Drawing.Point(4, 25);
            this.TabPage_Yuanhaiziping.Margin = new System.Windows.Forms.Padding(0);
            this.TabPage_Yuanhaiziping.Name = "TabPage_Yuanhaiziping";
            this.TabPage_Yuanhaiziping.Size = new System.Drawing.Size(816, 665);
            this.TabPage_Yuanhaiziping.TabIndex = 2;
            this.TabPage_Yuanhaiziping.Text = "《渊海子平》原文";
            this.TabPage_Yuanhaiziping.UseVisualStyleBackColor = true;
            // 
            // RichTextBox_Yuanhai
            // 
            this.RichTextBox_Yuanhai.BackColor = System.Drawing.Color.WhiteSmoke;
            this.RichTextBox_Yuanhai.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RichTextBox_Yuanhai.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RichTextBox_Yuanhai.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RichTextBox_Yuanhai.ForeColor = System.Drawing.Color.Black;
            this.RichTextBox_Yuanhai.Location = new System.Drawing.Point(0, 0);
            this.RichTextBox_Yuanhai.Margin = new System.Windows.Forms.Padding(10);
            this.RichTextBox_Yuanhai.Name = "RichTextBox_Yuanhai";
            this.RichTextBox_Yuanhai.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.RichTextBox_Yuanhai.Size = new System.Drawing.Size(816, 665);
            this.RichTextBox_Yuanhai.TabIndex = 2;
            this.RichTextBox_Yuanhai.Text = "";
            // 
            // Label_GejuName
            // 
            this.Label_GejuName.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label_GejuName.ForeColor = System.Drawing.Color.Black;
            this.Label_GejuName.Location = new System.Drawing.Point(69, 49);
            this.Label_GejuName.Margin = new System.Windows.Forms.Padding(0);
            this.Label_GejuName.Name = "Label_GejuName";
            this.Label_GejuName.Size = new System.Drawing.Size(200, 20);
            this.Label_GejuName.TabIndex = 50;
            this.Label_GejuName.Text = "正官格";
            this.Label_GejuName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label5
            // 
            this.Label5.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Label5.ForeColor = System.Drawing.Color.Black;
            this.Label5.Location = new System.Drawing.Point(21, 20);
            this.Label5.Margin = new System.Windows.Forms.Padding(0);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(98, 20);
            this.Label5.TabIndex = 49;
            this.Label5.Text = "格局名称：";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label14
            // 
            this.Label14.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label14.ForeColor = System.Drawing.Color.Black;
            this.Label14.Location = new System.Drawing.Point(467, 224);
            this.Label14.Margin = new System.Windows.Forms.Padding(0);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(160, 20);
            this.Label14.TabIndex = 48;
            this.Label14.Text = "根据具体情况分析";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_FuOther
            // 
            this.Label_FuOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_FuOther.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label_FuOther.ForeColor = System.Drawing.Color.Black;
            this.Label_FuOther.Location = new System.Drawing.Point(438, 226);
            this.Label_FuOther.Margin = new System.Windows.Forms.Padding(0);
            this.Label_FuOther.Name = "Label_FuOther";
            this.Label_FuOther.Size = new System.Drawing.Size(27, 21);
            this.Label_FuOther.TabIndex = 47;
            this.Label_FuOther.Text = "√";
            this.Label_FuOther.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_17
            // 
            this.Label_17.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label_17.ForeColor = System.Drawing.Color.Black;
            this.Label_17.Location = new System.Drawing.Point(375, 224);
            this.Label_17.Margin = new System.Windows.Forms.Padding(0);
            this.Label_17.Name = "Label_17";
            this.Label_17.Size = new System.Drawing.Size(25, 20);
            this.Label_17.TabIndex = 46;
            this.Label_17.Text = "贫";
            this.Label_17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_Pin
            // 
            this.Label_Pin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_Pin.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label_Pin.ForeColor = System.Drawing.Color.Black;
            this.Label_Pin.Location = new System.Drawing.Point(346, 226);
            this.Label_Pin.Margin = new System.Windows.Forms.Padding(0);
            this.Label_Pin.Name = "Label_Pin";
            this.Label_Pin.Size = new System.Drawing.Size(27, 21);
            this.Label_Pin.TabIndex = 45;
            this.Label_Pin.Text = "√";
            this.Label_Pin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label18
            // 
            this.Label18.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label18.ForeColor = System.Drawing.Color.Black;
            this.Label18.Location = new System.Drawing.Point(284, 224);
            this.Label18.Margin = new System.Windows.Forms.Padding(0);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(50, 20);
            this.Label18.TabIndex = 44;
            this.Label18.Text = "小富";
            this.Label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_Xiaofu
            // 
            this.Label_Xiaofu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_Xiaofu.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label_Xiaofu.ForeColor = System.Drawing.Color.Black;
            this.Label_Xiaofu.Location = new System.Drawing.Point(255, 226);
            this.Label_Xiaofu.Margin = new System.Windows.Forms.Padding(0);
            this.Label_Xiaofu.Name = "Label_Xiaofu";
            this.Label_Xiaofu.Size = new System.Drawing.Size(27, 21);
            this.Label_Xiaofu.TabIndex = 43;
            this.Label_Xiaofu.Text = "√";
            this.Label_Xiaofu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label20
            // 
            this.Label20.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label20.ForeColor = System.Drawing.Color.Black;
            this.Label20.Location = new System.Drawing.Point(194, 224);
            this.Label20.Margin = new System.Windows.Forms.Padding(0);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(50, 20);
            this.Label20.TabIndex = 42;
            this.Label20.Text = "中富";
            this.Label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_Zhongfu
            // 
            this.Label_Zhongfu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_Zhongfu.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label_Zhongfu.ForeColor = System.Drawing.Color.Black;
            this.Label_Zhongfu.Location = new System.Drawing.Point(165, 226);
            this.Label_Zhongfu.Margin = new System.Windows.Forms.Padding(0);
            this.Label_Zhongfu.Name = "Label_Zhongfu";
            this.Label_Zhongfu.Size = new System.Drawing.Size(27, 21);
            this.Label_Zhongfu.TabIndex = 41;
            this.Label_Zhongfu.Text = "√";
            this.Label_Zhongfu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label22
            // 
            this.Label22.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label22.ForeColor = System.Drawing.Color.Black;
            this.Label22.Location = new System.Drawing.Point(105, 224);
            this.Label22.Margin = new System.Windows.Forms.Padding(0);
            this.Label22.Name = "Label22";
            this.Label22.Size = new System.Drawing.Size(50, 20);
            this.Label22.TabIndex = 40;
            this.Label22.Text = "大富";
            this.Label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_Dafu
            // 
            this.Label_Dafu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_Dafu.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label_Dafu.ForeColor = System.Drawing.Color.Black;
            this.Label_Dafu.Location = new System.Drawing.Point(75, 226);
            this.Label_Dafu.Margin = new System.Windows.Forms.Padding(0);
            this.Label_Dafu.Name = "Label_Dafu";
            this.Label_Dafu.Size = new System.Drawing.Size(27, 21);
            this.Label_Dafu.TabIndex = 39;
            this.Label_Dafu.Text = "√";
            this.Label_Dafu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label12
            // 
            this.Label12.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label12.ForeColor = System.Drawing.Color.Black;
            this.Label12.Location = new System.Drawing.Point(467, 191);
            this.Label12.Margin = new System.Windows.Forms.Padding(0);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(160, 20);
            this.Label12.TabIndex = 38;
            this.Label12.Text = "根据具体情况分析";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_GuiOther
            // 
            this.Label_GuiOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_GuiOther.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label_GuiOther.ForeColor = System.Drawing.Color.Black;
            this.Label_GuiOther.Location = new System.Drawing.Point(438, 193);
            this.Label_GuiOther.Margin = new System.Windows.Forms.Padding(0);
            this.Label_GuiOther.Name = "Label_GuiOther";
            this.Label_GuiOther.Size = new System.Drawing.Size(27, 21);
            this.Label_GuiOther.TabIndex = 37;
            this.Label_GuiOther.Text = "√";
            this.Label_GuiOther.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label10
            // 
            this.Label10.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label10.ForeColor = System.Drawing.Color.Black;
            this.Label10.Location = new System.Drawing.Point(375, 191);
            this.Label10.Margin = new System.Windows.Forms.Padding(0);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(25, 20);
            this.Label10.TabIndex = 36;
            this.Label10.Text = "贱";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_Jian
            // 
            this.Label_Jian.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_Jian.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label_Jian.ForeColor = System.Drawing.Color.Black;
            this.Label_Jian.Location = new System.Drawing.Point(346, 193);
            this.Label_Jian.Margin = new System.Windows.Forms.Padding(0);
            this.Label_Jian.Name = "Label_Jian";
            this.Label_Jian.Size = new System.Drawing.Size(27, 21);
            this.Label_Jian.TabIndex = 35;
            this.Label_Jian.Text = "√";
            this.Label_Jian.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label8
            // 
            this.Label8.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label8.ForeColor = System.Drawing.Color.Black;
            this.Label8.Location = new System.Drawing.Point(284, 191);
            this.Label8.Margin = new System.Windows.Forms.Padding(0);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(50, 20);
            this.Label8.TabIndex = 34;
            this.Label8.Text = "小贵";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_Xiaogui
            // 
            this.Label_Xiaogui.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_Xiaogui.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label_Xiaogui.ForeColor = System.Drawing.Color.Black;
            this.Label_Xiaogui.Location = new System.Drawing.Point(255, 193);
            this.Label_Xiaogui.Margin = new System.Windows.Forms.Padding(0);
            this.Label_Xiaogui.Name = "Label_Xiaogui";
            this.Label_Xiaogui.Size = new System.Drawing.Size(27, 21);
            this.Label_Xiaogui.TabIndex = 33;
            this.Label_Xiaogui.Text = "√";
            this.Label_Xiaogui.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TabPage_Gejue
            // 
            this.TabPage_Gejue.Controls.Add(this.RichTextBox_Gejue);
            this.TabPage_Gejue.Location = new System.Drawing.Point(4, 25);
            this.TabPage_Gejue.Margin = new System.Windows.Forms.Padding(0);
            this.TabPage_Gejue.Name = "TabPage_Gejue";
            this.TabPage_Gejue.Size = new System.Drawing.Size(816, 665);
            this.TabPage_Gejue.TabIndex = 3;
            this.TabPage_Gejue.Text = "相关歌诀";
            this.TabPage_Gejue.UseVisualStyleBackColor = true;
            // 
            // RichTextBox_Gejue
            // 
            this.RichTextBox_Gejue.BackColor = System.Drawing.Color.WhiteSmoke;
            this.RichTextBox_Gejue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RichTextBox_Gejue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RichTextBox_Gejue.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RichTextBox_Gejue.ForeColor = System.Drawing.Color.Black;
            this.RichTextBox_Gejue.Location = new System.Drawing.Point(0, 0);
            this.RichTextBox_Gejue.Margin = new System.Windows.Forms.Padding(10);
            this.RichTextBox_Gejue.Name = "RichTextBox_Gejue";
            this.RichTextBox_Gejue.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.RichTextBox_Gejue.Size = new System.Drawing.Size(816, 665);
            this.RichTextBox_Gejue.TabIndex = 2;
            this.RichTextBox_Gejue.Text = "";
            // 
            // ToolStripMenuItem_Help
            // 
            this.ToolStripMenuItem_Help.AutoSize = false;
            this.ToolStripMenuItem_Help.Font = new System.Drawing.Font("宋体", 10.28571F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ToolStripMenuItem_Help.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.ToolStripMenuItem_Help.Name = "ToolStripMenuItem_Help";
            this.ToolStripMenuItem_Help.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.ToolStripMenuItem_Help.Size = new System.Drawing.Size(228, 28);
            this.ToolStripMenuItem_Help.Text = "帮助";
            this.ToolStripMenuItem_Help.Click += new System.EventHandler(this.ToolStripMenuItem_Help_Click);
            // 
            // Label6
            // 
            this.Label6.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label6.ForeColor = System.Drawing.Color.Black;
            this.Label6.Location = new System.Drawing.Point(194, 191);
            this.Label6.Margin = new System.Windows.Forms.Padding(0);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(50, 20);
            this.Label6.TabIndex = 32;
            this.Label6.Text = "中贵";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_LantaimiaoxuanText
            // 
            this.Label_LantaimiaoxuanText.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label_LantaimiaoxuanText.ForeColor = System.Drawing.Color.Black;
            this.Label_LantaimiaoxuanText.Location = new System.Drawing.Point(577, 117);
            this.Label_LantaimiaoxuanText.Margin = new System.Windows.Forms.Padding(0);
            this.Label_LantaimiaoxuanText.Name = "Label_LantaimiaoxuanText";
            this.Label_LantaimiaoxuanText.Size = new System.Drawing.Size(120, 20);
            this.Label_LantaimiaoxuanText.TabIndex = 28;
            this.Label_LantaimiaoxuanText.Text = "《兰台妙选》";
            this.Label_LantaimiaoxuanText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_Lantaimiaoxuan
            // 
            this.Label_Lantaimiaoxuan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_Lantaimiaoxuan.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label_Lantaimiaoxuan.ForeColor = System.Drawing.Color.Black;
            this.Label_Lantaimiaoxuan.Location = new System.Drawing.Point(549, 119);
            this.Label_Lantaimiaoxuan.Margin = new System.Windows.Forms.Padding(0);
            this.Label_Lantaimiaoxuan.Name = "Label_Lantaimiaoxuan";
            this.Label_Lantaimiaoxuan.Size = new System.Drawing.Size(27, 21);
            this.Label_Lantaimiaoxuan.TabIndex = 27;
            this.Label_Lantaimiaoxuan.Text = "√";
            this.Label_Lantaimiaoxuan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_WuxingjingjiText
            // 
            this.Label_WuxingjingjiText.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label_WuxingjingjiText.ForeColor = System.Drawing.Color.Black;
            this.Label_WuxingjingjiText.Location = new System.Drawing.Point(419, 118);
            this.Label_WuxingjingjiText.Margin = new System.Windows.Forms.Padding(0);
            this.Label_WuxingjingjiText.Name = "Label_WuxingjingjiText";
            this.Label_WuxingjingjiText.Size = new System.Drawing.Size(120, 20);
            this.Label_WuxingjingjiText.TabIndex = 26;
            this.Label_WuxingjingjiText.Text = "《五行精纪》";
            this.Label_WuxingjingjiText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_Wuxingjingji
            // 
            this.Label_Wuxingjingji.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_Wuxingjingji.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label_Wuxingjingji.ForeColor = System.Drawing.Color.Black;
            this.Label_Wuxingjingji.Location = new System.Drawing.Point(391, 120);
            this.Label_Wuxingjingji.Margin = new System.Windows.Forms.Padding(0);
            this.Label_Wuxingjingji.Name = "Label_Wuxingjingji";
            this.Label_Wuxingjingji.Size = new System.Drawing.Size(27, 21);
            this.Label_Wuxingjingji.TabIndex = 25;
            this.Label_Wuxingjingji.Text = "√";
            this.Label_Wuxingjingji.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_Yuanhaitext
            // 
            this.Label_Yuanhaitext.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label_Yuanhaitext.ForeColor = System.Drawing.Color.Black;
            this.Label_Yuanhaitext.Location = new System.Drawing.Point(263, 119);
            this.Label_Yuanhaitext.Margin = new System.Windows.Forms.Padding(0);
            this.Label_Yuanhaitext.Name = "Label_Yuanhaitext";
            this.Label_Yuanhaitext.Size = new System.Drawing.Size(120, 20);
            this.Label_Yuanhaitext.TabIndex = 24;
            this.Label_Yuanhaitext.Text = "《渊海子平》";
            this.Label_Yuanhaitext.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_Yuanhai
            // 
            this.Label_Yuanhai.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_Yuanhai.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label_Yuanhai.ForeColor = System.Drawing.Color.Black;
            this.Label_Yuanhai.Location = new System.Drawing.Point(235, 121);
            this.Label_Yuanhai.Margin = new System.Windows.Forms.Padding(0);
            this.Label_Yuanhai.Name = "Label_Yuanhai";
            this.Label_Yuanhai.Size = new System.Drawing.Size(27, 21);
            this.Label_Yuanhai.TabIndex = 23;
            this.Label_Yuanhai.Text = "√";
            this.Label_Yuanhai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_SanmingText
            // 
            this.Label_SanmingText.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label_SanmingText.ForeColor = System.Drawing.Color.Black;
            this.Label_SanmingText.Location = new System.Drawing.Point(103, 120);
            this.Label_SanmingText.Margin = new System.Windows.Forms.Padding(0);
            this.Label_SanmingText.Name = "Label_SanmingText";
            this.Label_SanmingText.Size = new System.Drawing.Size(120, 20);
            this.Label_SanmingText.TabIndex = 22;
            this.Label_SanmingText.Text = "《三命通会》";
            this.Label_SanmingText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_Sanming
            // 
            this.Label_Sanming.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_Sanming.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label_Sanming.ForeColor = System.Drawing.Color.Black;
            this.Label_Sanming.Location = new System.Drawing.Point(75, 122);
            this.Label_Sanming.Margin = new System.Windows.Forms.Padding(0);
            this.Label_Sanming.Name = "Label_Sanming";
            this.Label_Sanming.Size = new System.Drawing.Size(27, 21);
            this.Label_Sanming.TabIndex = 21;
            this.Label_Sanming.Text = "√";
            this.Label_Sanming.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Label3.ForeColor = System.Drawing.Color.Black;
            this.Label3.Location = new System.Drawing.Point(21, 157);
            this.Label3.Margin = new System.Windows.Forms.Padding(0);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(152, 20);
            this.Label3.TabIndex = 4;
            this.Label3.Text = "格局之富贵层次：";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TabControl_Geju
            // 
            this.TabControl_Geju.Controls.Add(this.TabPage_LorlaviaDianping);
            this.TabControl_Geju.Controls.Add(this.TabPage_Sanming);
            this.TabControl_Geju.Controls.Add(this.TabPage_Yuanhaiziping);
            this.TabControl_Geju.Controls.Add(this.TabPage_Gejue);
            this.TabControl_Geju.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl_Geju.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TabControl_Geju.Location = new System.Drawing.Point(0, 0);
            this.TabControl_Geju.Name = "TabControl_Geju";
            this.TabControl_Geju.SelectedIndex = 0;
            this.TabControl_Geju.Size = new System.Drawing.Size(824, 694);
            this.TabControl_Geju.TabIndex = 1;
            // 
            // TabPage_LorlaviaDianping
            // 
            this.TabPage_LorlaviaDianping.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label_GejuName);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label_Lantaimiaoxuan);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label_Wuxingjingji);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label_Yuanhai);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label_Sanming);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label_FuOther);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label_Pin);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label_Xiaofu);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label_Zhongfu);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label_Dafu);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label_GuiOther);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label_Jian);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label_Xiaogui);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label_Zhonggui);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label_Dagui);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label5);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label14);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label_17);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label18);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label20);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label22);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label12);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label10);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label8);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label6);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label4);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label_LantaimiaoxuanText);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label_WuxingjingjiText);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label_Yuanhaitext);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label_SanmingText);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label3);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label2);
            this.TabPage_LorlaviaDianping.Controls.Add(this.Label1);
            this.TabPage_LorlaviaDianping.Controls.Add(this.RichTextBox_Lorlavia);
            this.TabPage_LorlaviaDianping.Location = new System.Drawing.Point(4, 25);
            this.TabPage_LorlaviaDianping.Margin = new System.Windows.Forms.Padding(0);
            this.TabPage_LorlaviaDianping.Name = "TabPage_LorlaviaDianping";
            this.TabPage_LorlaviaDianping.Size = new System.Drawing.Size(816, 665);
            this.TabPage_LorlaviaDianping.TabIndex = 0;
            this.TabPage_LorlaviaDianping.Text = "概述与西风点评";
            // 
            // Label_Zhonggui
            // 
            this.Label_Zhonggui.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_Zhonggui.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label_Zhonggui.ForeColor = System.Drawing.Color.Black;
            this.Label_Zhonggui.Location = new System.Drawing.Point(165, 193);
            this.Label_Zhonggui.Margin = new System.Windows.Forms.Padding(0);
            this.Label_Zhonggui.Name = "Label_Zhonggui";
            this.Label_Zhonggui.Size = new System.Drawing.Size(27, 21);
            this.Label_Zhonggui.TabIndex = 31;
            this.Label_Zhonggui.Text = "√";
            this.Label_Zhonggui.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_Dagui
            // 
            this.Label_Dagui.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_Dagui.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label_Dagui.ForeColor = System.Drawing.Color.Black;
            this.Label_Dagui.Location = new System.Drawing.Point(75, 193);
            this.Label_Dagui.Margin = new System.Windows.Forms.Padding(0);
            this.Label_Dagui.Name = "Label_Dagui";
            this.Label_Dagui.Size = new System.Drawing.Size(27, 21);
            this.Label_Dagui.TabIndex = 29;
            this.Label_Dagui.Text = "√";
            this.Label_Dagui.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label4.ForeColor = System.Drawing.Color.Black;
            this.Label4.Location = new System.Drawing.Point(105, 191);
            this.Label4.Margin = new System.Windows.Forms.Padding(0);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(50, 20);
            this.Label4.TabIndex = 30;
            this.Label4.Text = "大贵";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Label2.ForeColor = System.Drawing.Color.Black;
            this.Label2.Location = new System.Drawing.Point(21, 261);
            this.Label2.Margin = new System.Windows.Forms.Padding(0);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(134, 20);
            this.Label2.TabIndex = 3;
            this.Label2.Text = "西风独醉点评：";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Label1.ForeColor = System.Drawing.Color.Black;
            this.Label1.Location = new System.Drawing.Point(20, 86);
            this.Label1.Margin = new System.Windows.Forms.Padding(0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(116, 20);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "格局来源于：";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RichTextBox_Lorlavia
            // 
            this.RichTextBox_Lorlavia.BackColor = System.Drawing.Color.WhiteSmoke;
            this.RichTextBox_Lorlavia.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RichTextBox_Lorlavia.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RichTextBox_Lorlavia.ForeColor = System.Drawing.Color.Black;
            this.RichTextBox_Lorlavia.Location = new System.Drawing.Point(29, 295);
            this.RichTextBox_Lorlavia.Margin = new System.Windows.Forms.Padding(0);
            this.RichTextBox_Lorlavia.Name = "RichTextBox_Lorlavia";
            this.RichTextBox_Lorlavia.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.RichTextBox_Lorlavia.Size = new System.Drawing.Size(761, 353);
            this.RichTextBox_Lorlavia.TabIndex = 0;
            this.RichTextBox_Lorlavia.Text = "";
            this.RichTextBox_Lorlavia.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.RichTextBox_Lorlavia_LinkClicked);
            // 
            // ContextMenuStrip_Main
            // 
            this.ContextMenuStrip_Main.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ContextMenuStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Help});
            this.ContextMenuStrip_Main.Name = "ContextMenuStrip_Main";
            this.ContextMenuStrip_Main.Size = new System.Drawing.Size(138, 40);
            // 
            // Geju_Detail_Form
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(824, 694);
            this.ContextMenuStrip = this.ContextMenuStrip_Main;
            this.Controls.Add(this.TabControl_Geju);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Geju_Detail_Form";
            this.ShowInTaskbar = false;
            this.Text = "格局详情";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Geju_Detail_Form_FormClosing);
            this.Load += new System.EventHandler(this.Geju_Detail_Form_Load);
            this.Activated += new System.EventHandler(this.Geju_Detail_Form_Activated);
            this.TabPage_Sanming.ResumeLayout(false);
            this.TabPage_Yuanhaiziping.ResumeLayout(false);
            this.TabPage_Gejue.ResumeLayout(false);
            this.TabControl_Geju.ResumeLayout(false);
            this.TabPage_LorlaviaDianping.ResumeLayout(false);
            this.ContextMenuStrip_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.TabPage TabPage_Sanming;
        internal System.Windows.Forms.RichTextBox RichTextBox_Sanming;
        internal System.Windows.Forms.TabPage TabPage_Yuanhaiziping;
        internal System.Windows.Forms.RichTextBox RichTextBox_Yuanhai;
        internal System.Windows.Forms.Label Label_GejuName;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label_FuOther;
        internal System.Windows.Forms.Label Label_17;
        internal System.Windows.Forms.Label Label_Pin;
        internal System.Windows.Forms.Label Label18;
        internal System.Windows.Forms.Label Label_Xiaofu;
        internal System.Windows.Forms.Label Label20;
        internal System.Windows.Forms.Label Label_Zhongfu;
        internal System.Windows.Forms.Label Label22;
        internal System.Windows.Forms.Label Label_Dafu;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label Label_GuiOther;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label Label_Jian;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label_Xiaogui;
        internal System.Windows.Forms.TabPage TabPage_Gejue;
        internal System.Windows.Forms.RichTextBox RichTextBox_Gejue;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Help;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label_LantaimiaoxuanText;
        internal System.Windows.Forms.Label Label_Lantaimiaoxuan;
        internal System.Windows.Forms.Label Label_WuxingjingjiText;
        internal System.Windows.Forms.Label Label_Wuxingjingji;
        internal System.Windows.Forms.Label Label_Yuanhaitext;
        internal System.Windows.Forms.Label Label_Yuanhai;
        internal System.Windows.Forms.Label Label_SanmingText;
        internal System.Windows.Forms.Label Label_Sanming;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.TabControl TabControl_Geju;
        internal System.Windows.Forms.TabPage TabPage_LorlaviaDianping;
        internal System.Windows.Forms.Label Label_Zhonggui;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label_Dagui;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.RichTextBox RichTextBox_Lorlavia;
        internal System.Windows.Forms.ContextMenuStrip ContextMenuStrip_Main;
    }
}
