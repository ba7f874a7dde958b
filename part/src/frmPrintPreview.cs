/*
 * A dialog that previews and prints a drawing through a VectorDraw vdPrint object supplied by the
 * caller. FormToPrinter copies orientation, margins and the selected paper from the controls into
 * the printer, and PrintPreview renders the printer's output into the picture box. PrinterToForm
 * works the other way, rebuilding the paper list and orientation from the printer. Until
 * InitializeExtra supplies the printer, these helpers do nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using VectorDraw.Geometry;
using VectorDraw.Professional;
using VectorDraw.Actions;
using VectorDraw.Serialize;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.Constants;


namespace 自定义实体
{
    public class frmPrintPreview : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox picPreview;


        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnPrint;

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
            this.picPreview = new System.Windows.Forms.PictureBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnSelPrint = new System.Windows.Forms.Button();
            this.btnSelArea = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioLand = new System.Windows.Forms.RadioButton();
            this.radioPortrait = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboPapers = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.picPreview)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // picPreview
            // 
            this.picPreview.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.picPreview.Location = new System.Drawing.Point(11, 9);
            this.picPreview.Name = "picPreview";
            this.picPreview.Size = new System.Drawing.Size(538, 360);
            this.picPreview.TabIndex = 0;
            this.picPreview.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(636, 346);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "关闭";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(636, 168);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(75, 23);
            this.btnPreview.TabIndex = 2;
            this.btnPreview.Text = "更新预览";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(555, 346);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSelPrint
            // 
            this.btnSelPrint.Location = new System.Drawing.Point(555, 9);
            this.btnSelPrint.Name = "btnSelPrint";
            this.btnSelPrint.Size = new System.Drawing.Size(75, 23);
            this.btnSelPrint.TabIndex = 4;
            this.btnSelPrint.Text = "选择打印机";
            this.btnSelPrint.UseVisualStyleBackColor = true;
            this.btnSelPrint.Click += new System.EventHandler(this.btnSelPrint_Click);
            // 
            // btnSelArea
            // 
            this.btnSelArea.Location = new System.Drawing.Point(555, 168);
            this.btnSelArea.Name = "btnSelArea";
            this.btnSelArea.Size = new System.Drawing.Size(75, 23);
            this.btnSelArea.TabIndex = 5;
            this.btnSelArea.Text = "选择区域";
            this.btnSelArea.UseVisualStyleBackColor = true;
            this.btnSelArea.Click += new System.EventHandler(this.btnSelArea_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioLand);
            this.groupBox1.Controls.Add(this.radioPortrait);
            this.groupBox1.Location = new System.Drawing.Point(555, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(156, 48);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "方向";
            // 
            // radioLand
            // 
            this.radioLand.AutoSize = true;
            this.radioLand.Checked = true;
            this.radioLand.Location = new System.Drawing.Point(81, 20);
            this.radioLand.Name = "radioLand";
            this.radioLand.Size = new System.Drawing.Size(47, 16);
            this.radioLand.TabIndex = 1;
            this.radioLand.TabStop = true;
            this.radioLand.Text = "横向";
            this.radioLand.UseVisualStyleBackColor = true;
            // 
            // radioPortrait
            // 
            this.radioPortrait.AutoSize = true;
            this.radioPortrait.Location = new System.Drawing.Point(6, 20);
            this.radioPortrait.Name = "radioPortrait";
            this.radioPortrait.Size = new System.Drawing.Size(47, 16);
            this.radioPortrait.TabIndex = 0;
            this.radioPortrait.Text = "纵向";
            this.radioPortrait.UseVisualStyleBackColor = true;
            this.radioPortrait.CheckedChanged += new System.EventHandler(this.radioPortrait_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboPapers);
            this.groupBox2.Location = new System.Drawing.Point(555, 92);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(156, 53);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "纸张类型";
            // 
            // comboPapers
            // 
            this.comboPapers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPapers.FormattingEnabled = true;
            this.comboPapers.Location = new System.Drawing.Point(6, 20);
            this.comboPapers.Name = "comboPapers";
            this.comboPapers.Size = new System.Drawing.Size(144, 20);
            this.comboPapers.TabIndex = 0;
            this.comboPapers.SelectedIndexChanged += new System.EventHandler(this.comboPapers_SelectedIndexChanged);
            // 
            // frmPrintPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 381);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnSelArea);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnSelPrint);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.picPreview);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrintPreview";
            this.ShowInTaskbar = false;
            this.Text = "打印预览";
            this.SizeChanged += new System.EventHandler(this.frmPrintPreview_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.picPreview)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		private System.Windows.Forms.Button btnSelPrint;
		private System.Windows.Forms.Button btnSelArea;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioLand;
		private System.Windows.Forms.RadioButton radioPortrait;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ComboBox comboPapers;

        /// <summary>
        /// Receives every setting and produces every drawing; stays null until InitializeExtra
        /// runs.
        /// </summary>
        private VectorDraw.Professional.vdObjects.vdPrint mprinter;

		/// <summary>
		/// Cleared while the paper list is refilled, so filling it does not select a paper and
		/// redraw.
		/// </summary>
		private bool mFireChangedEvent = true;
		/// <summary>
		/// Only builds the controls; the caller must still call InitializeExtra before the form can
		/// preview.
		/// </summary>
		public frmPrintPreview()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Form defaults go into the printer first. Then the paper list is filled from what the
		/// printer reports, and the preview is drawn.
		/// </summary>
		public void InitializeExtra(VectorDraw.Professional.vdObjects.vdPrint printer)
		{
			mprinter = printer;
			this.FormToPrinter();
			this.PrinterToForm();
			this.PrintPreview();
		}
		
		
		private void btnPreview_Click(object sender, System.EventArgs e)
		{
			// Settings are pushed before drawing, so the preview matches the controls as they are
			// now.
			this.FormToPrinter();
			this.PrintPreview();
		}

		private void FormToPrinter()
		{
			if (mprinter != null)
			{
				// Landscape follows radioLand alone, so any state where it is unchecked is treated
				// as portrait.
				mprinter.LandScape = this.radioLand.Checked;

                // Margins are reset to 10 on each side on every push, replacing whatever printer
                // setup chose.
                VectorDraw.Professional.vdObjects.MARGINS _mr = new VectorDraw.Professional.vdObjects.MARGINS();
                _mr.Top = 10;
                _mr.Bottom = 10;
                _mr.Left = 10;
                _mr.Right = 10;
                mprinter.margins = _mr;


				bool custom = false;
				
				if (!custom)
				{
					object sel = comboPapers.SelectedItem;
					if (sel!=null)
					{
						if (((string)sel)!="")
							mprinter.SelectPaper((string)sel);
					}
				}
				this.Update();
				// Black-and-white output is forced on every push, whatever the printer had before.
				mprinter.OutInBlackWhite=true;
				// Scale to fit and centring run last so they use the orientation, margins and paper
				// set above.
				mprinter.PrintScaleToFit();
				mprinter.CenterDrawingToPaper();

			}
		}
		
		private void PrintPreview()
		{
			if (mprinter != null)
			{
				// The old bitmap is disposed only after the new one is assigned, so the box never
				// shows a disposed image and each redraw releases the previous bitmap.
				System.Drawing.Image old = picPreview.Image;
				// Renders at 96 dpi into the picture box's display rectangle, so the bitmap
				// matches its visible area.
				picPreview.Image = mprinter.DrawToBitmap(96,picPreview.DisplayRectangle,false);
				if (old != null)
					old.Dispose();
				picPreview.Update();
			}
		}
		

		private void PrinterToForm()
		{
			if (mprinter != null)
			{
				mFireChangedEvent = false;
				VectorDraw.Professional.vdCollections.StringArray papers =  mprinter.GetPapers();
				// An empty paper list leaves the combo's previous entries in place.
				if (papers.Count > 0)
				{
					this.comboPapers.Items.Clear();
					String paper = mprinter.GetPaper();
					int cnt = 0;
					int sel = 0;
					foreach (String Name in papers)
					{
						this.comboPapers.Items.Add(Name);
						// sel records where the current paper sits; for papers A3, A4 and Letter
						// with A4 current, sel ends as 1.
						if (paper == Name)
							sel = cnt;
						cnt++;
					}
					// The custom paper name is left unselected. A current paper not in the list
					// falls back to the first entry.
					if (paper != "CustomVdraw")
					{
						if (sel > this.comboPapers.Items.Count)
							sel = 0;
                        this.comboPapers.SelectedIndex = sel;
					}
				}
				mFireChangedEvent = true;
				// Orientation is restored after the flag is back on. Checking radioLand unchecks
				// radioPortrait, which fires its handler and redraws.
				if (mprinter.LandScape)
				{
					this.radioLand.Checked = true;
				}
				else
				{
					this.radioLand.Checked = false;
				}
			}
		}
		

		private void btnSelPrint_Click(object sender, System.EventArgs e)
		{
			this.FormToPrinter();
			// Form settings are pushed before setup and the paper list is reloaded after, since
			// the chosen printer can offer different papers. Abort is reported as no printer
			// installed.
			DialogResult res = mprinter.PrinterSetup();
			if (res == DialogResult.Abort)
			{
				MessageBox.Show("您没有安装打印机！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			this.PrinterToForm();
		}
		
		/// <summary>
		/// Public entry for callers to push the current settings and redraw.
		/// </summary>
		public void UpdatePicture()
		{
			this.FormToPrinter();
			this.PrintPreview();
		}
		
		private void comboPapers_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (mFireChangedEvent)
			{
				object sel = comboPapers.SelectedItem;
				if (sel!=null)
				{
					if (((string)sel)!="")
						mprinter.SelectPaper((string)sel);
				}
                // The redraw goes through FormToPrinter, so the paper is selected again and scale
                // and centring are refitted.
                this.UpdatePicture();
			}
		}

		private void radioPortrait_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only this button's handler is wired. Checking either button unchecks the other, so
			// both directions refresh the preview.
			this.UpdatePicture();
		}

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			// Prints with whatever the printer already holds. Control changes count only if a
			// preview, paper change or orientation change has already pushed them.
			mprinter.PrintOut();
		}

		private void btnSelArea_Click(object sender, System.EventArgs e)
		{
            // Setting DialogResult closes a modally shown dialog and returns Ignore to the caller.
            DialogResult = DialogResult.Ignore;
		}

        private void frmPrintPreview_SizeChanged(object sender, EventArgs e)
        {
            // Redraws without pushing settings, so only the bitmap is rebuilt.
            this.PrintPreview();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
	}
}
