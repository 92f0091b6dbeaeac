/*
 * A form that lists 格局 results on two tabs, Panel_Ruge and Panel_yisiRuge, with a notice label.
 * The search button and Refresh_GejuPan both clear the two panels, put Label_Notify_RG back into
 * Panel_Ruge, yield to the message loop and then call Module_Geju.RealeaseGejusString. The static
 * PaipanTimes copies Mould_Paipan.PaipanTimes at each refresh, so showing the form again refreshes
 * only after that counter has changed. A close by the user hides the form instead of disposing it,
 * which keeps one instance reusable.
 */
namespace telneria.Gejus {
	internal class Geju_MainWindow_Form : System.Windows.Forms.Form {
		/// <summary>
		/// Set only at the end of Refresh_GejuPan; the search button leaves it unchanged.
		/// </summary>
		internal static int PaipanTimes;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.Panel Panel_Main;
		internal System.Windows.Forms.Label Label_Gejutishi;
		internal System.Windows.Forms.Label Label_Tishi;
		internal System.Windows.Forms.Button Button_SearchGeju;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.ContextMenuStrip ContextMenuStrip_Main;
		internal System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Help;
		internal System.Windows.Forms.TabControl TabControl_Geju;
		internal System.Windows.Forms.TabPage TabPage_Ruge;
		internal System.Windows.Forms.Panel Panel_Ruge;
		internal System.Windows.Forms.Label Label_Notify_RG;
		internal System.Windows.Forms.TabPage TabPage_Yisiruge;
		internal System.Windows.Forms.Panel Panel_yisiRuge;

		private void Geju_MainWindow_Form_Load(object sender, System.EventArgs e) {
		}

		private void Geju_MainWindow_Form_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			// Only a close by the user hides the form; an exit or shutdown goes through.
			if (e.CloseReason != System.Windows.Forms.CloseReason.UserClosing) return;
			e.Cancel = true;
			this.Hide();
			// Once hidden, focus returns to the main window.
			Program.MainWindow_NewForm.Focus();
		}

		private void Geju_MainWindow_Form_MouseMove(object sender, System.EventArgs e) {
			// Hovering here writes a hint into the main window's status label.
			Program.MainWindow_NewForm.Label_Status.Text = "八字格局判断。";
		}

		internal Geju_MainWindow_Form() {
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			//菜单界面字体缩放底层代码
			telneria.Mould_Public_Function.Controls_Scale_Initialization.ScaleMenuStrip(ContextMenuStrip_Main);

			//界面窗体尺度缩放
			// The client size scales with Program.WinScaleRate. For example, at a rate of 1.25 the
			// 816 by 615 size becomes 1020 by 769.
			this.ClientSize = new System.Drawing.Size(System.Convert.ToInt32(816 * Program.WinScaleRate), System.Convert.ToInt32(615 * Program.WinScaleRate));

			//缩放初始化
			telneria.Mould_Public_Function.ScaleControls.setTag(this);
			// Both axes use the same rate. This runs after setTag and after ClientSize is set.
			telneria.Mould_Public_Function.Controls_Scale_Initialization.setControls_Initialization(Program.WinScaleRate, Program.WinScaleRate, this, 16);
		}

		private void Button_SearchGeju_Click(object sender, System.EventArgs e) {
			Program.Geju_MainWindow_NewForm.Label_Notify_RG.Visible = true;
			// Moving the label onto the form first takes it out of Panel_Ruge, so the Clear below
			// does not remove it. It is put back afterwards.
			Program.Geju_MainWindow_NewForm.Label_Notify_RG.Parent = this;
			this.Panel_Ruge.Controls.Clear();
			this.Panel_yisiRuge.Controls.Clear();
			Program.Geju_MainWindow_NewForm.Label_Notify_RG.Parent = this.Panel_Ruge;
			// Lets the cleared panels and the notice repaint before RealeaseGejusString runs.
			System.Windows.Forms.Application.DoEvents();

			Module_Geju.RealeaseGejusString();
			
			//垃圾回收
			telneria.Setting.Module_Gongyong.App_GCcollect();
		}

		internal void Refresh_GejuPan() {
			// When the setting is on, the display is rebuilt at once. When it is off, the panels
			// are only cleared and the label asks for the search button.
			if(telneria.Setting.Module_Setting.Setting_GejuPanCanRefresh) {
				this.TabControl_Geju.SelectedIndex = 0;
				this.Label_Notify_RG.Visible = true;
				this.Label_Notify_RG.Parent = this;
				this.Panel_Ruge.Controls.Clear();
				this.Panel_yisiRuge.Controls.Clear();
				this.Label_Notify_RG.Parent = this.Panel_Ruge;
				Program.Geju_MainWindow_NewForm.Label_Notify_RG.Text = "软件没有查询到可入的格局，请人工判断。部分格局疑似入格，请点击 疑似入格 查看！";
				System.Windows.Forms.Application.DoEvents();
				Module_Geju.RealeaseGejusString();
			} else {
				this.TabControl_Geju.SelectedIndex = 0;
				this.Label_Notify_RG.Visible = true;
				this.Label_Notify_RG.Parent = this;
				this.Panel_Ruge.Controls.Clear();
				this.Panel_yisiRuge.Controls.Clear();
				this.Label_Notify_RG.Parent = this.Panel_Ruge;
				this.Label_Notify_RG.Text = "请点击 查看格局 按键排盘，如需程序自动更新格局盘，请在 设置 界面更改。";
				System.Windows.Forms.Application.DoEvents();
			}
			// Recording the counter makes VisibleChanged skip refreshing until
			// Mould_Paipan.PaipanTimes changes again.
			PaipanTimes = telneria._2_Mould_Paipan.Mould_Paipan.PaipanTimes;
		}

		#region
		private void ToolStripMenuItem_Help_Click(object sender, System.EventArgs e) {
			try {
				// Any failure to open the help page is swallowed.
				System.Diagnostics.Process.Start(@"https://help.example/software/v3/help/geju.html");
			} catch(System.Exception) {
			}
		}

		#endregion

		private void Geju_MainWindow_Form_VisibleChanged(object sender, System.EventArgs e) {
			// Nothing refreshes while the first run is still in progress.
			if(Program.ifFirstRunInProccesing) {
				return;
			}
			if(PaipanTimes == telneria._2_Mould_Paipan.Mould_Paipan.PaipanTimes) {
				return;
			}
			// VisibleChanged also fires on hide, so a refresh happens only when the form becomes
			// visible.
			if(this.Visible) {
				Refresh_GejuPan();
			}
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing) {
			// components owns the context menu, so disposing it releases that menu as well.
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Geju_MainWindow_Form));
            this.Panel_Main = new System.Windows.Forms.Panel();
            this.TabControl_Geju = new System.Windows.Forms.TabControl();
            this.TabPage_Ruge = new System.Windows.Forms.TabPage();
            this.Panel_Ruge = new System.Windows.Forms.Panel();
            this.Label_Notify_RG = new System.Windows.Forms.Label();
            this.TabPage_Yisiruge = new System.Windows.Forms.TabPage();
            this.Panel_yisiRuge = new System.Windows.Forms.Panel();
            this.Label_Gejutishi = new System.Windows.Forms.Label();
            this.Label_Tishi = new System.Windows.Forms.Label();
            this.Button_SearchGeju = new System.Windows.Forms.Button();
            this.Label1 = new System.Windows.Forms.Label();
            this.ContextMenuStrip_Main = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.Panel_Main.SuspendLayout();
            this.TabControl_Geju.SuspendLayout();
            this.TabPage_Ruge.SuspendLayout();
            this.Panel_Ruge.SuspendLayout();
            this.TabPage_Yisiruge.SuspendLayout();
            this.ContextMenuStrip_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Main
            // 
            this.Panel_Main.Controls.Add(this.TabControl_Geju);
            this.Panel_Main.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_Main.Location = new System.Drawing.Point(0, 0);
            this.Panel_Main.Name = "Panel_Main";
            this.Panel_Main.Size = new System.Drawing.Size(816, 459);
            this.Panel_Main.TabIndex = 16;
            // 
            // TabControl_Geju
            // 
            this.TabControl_Geju.Controls.Add(this.TabPage_Ruge);
            this.TabControl_Geju.Controls.Add(this.TabPage_Yisiruge);
            this.TabControl_Geju.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl_Geju.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TabControl_Geju.Location = new System.Drawing.Point(0, 0);
            this.TabControl_Geju.Margin = new System.Windows.Forms.Padding(2);
            this.TabControl_Geju.Multiline = true;
            this.TabControl_Geju.Name = "TabControl_Geju";
            this.TabControl_Geju.SelectedIndex = 0;
            this.TabControl_Geju.Size = new System.Drawing.Size(816, 459);
            this.TabControl_Geju.TabIndex = 10;
            // 
            // TabPage_Ruge
            // 
            this.TabPage_Ruge.BackColor = System.Drawing.Color.Transparent;
            this.TabPage_Ruge.Controls.Add(this.Panel_Ruge);
            this.TabPage_Ruge.Location = new System.Drawing.Point(4, 25);
            this.TabPage_Ruge.Margin = new System.Windows.Forms.Padding(0);
            this.TabPage_Ruge.Name = "TabPage_Ruge";
            this.TabPage_Ruge.Size = new System.Drawing.Size(808, 430);
            this.TabPage_Ruge.TabIndex = 0;
            this.TabPage_Ruge.Text = "入格";
            // 
            // Panel_Ruge
            // 
            this.Panel_Ruge.AutoScroll = true;
            this.Panel_Ruge.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Panel_Ruge.Controls.Add(this.Label_Notify_RG);
            this.Panel_Ruge.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_Ruge.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Panel_Ruge.ForeColor = System.Drawing.Color.Black;
            this.Panel_Ruge.Location = new System.Drawing.Point(0, 15);
            this.Panel_Ruge.Margin = new System.Windows.Forms.Padding(4);
            this.Panel_Ruge.Name = "Panel_Ruge";
            this.Panel_Ruge.Size = new System.Drawing.Size(808, 415);
            this.Panel_Ruge.TabIndex = 2;
            // 
            // Label_Notify_RG
            // 
            this.Label_Notify_RG.Location = new System.Drawing.Point(8, 17);
            this.Label_Notify_RG.Name = "Label_Notify_RG";
            this.Label_Notify_RG.Size = new System.Drawing.Size(750, 23);
            this.Label_Notify_RG.TabIndex = 11;
            this.Label_Notify_RG.Text = "软件没有查询到可入的格局，请人工判断。部分格局疑似入格，请点击\"疑似入格\"查看！" +
    "";
            // 
            // TabPage_Yisiruge
            // 
            this.TabPage_Yisiruge.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage_Yisiruge.Controls.Add(this.Panel_yisiRuge);
            this.TabPage_Yisiruge.Location = new System.Drawing.Point(4, 25);
            this.TabPage_Yisiruge.Margin = new System.Windows.Forms.Padding(0);
            this.TabPage_Yisiruge.Name = "TabPage_Yisiruge";
            this.TabPage_Yisiruge.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TabPage_Yisiruge.Size = new System.Drawing.Size(808, 430);
            this.TabPage_Yisiruge.TabIndex = 1;
            this.TabPage_Yisiruge.Text = "疑似入格";
            // 
            // Panel_yisiRuge
            // 
            this.Panel_yisiRuge.AutoScroll = true;
            this.Panel_yisiRuge.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Panel_yisiRuge.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel_yisiRuge.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Panel_yisiRuge.ForeColor = System.Drawing.Color.Black;
            this.Panel_yisiRuge.Location = new System.Drawing.Point(0, 15);
            this.Panel_yisiRuge.Margin = new System.Windows.Forms.Padding(4);
            this.Panel_yisiRuge.Name = "Panel_yisiRuge";
            this.Panel_yisiRuge.Size = new System.Drawing.Size(808, 415);
            this.Panel_yisiRuge.TabIndex = 3;
            // 
            // Label_Gejutishi
            // 
            this.Label_Gejutishi.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label_Gejutishi.Location = new System.Drawing.Point(23, 518);
            this.Label_Gejutishi.Margin = new System.Windows.Forms.Padding(0);
            this.Label_Gejutishi.Name = "Label_Gejutishi";
            this.Label_Gejutishi.Size = new System.Drawing.Size(600, 18);
            this.Label_Gejutishi.TabIndex = 15;
            this.Label_Gejutishi.Text = "所有入格判断中均未加入日主强弱旺衰的判断，需要软件使用者自行判断。";
            // 
            // Label_Tishi
            // 
            this.Label_Tishi.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Label_Tishi.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label_Tishi.ForeColor = System.Drawing.Color.Black;
            this.Label_Tishi.Location = new System.Drawing.Point(23, 548);
            this.Label_Tishi.Margin = new System.Windows.Forms.Padding(0);
            this.Label_Tishi.Name = "Label_Tishi";
            this.Label_Tishi.Size = new System.Drawing.Size(360, 18);
            this.Label_Tishi.TabIndex = 14;
            this.Label_Tishi.Text = "点击格局名称，可显示该格局的详细说明。";
            // 
            // Button_SearchGeju
            // 
            this.Button_SearchGeju.BackColor = System.Drawing.Color.Gainsboro;
            this.Button_SearchGeju.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Button_SearchGeju.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_SearchGeju.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button_SearchGeju.ForeColor = System.Drawing.Color.Black;
            this.Button_SearchGeju.Location = new System.Drawing.Point(349, 571);
            this.Button_SearchGeju.Margin = new System.Windows.Forms.Padding(0);
            this.Button_SearchGeju.Name = "Button_SearchGeju";
            this.Button_SearchGeju.Size = new System.Drawing.Size(129, 35);
            this.Button_SearchGeju.TabIndex = 12;
            this.Button_SearchGeju.Text = "查看格局";
            this.Button_SearchGeju.UseVisualStyleBackColor = false;
            this.Button_SearchGeju.Click += new System.EventHandler(this.Button_SearchGeju_Click);
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Label1.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Label1.ForeColor = System.Drawing.Color.Black;
            this.Label1.Location = new System.Drawing.Point(22, 472);
            this.Label1.Margin = new System.Windows.Forms.Padding(0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(736, 62);
            this.Label1.TabIndex = 17;
            this.Label1.Text = "《格局判断收录了100多个常见格局的判断，其中包括《渊海子平》几乎所有格局和《三命通会》大部分格局。"
    + "判断结果只能作为参考，是否真正入格仍需人工判定。";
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
            this.ToolStripMenuItem_Help.Font = new System.Drawing.Font("宋体", 10.28571F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ToolStripMenuItem_Help.Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.ToolStripMenuItem_Help.Name = "ToolStripMenuItem_Help";
            this.ToolStripMenuItem_Help.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.ToolStripMenuItem_Help.Size = new System.Drawing.Size(228, 28);
            this.ToolStripMenuItem_Help.Text = "帮助";
            this.ToolStripMenuItem_Help.Click += new System.EventHandler(this.ToolStripMenuItem_Help_Click);
            // 
            // Geju_MainWindow_Form
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(816, 615);
            this.ContextMenuStrip = this.ContextMenuStrip_Main;
            this.Controls.Add(this.Label_Gejutishi);
            this.Controls.Add(this.Label_Tishi);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Panel_Main);
            this.Controls.Add(this.Button_SearchGeju);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Geju_MainWindow_Form";
            this.ShowInTaskbar = false;
            this.Text = "格局判断";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Geju_MainWindow_Form_FormClosing);
            this.Load += new System.EventHandler(this.Geju_MainWindow_Form_Load);
            this.VisibleChanged += new System.EventHandler(this.Geju_MainWindow_Form_VisibleChanged);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Geju_MainWindow_Form_MouseMove);
            this.Panel_Main.ResumeLayout(false);
            this.TabControl_Geju.ResumeLayout(false);
            this.TabPage_Ruge.ResumeLayout(false);
            this.Panel_Ruge.ResumeLayout(false);
            this.TabPage_Yisiruge.ResumeLayout(false);
            this.ContextMenuStrip_Main.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
