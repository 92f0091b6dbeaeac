/*
 * Builds the update window: a WebBrowser docked to fill a fixed-size, DPI-scaled form that stays
 * out of the taskbar. It also hooks up the closing and load handlers declared on the same partial
 * class.
 */
using System.ComponentModel;

namespace telneria.Update
{
    partial class Update_MainForm_Form
    {
        private IContainer components = null;
        internal System.Windows.Forms.WebBrowser WebBrowser_Update;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Update_MainForm_Form));
            this.WebBrowser_Update   = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();

            this.WebBrowser_Update.Dock         = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowser_Update.Location     = new System.Drawing.Point(0, 0);
            this.WebBrowser_Update.MinimumSize  = new System.Drawing.Size(20, 20);
            this.WebBrowser_Update.Name         = "WebBrowser_Update";
            this.WebBrowser_Update.Size         = new System.Drawing.Size(799, 478);
            this.WebBrowser_Update.TabIndex     = 1;

            this.AutoScaleDimensions = new System.Drawing.SizeF(119F, 119F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize          = new System.Drawing.Size(799, 478);
            this.Controls.Add(this.WebBrowser_Update);
            this.FormBorderStyle     = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon               = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name               = "Update_Form";
            this.ShowInTaskbar      = false;
            this.Text = "软件更新提示！";
            this.ResumeLayout(false);

            this.FormClosing += Update_MainForm_Form_FormClosing;
            this.Load        += Update_MainForm_Form_Load;
        }
        #endregion
    }
}
