/*
 * Shows one embedded resource image in a form, zoomed to fill the client area and centred over its
 * parent.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication3
{
    /// <summary>
    /// 螺栓座示意图
    /// </summary>
    public class Form49_map : Form
    {
        private PictureBox pictureBox1;

        public Form49_map()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Image = global::WindowsApplication3.Properties.Resources.螺栓座示意图;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.ClientSize = new Size(600, 450);
            this.Controls.Add(this.pictureBox1);
            this.Name = "Form49_map";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "螺栓座示意图";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
