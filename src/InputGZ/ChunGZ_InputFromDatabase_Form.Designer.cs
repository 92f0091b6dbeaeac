namespace telneria.InputGZ
{
    partial class ChunGZ_InputFromDatabase_Form
    {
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChunGZ_InputFromDatabase_Form));
            this.DataGridView_Savedata = new System.Windows.Forms.DataGridView();
            this.ContextMenuStrip_Main = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_Input = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_gzHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.TableLayoutPanel_Input = new System.Windows.Forms.TableLayoutPanel();
            this.Panel_Main = new System.Windows.Forms.Panel();
            this.Panel_Search = new System.Windows.Forms.Panel();
            this.Button_FromFirst = new System.Windows.Forms.Button();
            this.Button_Cacncel = new System.Windows.Forms.Button();
            this.Button_ConfirmInput = new System.Windows.Forms.Button();
            this.Button_delete = new System.Windows.Forms.Button();
            this.Button_Next = new System.Windows.Forms.Button();
            this.TextBox_Search = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_Savedata)).BeginInit();
            this.ContextMenuStrip_Main.SuspendLayout();
            this.TableLayoutPanel_Input.SuspendLayout();
            this.Panel_Main.SuspendLayout();
            this.Panel_Search.SuspendLayout();
            this.SuspendLayout();
            //
            // DataGridView_Savedata
            // 
            this.DataGridView_Savedata.AllowUserToAddRows = false;
            this.DataGridView_Savedata.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridView_Savedata.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DataGridView_Savedata.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataGridView_Savedata.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView_Savedata.ContextMenuStrip = this.ContextMenuStrip_Main;
            this.DataGridView_Savedata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView_Savedata.EnableHeadersVisualStyles = false;
            this.DataGridView_Savedata.Location = new System.Drawing.Point(4, 4);
            this.DataGridView_Savedata.Margin = new System.Windows.Forms.Padding(4);
            this.DataGridView_Savedata.MultiSelect = false;
            this.DataGridView_Savedata.Name = "DataGridView_Savedata";
            this.DataGridView_Savedata.ReadOnly = true;
            this.DataGridView_Savedata.RowHeadersWidth = 51;
            this.DataGridView_Savedata.RowTemplate.Height = 23;
            this.DataGridView_Savedata.Size = new System.Drawing.Size(934, 493);
            this.DataGridView_Savedata.TabIndex = 1;
            this.DataGridView_Savedata.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_Savedata_CellClick);
            this.DataGridView_Savedata.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridView_Savedata_CellMouseDown);
            // 
            // ContextMenuStrip_Main
            // 
            this.ContextMenuStrip_Main.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ContextMenuStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Input,
            this.ToolStripSeparator1,
            this.ToolStripMenuItem_Delete,
            this.ToolStripSeparator2,
            this.ToolStripMenuItem_gzHelp});
            this.ContextMenuStrip_Main.Name = "ContextMenuStrip_Main";
            this.ContextMenuStrip_Main.Size = new System.Drawing.Size(248, 115);
            // 
            // ToolStripMenuItem_Input
            // 
            this.ToolStripMenuItem_Input.AutoSize = false;
            this.ToolStripMenuItem_Input.Font = new System.Drawing.Font("宋体", 10.28571F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ToolStripMenuItem_Input.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.ToolStripMenuItem_Input.Name = "ToolStripMenuItem_Input";
            this.ToolStripMenuItem_Input.Size = new System.Drawing.Size(228, 28);
            this.ToolStripMenuItem_Input.Text = "调入当前行排盘数据";
            this.ToolStripMenuItem_Input.Click += new System.EventHandler(this.ToolStripMenuItem_Input_Click);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(244, 6);
            // 
            // ToolStripMenuItem_Delete
            // 
            this.ToolStripMenuItem_Delete.AutoSize = false;
            this.ToolStripMenuItem_Delete.Font = new System.Drawing.Font("宋体", 10.28571F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ToolStripMenuItem_Delete.ForeColor = System.Drawing.Color.DarkRed;
            this.ToolStripMenuItem_Delete.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.ToolStripMenuItem_Delete.Name = "ToolStripMenuItem_Delete";
            this.ToolStripMenuItem_Delete.Size = new System.Drawing.Size(228, 28);
            this.ToolStripMenuItem_Delete.Text = "删除当前行排盘数据！";
            this.ToolStripMenuItem_Delete.Click += new System.EventHandler(this.ToolStripMenuItem_Delete_Click);
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(244, 6);
            // 
            // ToolStripMenuItem_gzHelp
            // 
            this.ToolStripMenuItem_gzHelp.AutoSize = false;
            this.ToolStripMenuItem_gzHelp.Font = new System.Drawing.Font("新宋体", 10.28571F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ToolStripMenuItem_gzHelp.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.ToolStripMenuItem_gzHelp.Name = "ToolStripMenuItem_gzHelp";
            this.ToolStripMenuItem_gzHelp.Size = new System.Drawing.Size(247, 28);
            this.ToolStripMenuItem_gzHelp.Text = "帮助";
            this.ToolStripMenuItem_gzHelp.Click += new System.EventHandler(this.ToolStripMenuItem_gzHelp_Click);
            // 
            // TableLayoutPanel_Input
            // 
            this.TableLayoutPanel_Input.ColumnCount = 1;
            this.TableLayoutPanel_Input.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel_Input.Controls.Add(this.DataGridView_Savedata, 0, 0);
            this.TableLayoutPanel_Input.Controls.Add(this.Panel_Main, 0, 1);
            this.TableLayoutPanel_Input.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel_Input.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanel_Input.Margin = new System.Windows.Forms.Padding(0);
            this.TableLayoutPanel_Input.Name = "TableLayoutPanel_Input";
            this.TableLayoutPanel_Input.RowCount = 2;
            this.TableLayoutPanel_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.TableLayoutPanel_Input.Size = new System.Drawing.Size(942, 611);
            this.TableLayoutPanel_Input.TabIndex = 7;
            // 
            // Panel_Main
            // 
            this.Panel_Main.Controls.Add(this.Panel_Search);
            this.Panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Main.Location = new System.Drawing.Point(0, 501);
            this.Panel_Main.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Main.Name = "Panel_Main";
            this.Panel_Main.Size = new System.Drawing.Size(942, 110);
            this.Panel_Main.TabIndex = 2;
            // 
            // Panel_Search
            // 
            this.Panel_Search.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Panel_Search.Controls.Add(this.Button_FromFirst);
            this.Panel_Search.Controls.Add(this.Button_Cacncel);
            this.Panel_Search.Controls.Add(this.Button_ConfirmInput);
            this.Panel_Search.Controls.Add(this.Button_delete);
            this.Panel_Search.Controls.Add(this.Button_Next);
            this.Panel_Search.Controls.Add(this.TextBox_Search);
            this.Panel_Search.Location = new System.Drawing.Point(145, 13);
            this.Panel_Search.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Search.Name = "Panel_Search";
            this.Panel_Search.Size = new System.Drawing.Size(667, 94);
            this.Panel_Search.TabIndex = 6;
            // 
            // Button_FromFirst
            // 
            this.Button_FromFirst.BackColor = System.Drawing.Color.Gainsboro;
            this.Button_FromFirst.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Button_FromFirst.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_FromFirst.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button_FromFirst.ForeColor = System.Drawing.Color.Black;
            this.Button_FromFirst.Location = new System.Drawing.Point(29, 46);
            this.Button_FromFirst.Margin = new System.Windows.Forms.Padding(0);
            this.Button_FromFirst.Name = "Button_FromFirst";
            this.Button_FromFirst.Size = new System.Drawing.Size(139, 35);
            this.Button_FromFirst.TabIndex = 6;
            this.Button_FromFirst.Text = "从头开始查询";
            this.Button_FromFirst.UseVisualStyleBackColor = false;
            this.Button_FromFirst.Click += new System.EventHandler(this.Button_FromFirst_Click);
            // 
            // Button_Cacncel
            // 
            this.Button_Cacncel.BackColor = System.Drawing.Color.Gainsboro;
            this.Button_Cacncel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Button_Cacncel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Cacncel.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button_Cacncel.ForeColor = System.Drawing.Color.Black;
            this.Button_Cacncel.Location = new System.Drawing.Point(547, 46);
            this.Button_Cacncel.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Cacncel.Name = "Button_Cacncel";
            this.Button_Cacncel.Size = new System.Drawing.Size(93, 35);
            this.Button_Cacncel.TabIndex = 2;
            this.Button_Cacncel.Text = "关闭窗口";
            this.Button_Cacncel.UseVisualStyleBackColor = false;
            this.Button_Cacncel.Click += new System.EventHandler(this.Button_Cacncel_Click);
            // 
            // Button_ConfirmInput
            // 
            this.Button_ConfirmInput.BackColor = System.Drawing.Color.Gainsboro;
            this.Button_ConfirmInput.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Button_ConfirmInput.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_ConfirmInput.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button_ConfirmInput.ForeColor = System.Drawing.Color.Black;
            this.Button_ConfirmInput.Location = new System.Drawing.Point(319, 46);
            this.Button_ConfirmInput.Margin = new System.Windows.Forms.Padding(0);
            this.Button_ConfirmInput.Name = "Button_ConfirmInput";
            this.Button_ConfirmInput.Size = new System.Drawing.Size(219, 35);
            this.Button_ConfirmInput.TabIndex = 1;
            this.Button_ConfirmInput.Text = "输出选定数据到干支排盘";
            this.Button_ConfirmInput.UseVisualStyleBackColor = false;
            this.Button_ConfirmInput.Click += new System.EventHandler(this.Button_ConfirmInput_Click);
            // 
            // Button_delete
            // 
            this.Button_delete.BackColor = System.Drawing.Color.Gainsboro;
            this.Button_delete.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Button_delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_delete.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button_delete.ForeColor = System.Drawing.Color.Black;
            this.Button_delete.Location = new System.Drawing.Point(319, 8);
            this.Button_delete.Margin = new System.Windows.Forms.Padding(0);
            this.Button_delete.Name = "Button_delete";
            this.Button_delete.Size = new System.Drawing.Size(219, 35);
            this.Button_delete.TabIndex = 4;
            this.Button_delete.Text = "删除选中的记录";
            this.Button_delete.UseVisualStyleBackColor = false;
            this.Button_delete.Visible = false;
            // 
            // Button_Next
            // 
            this.Button_Next.BackColor = System.Drawing.Color.Gainsboro;
            this.Button_Next.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Button_Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Next.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button_Next.ForeColor = System.Drawing.Color.Black;
            this.Button_Next.Location = new System.Drawing.Point(176, 46);
            this.Button_Next.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Next.Name = "Button_Next";
            this.Button_Next.Size = new System.Drawing.Size(115, 35);
            this.Button_Next.TabIndex = 3;
            this.Button_Next.Text = "查找下一个";
            this.Button_Next.UseVisualStyleBackColor = false;
            this.Button_Next.Click += new System.EventHandler(this.Button_Next_Click);
            // 
            // TextBox_Search
            // 
            this.TextBox_Search.BackColor = System.Drawing.Color.White;
            this.TextBox_Search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBox_Search.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TextBox_Search.ForeColor = System.Drawing.Color.Black;
            this.TextBox_Search.Location = new System.Drawing.Point(29, 8);
            this.TextBox_Search.Margin = new System.Windows.Forms.Padding(0);
            this.TextBox_Search.Name = "TextBox_Search";
            this.TextBox_Search.Size = new System.Drawing.Size(262, 26);
            this.TextBox_Search.TabIndex = 0;
            this.TextBox_Search.Text = "请输入查询词";
            this.TextBox_Search.TextChanged += new System.EventHandler(this.TextBox_Search_TextChanged);
            this.TextBox_Search.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_Search_KeyPress);
            this.TextBox_Search.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TextBox_Search_MouseDoubleClick);
            // 
            // ChunGZ_InputFromDatabase_Form
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(942, 611);
            this.Controls.Add(this.TableLayoutPanel_Input);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChunGZ_InputFromDatabase_Form";
            this.ShowInTaskbar = false;
            this.Text = "调入保存数据";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChunGZ_InputFromDatabase_Form_FormClosing);
            this.Load += new System.EventHandler(this.ChunGZ_InputFromDatabase_Form_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChunGZ_InputFromDatabase_Form_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_Savedata)).EndInit();
            this.ContextMenuStrip_Main.ResumeLayout(false);
            this.TableLayoutPanel_Input.ResumeLayout(false);
            this.Panel_Main.ResumeLayout(false);
            this.Panel_Search.ResumeLayout(false);
            this.Panel_Search.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.DataGridView DataGridView_Savedata;
        internal System.Windows.Forms.ContextMenuStrip ContextMenuStrip_Main;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Input;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Delete;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator2;
        internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_gzHelp;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel_Input;
        internal System.Windows.Forms.Panel Panel_Main;
        internal System.Windows.Forms.Panel Panel_Search;
        internal System.Windows.Forms.Button Button_FromFirst;
        internal System.Windows.Forms.Button Button_Cacncel;
        internal System.Windows.Forms.Button Button_ConfirmInput;
        internal System.Windows.Forms.Button Button_delete;
        internal System.Windows.Forms.Button Button_Next;
        internal System.Windows.Forms.TextBox TextBox_Search;
    }
}
