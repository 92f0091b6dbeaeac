/*
 * Borderless splash form with one status label that Main updates during startup. It centres itself
 * horizontally, sits a third of the way down the primary screen, and asks before closing, ending
 * the whole process if the user agrees.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

	namespace telneria
{
  internal class StartApp:Form
    {

    #region --设计控件不支持语句--

	private System.ComponentModel.IContainer components;
		internal Label Label_Start;
    #endregion

		internal StartApp()
		{
            InitializeComponent();
		}

		private void StartApp_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Cancel keeps the splash open; OK calls Environment.Exit(0), ending the process at
			// once rather than returning to Main.
			if ((MessageBox.Show("是否要退出启动程序？", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)) == DialogResult.Cancel)
			{
				e.Cancel =true;
			}
            else
			{
				e.Cancel = false;
				Environment.Exit(0);
			}
		}

        private void StartApp_Load(object sender, EventArgs e)
        {
            // Replaces the designer's centring vertically with one third of the free space: a
            // 1080-pixel screen and a 450-pixel form give 210.
            Top = (telneria.Program.ScreenHeight - Height) / 3;
            Left = (telneria.Program.ScreenWidth - Width) / 2;
        }



        protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				cp.ExStyle = cp.ExStyle | 0x2000000;
				return cp;
			}
		}
		#region "Windows 窗体设计器生成的代码 "

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Windows 窗体设计器所必需的
		//注意: 以下过程是 Windows 窗体设计器所必需的
		//可以使用 Windows 窗体设计器修改此过程。
		//不要使用代码编辑器修改它。
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartApp));
			this.Label_Start = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			//Label_Start
			//
			this.Label_Start.BackColor = System.Drawing.Color.Transparent;
			this.Label_Start.Font = new System.Drawing.Font("宋体", 10F);
			this.Label_Start.ForeColor = System.Drawing.Color.DimGray;
			this.Label_Start.Location = new System.Drawing.Point(193, 417);
			this.Label_Start.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Label_Start.Name = "Label_Start";
			this.Label_Start.Size = new System.Drawing.Size(594, 29);
			this.Label_Start.TabIndex = 1;
			this.Label_Start.Text = "telneria";
			this.Label_Start.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//StartApp
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = (System.Drawing.Image)resources.GetObject("$this.BackgroundImage");
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(800, 452);
			this.Controls.Add(this.Label_Start);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.Name = "StartApp";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "《telneria》";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StartApp_FormClosing);
			this.Load += new System.EventHandler(this.StartApp_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
