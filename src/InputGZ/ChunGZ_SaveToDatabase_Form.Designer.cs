using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace telneria.InputGZ {
    partial class ChunGZ_SaveToDatabase_Form {
        private IContainer components;
        internal Button Button_Cancel;
        internal Button Button_Save;
        internal Label Label_GZ;
        internal Label Label_Sex;
        internal Label Label_Division;
        internal TextBox TextBox_Remark;
        internal Label Label_Name;
        internal ContextMenuStrip ContextMenuStrip_Main;
        internal ToolStripMenuItem ToolStripMenuItem_Help;
        internal Label Label1;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ChunGZ_SaveToDatabase_Form));
            Button_Cancel = new Button();
            Button_Save = new Button();
            Label_GZ = new Label();
            Label_Sex = new Label();
            Label_Division = new Label();
            TextBox_Remark = new TextBox();
            Label_Name = new Label();
            ContextMenuStrip_Main = new ContextMenuStrip(components);
            ToolStripMenuItem_Help = new ToolStripMenuItem();
            Label1 = new Label();
            ContextMenuStrip_Main.SuspendLayout();
            SuspendLayout();
            //
            // Button_Cancel
            //
            Button_Cancel.BackColor = Color.Gainsboro;
            Button_Cancel.FlatAppearance.BorderColor = Color.Gray;
            Button_Cancel.FlatStyle = FlatStyle.Flat;
            Button_Cancel.Font = new Font("宋体", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            Button_Cancel.ForeColor = Color.Black;
            Button_Cancel.Location = new Point(457, 334);
            Button_Cancel.Margin = new Padding(0);
            Button_Cancel.Name = "Button_Cancel";
            Button_Cancel.Size = new Size(149, 35);
            Button_Cancel.TabIndex = 17;
            Button_Cancel.Text = "关闭";
            Button_Cancel.UseVisualStyleBackColor = false;
            Button_Cancel.Click += Button_Cancel_Click;
            //
            // Button_Save
            //
            Button_Save.BackColor = Color.Gainsboro;
            Button_Save.FlatAppearance.BorderColor = Color.Gray;
            Button_Save.FlatStyle = FlatStyle.Flat;
            Button_Save.Font = new Font("宋体", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            Button_Save.ForeColor = Color.Black;
            Button_Save.Location = new Point(243, 334);
            Button_Save.Margin = new Padding(0);
            Button_Save.Name = "Button_Save";
            Button_Save.Size = new Size(149, 35);
            Button_Save.TabIndex = 15;
            Button_Save.Text = "保存";
            Button_Save.UseVisualStyleBackColor = false;
            Button_Save.Click += Button_Save_Click;
            //
            // Label_GZ
            //
            Label_GZ.BackColor = Color.WhiteSmoke;
            Label_GZ.BorderStyle = BorderStyle.FixedSingle;
            Label_GZ.Font = new Font("宋体", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            Label_GZ.ForeColor = Color.Black;
            Label_GZ.Location = new Point(631, 10);
            Label_GZ.Margin = new Padding(0);
            Label_GZ.Name = "Label_GZ";
            Label_GZ.Size = new Size(220, 30);
            Label_GZ.TabIndex = 19;
            Label_GZ.Text = "四柱干支";
            Label_GZ.TextAlign = ContentAlignment.MiddleLeft;
            //
            // Label_Sex
            //
            Label_Sex.BackColor = Color.WhiteSmoke;
            Label_Sex.BorderStyle = BorderStyle.FixedSingle;
            Label_Sex.Font = new Font("宋体", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            Label_Sex.ForeColor = Color.Black;
            Label_Sex.Location = new Point(137, 10);
            Label_Sex.Margin = new Padding(0);
            Label_Sex.Name = "Label_Sex";
            Label_Sex.Size = new Size(50, 30);
            Label_Sex.TabIndex = 18;
            Label_Sex.Text = "性别";
            Label_Sex.TextAlign = ContentAlignment.MiddleLeft;
            //
            // Label_Division
            //
            Label_Division.BackColor = Color.WhiteSmoke;
            Label_Division.BorderStyle = BorderStyle.FixedSingle;
            Label_Division.Font = new Font("宋体", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            Label_Division.ForeColor = Color.Black;
            Label_Division.Location = new Point(195, 10);
            Label_Division.Margin = new Padding(0);
            Label_Division.Name = "Label_Division";
            Label_Division.Size = new Size(428, 30);
            Label_Division.TabIndex = 16;
            Label_Division.Text = "某省某市某县";
            Label_Division.TextAlign = ContentAlignment.MiddleLeft;
            //
            // TextBox_Remark
            //
            TextBox_Remark.BackColor = Color.White;
            TextBox_Remark.BorderStyle = BorderStyle.FixedSingle;
            TextBox_Remark.Font = new Font("宋体", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            TextBox_Remark.ForeColor = Color.Black;
            TextBox_Remark.Location = new Point(5, 62);
            TextBox_Remark.Margin = new Padding(4);
            TextBox_Remark.Multiline = true;
            TextBox_Remark.Name = "TextBox_Remark";
            TextBox_Remark.ScrollBars = ScrollBars.Vertical;
            TextBox_Remark.Size = new Size(868, 208);
            TextBox_Remark.TabIndex = 14;
            TextBox_Remark.Text = "备注：";
            //
            // Label_Name
            //
            Label_Name.BackColor = Color.WhiteSmoke;
            Label_Name.BorderStyle = BorderStyle.FixedSingle;
            Label_Name.Font = new Font("宋体", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            Label_Name.ForeColor = Color.Black;
            Label_Name.Location = new Point(5, 10);
            Label_Name.Margin = new Padding(0);
            Label_Name.Name = "Label_Name";
            Label_Name.Size = new Size(123, 30);
            Label_Name.TabIndex = 13;
            Label_Name.Text = "某人";
            Label_Name.TextAlign = ContentAlignment.MiddleLeft;
            //
            // ContextMenuStrip_Main
            //
            ContextMenuStrip_Main.ImageScalingSize = new Size(20, 20);
            ContextMenuStrip_Main.Items.AddRange(new ToolStripItem[] { ToolStripMenuItem_Help });
            ContextMenuStrip_Main.Name = "ContextMenuStrip_Main";
            ContextMenuStrip_Main.Size = new Size(138, 40);
            //
            // ToolStripMenuItem_Help
            //
            ToolStripMenuItem_Help.AutoSize = false;
            ToolStripMenuItem_Help.Font = new Font("宋体", 10.28571F, FontStyle.Regular, GraphicsUnit.Point, 134);
            ToolStripMenuItem_Help.Margin = new Padding(0, 8, 0, 0);
            ToolStripMenuItem_Help.Name = "ToolStripMenuItem_Help";
            ToolStripMenuItem_Help.ShortcutKeys = Keys.F1;
            ToolStripMenuItem_Help.Size = new Size(228, 28);
            ToolStripMenuItem_Help.Text = "帮助";
            ToolStripMenuItem_Help.Click += ToolStripMenuItem_Help_Click;
            //
            // Label1
            //
            Label1.BackColor = Color.WhiteSmoke;
            Label1.Font = new Font("宋体", 16F, FontStyle.Regular, GraphicsUnit.Pixel);
            Label1.ForeColor = Color.Black;
            Label1.Location = new Point(8, 282);
            Label1.Margin = new Padding(0);
            Label1.Name = "Label1";
            Label1.Size = new Size(849, 62);
            Label1.TabIndex = 20;
            Label1.Text = "注：如保存时提示\"写入数据失败\"，是因为您登陆Windows的不是管理员账户，所以没有临时目录写入权限。遇到这种情况请用\"以管理员身份运行\"本软件即可。";
            //
            // ChunGZ_SaveToDatabase_Form
            //
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(878, 385);
            ContextMenuStrip = ContextMenuStrip_Main;
            Controls.Add(Button_Cancel);
            Controls.Add(Button_Save);
            Controls.Add(Label_GZ);
            Controls.Add(Label_Sex);
            Controls.Add(Label_Division);
            Controls.Add(TextBox_Remark);
            Controls.Add(Label_Name);
            Controls.Add(Label1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ChunGZ_SaveToDatabase_Form";
            ShowIcon = false;
            Text = "干支排盘数据保存";
            FormClosing += Form_ChunGZ_SaveToDatabase_FormClosing;
            Load += ChunGZ_SaveToDatabase_Form_Load;
            MouseMove += new MouseEventHandler(Form_MouseMove);
            Resize += ChunGZ_SaveToDatabase_Form_Resize;
            ContextMenuStrip_Main.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
