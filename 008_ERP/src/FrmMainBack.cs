/*
 * Acts as a maximized MDI container window whose Load handler opens the login form as a child
 * inside it; the only disposal work is the base form's, since components is never assigned.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ERP
{
    public class FrmMainBack : Form
    {
        private System.ComponentModel.IContainer components = null;
        public FrmMainBack()
        {

            InitializeComponent();
        }
        #region
        private void FrmMainBack_Load(object sender, EventArgs e)
        {
            FrmLogin admin = new FrmLogin();
            // Assigning MdiParent works only because InitializeComponent sets IsMdiContainer to
            // true on this form.
            admin.MdiParent = this;       //设置FrmLogin的上级菜单
            admin.Show();
        }
        #endregion
        #region 释放所有正在使用的资源。
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components field stays null here, so only base.Dispose does any work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMainBack));
            this.SuspendLayout();
            // 
            // FrmMainBack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(509, 377);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "FrmMainBack";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "资源整合ERP管理系统";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmMainBack_Load);
            this.ResumeLayout(false);
        }
    }
}
