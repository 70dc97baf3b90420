/*
 * Defines a bare 400-pixel-wide window captioned 查询 with no controls of its own;
 * InitializeComponent only fixes its size, font scaling and caption.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PriceSystem
{
    public class FrmQuery : Form
    {
        private IContainer components = null;

        public FrmQuery()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The container exists only if a component was added to it, so a null check comes
            // first.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 0x121);
            this.Name = "FrmQuery";
            this.Text = "查询";
            this.ResumeLayout(false);
        }
    }
}
