namespace telneria.RenyuanSiling
{
    partial class Renyuansiling_Diy_Form
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.DataGridView DataGridView_Fenye;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column_Month;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column_WX1;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column_TS1;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column_WX2;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column_TS2;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column_WX3;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column_TS3;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column_WX4;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column_TS4;
        internal System.Windows.Forms.Label Label_Notice;
        internal System.Windows.Forms.Button Button_Restore;
        internal System.Windows.Forms.Button Button_Save;
        internal System.Windows.Forms.Button Button_Cancel;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Renyuansiling_Diy_Form));
            this.DataGridView_Fenye = new System.Windows.Forms.DataGridView();
            this.Column_Month = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_WX1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_TS1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_WX2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_TS2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_WX3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_TS3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_WX4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_TS4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Label_Notice = new System.Windows.Forms.Label();
            this.Button_Restore = new System.Windows.Forms.Button();
            this.Button_Save = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_Fenye)).BeginInit();
            this.SuspendLayout();
            // 
            // DataGridView_Fenye
            // 
            this.DataGridView_Fenye.AllowUserToAddRows = false;
            this.DataGridView_Fenye.AllowUserToDeleteRows = false;
            this.DataGridView_Fenye.AllowUserToResizeRows = false;
            this.DataGridView_Fenye.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridView_Fenye.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DataGridView_Fenye.ColumnHeadersHeight = 30;
            this.DataGridView_Fenye.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DataGridView_Fenye.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Month,
            this.Column_WX1,
            this.Column_TS1,
            this.Column_WX2,
            this.Column_TS2,
            this.Column_WX3,
            this.Column_TS3,
            this.Column_WX4,
            this.Column_TS4});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridView_Fenye.DefaultCellStyle = dataGridViewCellStyle2;
            this.DataGridView_Fenye.EnableHeadersVisualStyles = false;
            this.DataGridView_Fenye.Location = new System.Drawing.Point(10, 10);
            this.DataGridView_Fenye.MultiSelect = false;
            this.DataGridView_Fenye.Name = "DataGridView_Fenye";
            this.DataGridView_Fenye.RowHeadersVisible = false;
            this.DataGridView_Fenye.RowTemplate.Height = 28;
            this.DataGridView_Fenye.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.DataGridView_Fenye.Size = new System.Drawing.Size(782, 369);
            this.DataGridView_Fenye.TabIndex = 0;
            this.DataGridView_Fenye.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_Fenye_CellValueChanged);
            // 
            // Column_Month
            // 
            this.Column_Month.HeaderText = "月份";
            this.Column_Month.Name = "Column_Month";
            this.Column_Month.ReadOnly = true;
            this.Column_Month.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Month.Width = 100;
            // 
            // Column_WX1
            // 
            this.Column_WX1.HeaderText = "第一段";
            this.Column_WX1.Name = "Column_WX1";
            this.Column_WX1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_WX1.Width = 85;
            // 
            // Column_TS1
            // 
            this.Column_TS1.HeaderText = "天数";
            this.Column_TS1.Name = "Column_TS1";
            this.Column_TS1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_TS1.Width = 85;
            // 
            // Column_WX2
            // 
            this.Column_WX2.HeaderText = "第二段";
            this.Column_WX2.Name = "Column_WX2";
            this.Column_WX2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_WX2.Width = 85;
            // 
            // Column_TS2
            // 
            this.Column_TS2.HeaderText = "天数";
            this.Column_TS2.Name = "Column_TS2";
            this.Column_TS2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_TS2.Width = 85;
            // 
            // Column_WX3
            // 
            this.Column_WX3.HeaderText = "第三段";
            this.Column_WX3.Name = "Column_WX3";
            this.Column_WX3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_WX3.Width = 85;
            // 
            // Column_TS3
            // 
            this.Column_TS3.HeaderText = "天数";
            this.Column_TS3.Name = "Column_TS3";
            this.Column_TS3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_TS3.Width = 85;
            // 
            // Column_WX4
            // 
            this.Column_WX4.HeaderText = "第四段";
            this.Column_WX4.Name = "Column_WX4";
            this.Column_WX4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_WX4.Width = 85;
            // 
            // Column_TS4
            // 
            this.Column_TS4.HeaderText = "天数";
            this.Column_TS4.Name = "Column_TS4";
            this.Column_TS4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_TS4.Width = 85;
            // 
            // Label_Notice
            // 
            this.Label_Notice.Location = new System.Drawing.Point(10, 388);
            this.Label_Notice.Name = "Label_Notice";
            this.Label_Notice.Size = new System.Drawing.Size(782, 44);
            this.Label_Notice.TabIndex = 1;
            this.Label_Notice.Text = "每月从第一段起依次填写一至四段分野的天干五行（如：壬水）和用事天数，不用的分段留空。在人元司令分野窗口中选择“用户自定义”模式后，下次排盘时生效。";
            // 
            // Button_Restore
            // 
            this.Button_Restore.BackColor = System.Drawing.Color.Gainsboro;
            this.Button_Restore.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Button_Restore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Restore.ForeColor = System.Drawing.Color.DarkRed;
            this.Button_Restore.Location = new System.Drawing.Point(10, 440);
            this.Button_Restore.Name = "Button_Restore";
            this.Button_Restore.Size = new System.Drawing.Size(200, 35);
            this.Button_Restore.TabIndex = 2;
            this.Button_Restore.Text = "恢复默认数据";
            this.Button_Restore.UseVisualStyleBackColor = false;
            this.Button_Restore.Click += new System.EventHandler(this.Button_Restore_Click);
            // 
            // Button_Save
            // 
            this.Button_Save.BackColor = System.Drawing.Color.Gainsboro;
            this.Button_Save.Enabled = false;
            this.Button_Save.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Button_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Save.Location = new System.Drawing.Point(472, 440);
            this.Button_Save.Name = "Button_Save";
            this.Button_Save.Size = new System.Drawing.Size(150, 35);
            this.Button_Save.TabIndex = 3;
            this.Button_Save.Text = "保存";
            this.Button_Save.UseVisualStyleBackColor = false;
            this.Button_Save.Click += new System.EventHandler(this.Button_Save_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.BackColor = System.Drawing.Color.Gainsboro;
            this.Button_Cancel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Button_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Cancel.Location = new System.Drawing.Point(642, 440);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(150, 35);
            this.Button_Cancel.TabIndex = 4;
            this.Button_Cancel.Text = "关闭";
            this.Button_Cancel.UseVisualStyleBackColor = false;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // Renyuansiling_Diy_Form
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(802, 485);
            this.Controls.Add(this.DataGridView_Fenye);
            this.Controls.Add(this.Label_Notice);
            this.Controls.Add(this.Button_Restore);
            this.Controls.Add(this.Button_Save);
            this.Controls.Add(this.Button_Cancel);
            this.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Renyuansiling_Diy_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "自定义《人元司令分野》";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Renyuansiling_Diy_Form_Closing);
            this.VisibleChanged += new System.EventHandler(this.Renyuansiling_Diy_Form_VisibleChanged);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Renyuansiling_Diy_Form_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_Fenye)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
