/*
 * Builds a 343x181 centered, borderless, always-on-top window with no control box that shows only
 * a resource image as its background.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace QUARENOR.Migration.SharePoint.FileAnalysis
{
    public class FrmSplash : Form
    {
        private IContainer components;
        protected override void Dispose(bool disposing)
        {
            // The null check matters because components is never assigned in this class.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(Properties.Resources.splash_file_system_analyzer1));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(343, 181);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSplash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmSplash";
            this.TopMost = true;
            this.ResumeLayout(false);

        }
        public FrmSplash()
        {
            InitializeComponent();
        }
    }
}
