/*
 * Shows a read-only summary of a tank anchorage check. On load it runs the shared calculation
 * object's AutoCal, then UpdateData copies its results from the static Form01.m_data into the
 * boxes and picks a verdict text from the coefficient J. Two combinations of tank type and seismic
 * standard stop with a message box instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace WindowsApplication3
{
	public class Form46 :  Form
	{
		private IContainer components;

		private Label guifan;

		private TextBox textBox5;

		private TextBox textBox4;

		private Label label13;

		private Label label12;

		private NumberBox numberBox3;

		private Label label10;

		private Label label9;

		private NumberBox numberBox2;

		private NumberBox numberBox1;

		private Label label8;

		private Label label7;

		private TextBox textBox6;

		private Label label6;

		private TextBox textNeiJing;

		private Label label1;

		private NumberBox textBox2;

		private Label label2;

		private Label label3;

		private NumberBox textBox3;

		public Form46()
		{
			this.InitializeComponent();
		}

		private void Form46_Load(object sender, EventArgs e)
		{
			// AutoCal must run before UpdateData, or the fields read there would not hold current
			// results.
			Form01.m_data.m_KangZhenCal.AutoCal();
			this.UpdateData();
		}

		public void UpdateData()
		{
			// In both rejected cases no control is filled, so the labels keep their designer
			// placeholder text such as "label7" and "label14".
			if (Form01.m_data.m_type == "外浮顶" && Form01.m_data.m_KangZhenCal.m_sBiaozhun == "SH 3048-1999")
			{
				MessageBox.Show("当前项目为外浮顶类型，且抗震计算使用标准为SH 3048-1999，不能进行锚固计算");
			}
			else if ("GB 50341-2003" == Form01.m_data.m_KangZhenCal.m_sBiaozhun)
			{
				MessageBox.Show("当前抗震计算使用标准为GB 50341-2003，不能进行锚固计算");
			}
			else
			{
				// Clears the designer placeholder "label14".
				this.guifan.Text = "";
				// Multiplies m_D by 1000 to match the box's millimetre label, so 12.5 is shown as
				// 12500.
				this.textNeiJing.Text = (Form01.m_data.m_KangZhenCal.m_D * 1000.0).ToString();
				this.textBox2.Text = Form01.m_data.m_KangZhenCal.m_N1_c.ToString();
				this.textBox3.Text = Form01.m_data.m_KangZhenCal.m_Cv.ToString();
				this.numberBox1.Text = Form01.m_data.m_KangZhenCal.m_δb.ToString();
				this.numberBox2.Text = Form01.m_data.m_KangZhenCal.m_ReL.ToString();
				this.numberBox3.Text = Form01.m_data.m_KangZhenCal.m_mui.ToString();
				this.textBox4.Text = Form01.m_data.m_KangZhenCal.m_FW.ToString();
				this.textBox5.Text = Form01.m_data.m_KangZhenCal.m_FL.ToString();
				this.textBox6.Text = Form01.m_data.m_KangZhenCal.m_J.ToString();
				// J of 0.785 or less, above 0.785 up to 1.54, and above 1.54 give three different
				// verdicts. For example, J = 1.2 takes the middle branch, which still says no
				// anchoring is needed.
				if (Form01.m_data.m_KangZhenCal.m_J <= 0.785)
				{
					this.label7.Text = "锚固系数小于或等于0.785,不产生举升力,可无需锚固.";
				}
				else if (Form01.m_data.m_KangZhenCal.m_J <= 1.54)
				{
					this.label7.Text = "锚固系数大于0.785但小于或等于1.54,罐壁受拉侧已开始提离,可无需锚固.";
				}
				else
				{
					this.label7.Text = "锚固系数大于1.54,应进行锚固.";
				}
			}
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
			this.guifan = new Label();
			this.textBox5 = new TextBox();
			this.textBox4 = new TextBox();
			this.label13 = new Label();
			this.label12 = new Label();
			this.label10 = new Label();
			this.label9 = new Label();
			this.label8 = new Label();
			this.label7 = new Label();
			this.textBox6 = new TextBox();
			this.label6 = new Label();
			this.textNeiJing = new TextBox();
			this.label1 = new Label();
			this.label2 = new Label();
			this.label3 = new Label();
			this.numberBox3 = new NumberBox();
			this.numberBox2 = new NumberBox();
			this.numberBox1 = new NumberBox();
			this.textBox3 = new NumberBox();
			this.textBox2 = new NumberBox();
			base.SuspendLayout();
			this.guifan.AutoSize = true;
			this.guifan.Location = new Point(44, 39);
			this.guifan.Name = "guifan";
			this.guifan.Size = new Size(47, 12);
			this.guifan.TabIndex = 56;
			this.guifan.Text = "label14";
			this.textBox5.Location = new Point(330, 381);
			this.textBox5.Name = "textBox5";
			this.textBox5.ReadOnly = true;
			this.textBox5.Size = new Size(100, 21);
			this.textBox5.TabIndex = 55;
			this.textBox5.TabStop = false;
			this.textBox4.Location = new Point(330, 337);
			this.textBox4.Name = "textBox4";
			this.textBox4.ReadOnly = true;
			this.textBox4.Size = new Size(100, 21);
			this.textBox4.TabIndex = 54;
			this.textBox4.TabStop = false;
			this.label13.AutoSize = true;
			this.label13.Location = new Point(44, 383);
			this.label13.Name = "label13";
			this.label13.Size = new Size(263, 12);
			this.label13.TabIndex = 53;
			this.label13.Text = "储液作用罐底单位长度上的提离反抗力FL（N/m）";
			this.label12.AutoSize = true;
			this.label12.Location = new Point(44, 340);
			this.label12.Name = "label12";
			this.label12.Size = new Size(263, 12);
			this.label12.TabIndex = 52;
			this.label12.Text = "自重作用罐底单位长度上的提离反抗力Fw（N/m）";
			this.label10.AutoSize = true;
			this.label10.Location = new Point(44, 297);
			this.label10.Name = "label10";
			this.label10.Size = new Size(89, 12);
			this.label10.TabIndex = 49;
			this.label10.Text = "弯矩调整系数μ";
			this.label9.AutoSize = true;
			this.label9.Location = new Point(44, 254);
			this.label9.Name = "label9";
			this.label9.Size = new Size(179, 12);
			this.label9.TabIndex = 48;
			this.label9.Text = "罐底边缘板屈服强度下限（MPa）";
			this.label8.AutoSize = true;
			this.label8.Location = new Point(44, 211);
			this.label8.Name = "label8";
			this.label8.Size = new Size(161, 12);
			this.label8.TabIndex = 44;
			this.label8.Text = "罐底边缘板的有效厚度（mm）";
			this.label7.AutoSize = true;
			this.label7.ForeColor = Color.Red;
			this.label7.Location = new Point(44, 469);
			this.label7.Name = "label7";
			this.label7.Size = new Size(41, 12);
			this.label7.TabIndex = 43;
			this.label7.Text = "label7";
			this.textBox6.Location = new Point(330, 425);
			this.textBox6.Name = "textBox6";
			this.textBox6.ReadOnly = true;
			this.textBox6.Size = new Size(100, 21);
			this.textBox6.TabIndex = 42;
			this.textBox6.TabStop = false;
			this.label6.AutoSize = true;
			this.label6.Location = new Point(44, 426);
			this.label6.Name = "label6";
			this.label6.Size = new Size(53, 12);
			this.label6.TabIndex = 41;
			this.label6.Text = "锚固系数";
			this.textNeiJing.Location = new Point(330, 73);
			this.textNeiJing.Name = "textNeiJing";
			this.textNeiJing.ReadOnly = true;
			this.textNeiJing.Size = new Size(100, 21);
			this.textNeiJing.TabIndex = 34;
			this.textNeiJing.TabStop = false;
			this.label1.AutoSize = true;
			this.label1.Location = new Point(44, 82);
			this.label1.Name = "label1";
			this.label1.Size = new Size(77, 12);
			this.label1.TabIndex = 33;
			this.label1.Text = "储罐内径(mm)";
			this.label2.AutoSize = true;
			this.label2.Location = new Point(44, 125);
			this.label2.Name = "label2";
			this.label2.Size = new Size(137, 12);
			this.label2.TabIndex = 31;
			this.label2.Text = "罐壁底部垂直荷载N1(MN)";
			this.label3.AutoSize = true;
			this.label3.Location = new Point(44, 168);
			this.label3.Name = "label3";
			this.label3.Size = new Size(101, 12);
			this.label3.TabIndex = 35;
			this.label3.Text = "竖向地震影响系数";
			this.numberBox3.Location = new Point(330, 293);
			this.numberBox3.Name = "numberBox3";
			this.numberBox3.ReadOnly = true;
			this.numberBox3.Size = new Size(100, 21);
			this.numberBox3.TabIndex = 51;
			this.numberBox2.Location = new Point(330, 249);
			this.numberBox2.Name = "numberBox2";
			this.numberBox2.ReadOnly = true;
			this.numberBox2.Size = new Size(100, 21);
			this.numberBox2.TabIndex = 47;
			this.numberBox1.Location = new Point(330, 205);
			this.numberBox1.Name = "numberBox1";
			this.numberBox1.ReadOnly = true;
			this.numberBox1.Size = new Size(100, 21);
			this.numberBox1.TabIndex = 46;
			this.textBox3.Location = new Point(330, 161);
			this.textBox3.Name = "textBox3";
			this.textBox3.ReadOnly = true;
			this.textBox3.Size = new Size(100, 21);
			this.textBox3.TabIndex = 36;
			this.textBox2.Location = new Point(330, 117);
			this.textBox2.Name = "textBox2";
			this.textBox2.ReadOnly = true;
			this.textBox2.Size = new Size(100, 21);
			this.textBox2.TabIndex = 32;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(698, 521);
			base.Controls.Add(this.guifan);
			base.Controls.Add(this.textBox5);
			base.Controls.Add(this.textBox4);
			base.Controls.Add(this.label13);
			base.Controls.Add(this.label12);
			base.Controls.Add(this.numberBox3);
			base.Controls.Add(this.label10);
			base.Controls.Add(this.label9);
			base.Controls.Add(this.numberBox2);
			base.Controls.Add(this.numberBox1);
			base.Controls.Add(this.label8);
			base.Controls.Add(this.label7);
			base.Controls.Add(this.textBox6);
			base.Controls.Add(this.label6);
			base.Controls.Add(this.textBox3);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.textNeiJing);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.textBox2);
			base.Controls.Add(this.label2);
			base.Name = "Form46";
			this.Text = "锚固系数";
			base.Load += new EventHandler(this.Form46_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
