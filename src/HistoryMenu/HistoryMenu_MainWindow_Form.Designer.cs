namespace telneria.HistoryMenu
{
    partial class HistoryMenu_MainWindow_Form
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Panel Panel_HistoryMenu;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HistoryMenu_MainWindow_Form));
            this.Panel_HistoryMenu = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // Panel_HistoryMenu
            // 
            this.Panel_HistoryMenu.AutoScroll = true;
            this.Panel_HistoryMenu.BackColor = System.Drawing.Color.AliceBlue;
            this.Panel_HistoryMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel_HistoryMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_HistoryMenu.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Panel_HistoryMenu.ForeColor = System.Drawing.Color.Black;
            this.Panel_HistoryMenu.Location = new System.Drawing.Point(0, 0);
            this.Panel_HistoryMenu.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_HistoryMenu.Name = "Panel_HistoryMenu";
            this.Panel_HistoryMenu.Size = new System.Drawing.Size(487, 281);
            this.Panel_HistoryMenu.TabIndex = 28;
            // 
            // HistoryMenu_MainWindow_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(119F, 119F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(487, 281);
            this.Controls.Add(this.Panel_HistoryMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "HistoryMenu_MainWindow_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "工具条";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HistoryMenu_MainWindow_Form_FormClosing);
            this.Load += new System.EventHandler(this.HistoryMenu_MainWindow_Form_Load);
            this.LostFocus += new System.EventHandler(this.HistoryMenu_MainWindow_Form_LostFocus);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_MouseMove);
            this.ResumeLayout(false);
        }
    }
}
