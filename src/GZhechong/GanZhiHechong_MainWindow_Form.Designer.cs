namespace telneria.GZhechong
{
    partial class GanZhiHechong_MainWindow_Form
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Panel Panel3;
        internal System.Windows.Forms.Label Label_Title_SizhuDZ;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        internal System.Windows.Forms.Panel Panel4;
        internal System.Windows.Forms.Label Label_Title_lyDZ;
        internal System.Windows.Forms.Panel Panel2;
        internal System.Windows.Forms.Label Label_Title_lyTG;
        internal System.Windows.Forms.Panel Panel_SZTG;
        internal System.Windows.Forms.Label Label_Title_SizhuTG;
        internal System.Windows.Forms.Label Label_SizhuTG;
        internal System.Windows.Forms.Label Label_lyTG;
        internal System.Windows.Forms.Label Label_SizhuDZ;
        internal System.Windows.Forms.Label Label_lyDZ;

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
            this.Panel3 = new System.Windows.Forms.Panel();
            this.Label_Title_SizhuDZ = new System.Windows.Forms.Label();
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Panel4 = new System.Windows.Forms.Panel();
            this.Label_Title_lyDZ = new System.Windows.Forms.Label();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.Label_Title_lyTG = new System.Windows.Forms.Label();
            this.Panel_SZTG = new System.Windows.Forms.Panel();
            this.Label_Title_SizhuTG = new System.Windows.Forms.Label();
            this.Label_SizhuTG = new System.Windows.Forms.Label();
            this.Label_lyTG = new System.Windows.Forms.Label();
            this.Label_SizhuDZ = new System.Windows.Forms.Label();
            this.Label_lyDZ = new System.Windows.Forms.Label();
            this.Panel3.SuspendLayout();
            this.TableLayoutPanel1.SuspendLayout();
            this.Panel4.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.Panel_SZTG.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel3
            // 
            this.Panel3.BackColor = System.Drawing.Color.Transparent;
            this.Panel3.Controls.Add(this.Label_Title_SizhuDZ);
            this.Panel3.Controls.Add(this.Label_SizhuDZ);
            this.Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel3.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Panel3.Location = new System.Drawing.Point(4, 138);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(792, 149);
            this.Panel3.TabIndex = 2;
            // 
            // Label_SizhuDZ
            // 
            this.Label_SizhuDZ.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_SizhuDZ.Location = new System.Drawing.Point(8, 28);
            this.Label_SizhuDZ.Name = "Label_SizhuDZ";
            this.Label_SizhuDZ.Size = new System.Drawing.Size(776, 115);
            this.Label_SizhuDZ.TabIndex = 2;
            // 
            // Label_Title_SizhuDZ
            // 
            this.Label_Title_SizhuDZ.Font = new System.Drawing.Font("宋体", 9.07563F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label_Title_SizhuDZ.Location = new System.Drawing.Point(8, 9);
            this.Label_Title_SizhuDZ.Name = "Label_Title_SizhuDZ";
            this.Label_Title_SizhuDZ.Size = new System.Drawing.Size(183, 18);
            this.Label_Title_SizhuDZ.TabIndex = 1;
            this.Label_Title_SizhuDZ.Text = "地支合冲（四柱地支）：";
            // 
            // TableLayoutPanel1
            // 
            this.TableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.TableLayoutPanel1.ColumnCount = 1;
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel1.Controls.Add(this.Panel4, 0, 3);
            this.TableLayoutPanel1.Controls.Add(this.Panel3, 0, 2);
            this.TableLayoutPanel1.Controls.Add(this.Panel2, 0, 1);
            this.TableLayoutPanel1.Controls.Add(this.Panel_SZTG, 0, 0);
            this.TableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 4;
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.TableLayoutPanel1.Size = new System.Drawing.Size(800, 450);
            this.TableLayoutPanel1.TabIndex = 1;
            // 
            // Panel4
            // 
            this.Panel4.BackColor = System.Drawing.Color.Transparent;
            this.Panel4.Controls.Add(this.Label_Title_lyDZ);
            this.Panel4.Controls.Add(this.Label_lyDZ);
            this.Panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel4.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Panel4.Location = new System.Drawing.Point(4, 294);
            this.Panel4.Name = "Panel4";
            this.Panel4.Size = new System.Drawing.Size(792, 152);
            this.Panel4.TabIndex = 3;
            // 
            // Label_lyDZ
            // 
            this.Label_lyDZ.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_lyDZ.Location = new System.Drawing.Point(8, 32);
            this.Label_lyDZ.Name = "Label_lyDZ";
            this.Label_lyDZ.Size = new System.Drawing.Size(776, 115);
            this.Label_lyDZ.TabIndex = 2;
            // 
            // Label_Title_lyDZ
            // 
            this.Label_Title_lyDZ.Font = new System.Drawing.Font("宋体", 9.07563F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label_Title_lyDZ.Location = new System.Drawing.Point(8, 13);
            this.Label_Title_lyDZ.Name = "Label_Title_lyDZ";
            this.Label_Title_lyDZ.Size = new System.Drawing.Size(215, 18);
            this.Label_Title_lyDZ.TabIndex = 1;
            this.Label_Title_lyDZ.Text = "地支合冲（流运地支引入）：";
            // 
            // Panel2
            // 
            this.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.Panel2.Controls.Add(this.Label_Title_lyTG);
            this.Panel2.Controls.Add(this.Label_lyTG);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel2.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Panel2.Location = new System.Drawing.Point(4, 71);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(792, 60);
            this.Panel2.TabIndex = 1;
            // 
            // Label_lyTG
            // 
            this.Label_lyTG.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_lyTG.Location = new System.Drawing.Point(8, 28);
            this.Label_lyTG.Name = "Label_lyTG";
            this.Label_lyTG.Size = new System.Drawing.Size(776, 28);
            this.Label_lyTG.TabIndex = 2;
            // 
            // Label_Title_lyTG
            // 
            this.Label_Title_lyTG.Font = new System.Drawing.Font("宋体", 9.07563F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label_Title_lyTG.Location = new System.Drawing.Point(8, 10);
            this.Label_Title_lyTG.Name = "Label_Title_lyTG";
            this.Label_Title_lyTG.Size = new System.Drawing.Size(215, 18);
            this.Label_Title_lyTG.TabIndex = 1;
            this.Label_Title_lyTG.Text = "干支五合（流运天干引入）：";
            // 
            // Panel_SZTG
            // 
            this.Panel_SZTG.BackColor = System.Drawing.Color.Transparent;
            this.Panel_SZTG.Controls.Add(this.Label_Title_SizhuTG);
            this.Panel_SZTG.Controls.Add(this.Label_SizhuTG);
            this.Panel_SZTG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_SZTG.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Panel_SZTG.Location = new System.Drawing.Point(4, 4);
            this.Panel_SZTG.Name = "Panel_SZTG";
            this.Panel_SZTG.Size = new System.Drawing.Size(792, 60);
            this.Panel_SZTG.TabIndex = 0;
            // 
            // Label_SizhuTG
            // 
            this.Label_SizhuTG.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_SizhuTG.Location = new System.Drawing.Point(8, 28);
            this.Label_SizhuTG.Name = "Label_SizhuTG";
            this.Label_SizhuTG.Size = new System.Drawing.Size(776, 28);
            this.Label_SizhuTG.TabIndex = 2;
            // 
            // Label_Title_SizhuTG
            // 
            this.Label_Title_SizhuTG.Font = new System.Drawing.Font("宋体", 9.07563F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label_Title_SizhuTG.Location = new System.Drawing.Point(8, 9);
            this.Label_Title_SizhuTG.Name = "Label_Title_SizhuTG";
            this.Label_Title_SizhuTG.Size = new System.Drawing.Size(183, 18);
            this.Label_Title_SizhuTG.TabIndex = 0;
            this.Label_Title_SizhuTG.Text = "干支五合（四柱天干）：";
            // 
            // GanZhiHechong_MainWindow_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.TableLayoutPanel1);
            this.Name = "GanZhiHechong_MainWindow_Form";
            this.ShowInTaskbar = false;
            this.Text = "干支合冲";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GanZhiHechong_MainWindow_Form_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.GanZhiHechong_MainWindow_Form_VisibleChanged);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GanZhiHechong_MainWindow_Form_MouseMove);
            this.Panel3.ResumeLayout(false);
            this.TableLayoutPanel1.ResumeLayout(false);
            this.Panel4.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            this.Panel_SZTG.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
