using telneria;
namespace telneria.App_PersonalInfo
{
    partial class Birthday_SaveToDatabase_Form {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Birthday_SaveToDatabase_Form));
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.Button_Save = new System.Windows.Forms.Button();
            this.Label_Birthday = new System.Windows.Forms.Label();
            this.Label_Sex = new System.Windows.Forms.Label();
            this.Label_Province = new System.Windows.Forms.Label();
            this.TextBox_Remark = new System.Windows.Forms.TextBox();
            this.Label_Name = new System.Windows.Forms.Label();
            this.ContextMenuStrip_Main = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.Label_Country = new System.Windows.Forms.Label();
            this.Label_City = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label_GZ = new System.Windows.Forms.Label();
            this.ContextMenuStrip_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.BackColor = System.Drawing.Color.Gainsboro;
            this.Button_Cancel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Cancel.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, 
              System.Drawing.GraphicsUnit.Pixel);
            this.Button_Cancel.ForeColor = System.Drawing.Color.Black;
            this.Button_Cancel.Location = new System.Drawing.Point(480, 364);
            this.Button_Cancel.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(149, 35);
            this.Button_Cancel.TabIndex = 13;
            this.Button_Cancel.Text = "关闭";
            this.Button_Cancel.UseVisualStyleBackColor = false;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // Button_Save
            // 
            this.Button_Save.BackColor = System.Drawing.Color.Gainsboro;
            this.Button_Save.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Button_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Save.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, 
              System.Drawing.GraphicsUnit.Pixel);
            this.Button_Save.ForeColor = System.Drawing.Color.Black;
            this.Button_Save.Location = new System.Drawing.Point(282, 364);
            this.Button_Save.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Save.Name = "Button_Save";
            this.Button_Save.Size = new System.Drawing.Size(149, 35);
            this.Button_Save.TabIndex = 11;
            this.Button_Save.Text = "保存排盘";
            this.Button_Save.UseVisualStyleBackColor = false;
            this.Button_Save.Click += new System.EventHandler(this.Button_Save_Click);
            // 
            // Label_Birthday
            // 
            this.Label_Birthday.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_Birthday.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, 
              System.Drawing.GraphicsUnit.Pixel);
            this.Label_Birthday.ForeColor = System.Drawing.Color.Black;
            this.Label_Birthday.Location = new System.Drawing.Point(540, 43);
            this.Label_Birthday.Margin = new System.Windows.Forms.Padding(0);
            this.Label_Birthday.Name = "Label_Birthday";
            this.Label_Birthday.Size = new System.Drawing.Size(177, 28);
            this.Label_Birthday.TabIndex = 15;
            this.Label_Birthday.Text = "某年月日";
            this.Label_Birthday.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_Sex
            // 
            this.Label_Sex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_Sex.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, 
              System.Drawing.GraphicsUnit.Pixel);
            this.Label_Sex.ForeColor = System.Drawing.Color.Black;
            this.Label_Sex.Location = new System.Drawing.Point(150, 43);
            this.Label_Sex.Margin = new System.Windows.Forms.Padding(0);
            this.Label_Sex.Name = "Label_Sex";
            this.Label_Sex.Size = new System.Drawing.Size(50, 28);
            this.Label_Sex.TabIndex = 14;
            this.Label_Sex.Text = "性别";
            this.Label_Sex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_Province
            // 
            this.Label_Province.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_Province.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, 
              System.Drawing.GraphicsUnit.Pixel);
            this.Label_Province.ForeColor = System.Drawing.Color.Black;
            this.Label_Province.Location = new System.Drawing.Point(208, 43);
            this.Label_Province.Margin = new System.Windows.Forms.Padding(0);
            this.Label_Province.Name = "Label_Province";
            this.Label_Province.Size = new System.Drawing.Size(84, 28);
            this.Label_Province.TabIndex = 12;
            this.Label_Province.Text = "某省";
            this.Label_Province.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextBox_Remark
            // 
            this.TextBox_Remark.BackColor = System.Drawing.Color.White;
            this.TextBox_Remark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBox_Remark.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, 
              System.Drawing.GraphicsUnit.Pixel);
            this.TextBox_Remark.ForeColor = System.Drawing.Color.Black;
            this.TextBox_Remark.Location = new System.Drawing.Point(32, 81);
            this.TextBox_Remark.Margin = new System.Windows.Forms.Padding(4);
            this.TextBox_Remark.Multiline = true;
            this.TextBox_Remark.Name = "TextBox_Remark";
            this.TextBox_Remark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox_Remark.Size = new System.Drawing.Size(868, 208);
            this.TextBox_Remark.TabIndex = 10;
            // 
            // Label_Name
            // 
            this.Label_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_Name.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, 
              System.Drawing.GraphicsUnit.Pixel);
            this.Label_Name.ForeColor = System.Drawing.Color.Black;
            this.Label_Name.Location = new System.Drawing.Point(33, 43);
            this.Label_Name.Margin = new System.Windows.Forms.Padding(0);
            this.Label_Name.Name = "Label_Name";
            this.Label_Name.Size = new System.Drawing.Size(104, 28);
            this.Label_Name.TabIndex = 9;
            this.Label_Name.Text = "某人";
            this.Label_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ContextMenuStrip_Main
            // 
            this.ContextMenuStrip_Main.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ContextMenuStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Help});
            this.ContextMenuStrip_Main.Name = "ContextMenuStrip_Main";
            this.ContextMenuStrip_Main.Size = new System.Drawing.Size(138, 40);
            // 
            // ToolStripMenuItem_Help
            // 
            this.ToolStripMenuItem_Help.AutoSize = false;
            this.ToolStripMenuItem_Help.Font = new System.Drawing.Font("宋体", 10.28571F, System.Drawing.FontStyle.Regular, 
              System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ToolStripMenuItem_Help.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.ToolStripMenuItem_Help.Name = "ToolStripMenuItem_Help";
            this.ToolStripMenuItem_Help.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.ToolStripMenuItem_Help.Size = new System.Drawing.Size(228, 28);
            this.ToolStripMenuItem_Help.Text = "帮助";
            this.ToolStripMenuItem_Help.Click += new System.EventHandler(this.ToolStripMenuItem_Help_Click);
            // 
            // Label_Country
            // 
            this.Label_Country.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_Country.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, 
              System.Drawing.GraphicsUnit.Pixel);
            this.Label_Country.ForeColor = System.Drawing.Color.Black;
            this.Label_Country.Location = new System.Drawing.Point(391, 43);
            this.Label_Country.Margin = new System.Windows.Forms.Padding(0);
            this.Label_Country.Name = "Label_Country";
            this.Label_Country.Size = new System.Drawing.Size(141, 28);
            this.Label_Country.TabIndex = 19;
            this.Label_Country.Text = "某县";
            this.Label_Country.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_City
            // 
            this.Label_City.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_City.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, 
              System.Drawing.GraphicsUnit.Pixel);
            this.Label_City.ForeColor = System.Drawing.Color.Black;
            this.Label_City.Location = new System.Drawing.Point(291, 43);
            this.Label_City.Margin = new System.Windows.Forms.Padding(0);
            this.Label_City.Name = "Label_City";
            this.Label_City.Size = new System.Drawing.Size(102, 28);
            this.Label_City.TabIndex = 18;
            this.Label_City.Text = "某市";
            this.Label_City.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, 
              System.Drawing.GraphicsUnit.Pixel);
            this.Label1.ForeColor = System.Drawing.Color.Black;
            this.Label1.Location = new System.Drawing.Point(33, 302);
            this.Label1.Margin = new System.Windows.Forms.Padding(0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(849, 58);
            this.Label1.TabIndex = 17;
            this.Label1.Text = "注：如保存时提示" +
                "\"" +
                "写入数据失败\"，是因为您登陆Windows的不是管理员账户，所以没有临时目录写入权限。遇到这种情况请用" + 
                "\"" +
                "以管理员身份运行\"本软件即可。";
            // 
            // Label_GZ
            // 
            this.Label_GZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label_GZ.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, 
              System.Drawing.GraphicsUnit.Pixel);
            this.Label_GZ.ForeColor = System.Drawing.Color.Black;
            this.Label_GZ.Location = new System.Drawing.Point(726, 43);
            this.Label_GZ.Margin = new System.Windows.Forms.Padding(0);
            this.Label_GZ.Name = "Label_GZ";
            this.Label_GZ.Size = new System.Drawing.Size(174, 28);
            this.Label_GZ.TabIndex = 16;
            this.Label_GZ.Text = "甲子乙丑";
            this.Label_GZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Birthday_SaveToDatabase_Form
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(919, 418);
            this.ContextMenuStrip = this.ContextMenuStrip_Main;
            this.Controls.Add(this.Button_Cancel);
            this.Controls.Add(this.Button_Save);
            this.Controls.Add(this.Label_Birthday);
            this.Controls.Add(this.Label_Sex);
            this.Controls.Add(this.Label_Province);
            this.Controls.Add(this.TextBox_Remark);
            this.Controls.Add(this.Label_Name);
            this.Controls.Add(this.Label_Country);
            this.Controls.Add(this.Label_City);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Label_GZ);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Birthday_SaveToDatabase_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "排盘信息保存";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Birthday_SaveToDatabase_Form_FormClosing);
            this.Load += new System.EventHandler(this.Birthday_SaveToDatabase_Form_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Birthday_SaveToDatabase_Form_MouseMove);
            this.Resize += new System.EventHandler(this.Birthday_SaveToDatabase_Form_Resize);
            this.ContextMenuStrip_Main.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        internal System.Windows.Forms.Button Button_Cancel;
        internal System.Windows.Forms.Button Button_Save;
        internal System.Windows.Forms.Label Label_Birthday;
        internal System.Windows.Forms.Label Label_Sex;
        internal System.Windows.Forms.Label Label_Province;
        internal System.Windows.Forms.TextBox TextBox_Remark;
        internal System.Windows.Forms.Label Label_Name;
        internal System.Windows.Forms.ContextMenuStrip ContextMenuStrip_Main;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Help;
        internal System.Windows.Forms.Label Label_Country;
        internal System.Windows.Forms.Label Label_City;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label_GZ;
    }
}
