/*
 * Hosts a VectorDraw drawing control that fills a form under a one-item menu, and takes the form's
 * caption from the constructor argument. The menu item passes the control's active document to
 * 自定义实体.PrintPreviwShow.Show for preview.
 */
using System;
using System.Windows.Forms;
using VectorDraw.Professional.Control;

namespace WindowsApplication3
{
    /// <summary>
    /// 图纸窗口: 一张储罐图纸, 其直接子控件是绘图控件; 菜单 打印预览。
    /// </summary>
    public class Form50 : Form
    {
        private System.ComponentModel.IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem 打印预览ToolStripMenuItem;
        private VectorDrawBaseControl vectorDrawBaseControl1;

        public Form50(string title)
        {
            this.InitializeComponent();
            // This is set after InitializeComponent, which leaves Text unset, so the caller's
            // title is what the form shows.
            this.Text = title;
        }

        private void 打印预览ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            自定义实体.PrintPreviwShow.Show(this.vectorDrawBaseControl1.ActiveDocument);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new MenuStrip();
            this.打印预览ToolStripMenuItem = new ToolStripMenuItem();
            this.vectorDrawBaseControl1 = new VectorDrawBaseControl();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            // menuStrip1
            //
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.打印预览ToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.TabIndex = 0;
            this.打印预览ToolStripMenuItem.Name = "打印预览ToolStripMenuItem";
            this.打印预览ToolStripMenuItem.Text = "打印预览";
            this.打印预览ToolStripMenuItem.Click += new EventHandler(this.打印预览ToolStripMenuItem_Click);
            //
            // vectorDrawBaseControl1
            //
            this.vectorDrawBaseControl1.BackColor = System.Drawing.Color.Black;
            this.vectorDrawBaseControl1.Dock = DockStyle.Fill;
            this.vectorDrawBaseControl1.Name = "vectorDrawBaseControl1";
            this.vectorDrawBaseControl1.TabIndex = 1;
            //
            // Form50
            //
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.vectorDrawBaseControl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form50";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
