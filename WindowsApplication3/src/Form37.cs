/*
 * Shows an editing form over the single shared object Form01.m_data.m_FuPanZhiTui, which is read
 * and written in place with no local copy. The editable boxes 1, 2, 3, 5, 7, 8 and 9 hold inputs.
 * Each edit parses the text into the model, calls Compute and redraws the read-only result boxes
 * and the msg label. Load seeds the inputs from the model, and that seeding goes through the same
 * change handlers. Any change that Compute makes to the model shows up in other forms using
 * Form01.m_data.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication3
{
    public class Form37 : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label21;
        private NumberBox numberBox10;
        private System.Windows.Forms.Label label9;
        private NumberBox numberBox9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label16;
        private NumberBox numberBox8;
        private NumberBox numberBox7;
        private NumberBox numberBox6;
        private NumberBox numberBox5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private NumberBox numberBox4;
        private System.Windows.Forms.Label label4;
        private NumberBox numberBox3;
        private System.Windows.Forms.Label label3;
        private NumberBox numberBox2;
        private System.Windows.Forms.Label label2;
        private NumberBox numberBox1;
        private System.Windows.Forms.Label label1;
        private NumberBox numberBox11;
        private System.Windows.Forms.Label label10;
        private NumberBox numberBox12;
        private System.Windows.Forms.Label label11;
        private NumberBox numberBox13;
        private System.Windows.Forms.Label label12;
        private NumberBox numberBox14;
        private System.Windows.Forms.Label label13;
        private NumberBox numberBox15;
        /// <summary>
        /// Red label that UpdateData overwrites with Resultd. Its designer text "结论：" is shown only
        /// until the first UpdateData call.
        /// </summary>
        private System.Windows.Forms.Label msg;
        public Form37()
        { 
            InitializeComponent();
        }

        /// <summary>
        /// Copies only the computed fields into the read-only boxes and the message label. It never
        /// writes an input box, so it cannot raise a TextChanged handler and recurse. Resultd is
        /// assigned as is, with no ToString call.
        /// </summary>
        private void UpdateData()
        {
            numberBox4.Text = Form01.m_data.m_FuPanZhiTui.Wsd.ToString();
            numberBox6.Text = Form01.m_data.m_FuPanZhiTui.Fd.ToString();
            numberBox10.Text = Form01.m_data.m_FuPanZhiTui.legAd.ToString();
            numberBox11.Text = Form01.m_data.m_FuPanZhiTui.legid.ToString();
            numberBox12.Text = Form01.m_data.m_FuPanZhiTui.λd.ToString();
            numberBox13.Text = Form01.m_data.m_FuPanZhiTui.Fsd.ToString();
            numberBox14.Text = Form01.m_data.m_FuPanZhiTui.σad.ToString();
            numberBox15.Text = Form01.m_data.m_FuPanZhiTui.Fad.ToString();
            msg.Text = Form01.m_data.m_FuPanZhiTui.Resultd;
        }
        /// <summary>
        /// Each input assignment below changes the Text from empty to a number, so it raises that
        /// box's TextChanged handler. For example, setting numberBox1 to "12.5" writes Wd back,
        /// runs Compute and calls UpdateData before numberBox2 is even filled. Later inputs are
        /// still unset at that point, so those early Compute calls see partial data until the form
        /// finishes loading.
        /// </summary>
        private void Form37_Load(object sender, System.EventArgs e)
        {
            numberBox1.Text = Form01.m_data.m_FuPanZhiTui.Wd.ToString();
            numberBox2.Text = Form01.m_data.m_FuPanZhiTui.Wud.ToString();
            numberBox3.Text = Form01.m_data.m_FuPanZhiTui.Ad.ToString();
            numberBox5.Text = Form01.m_data.m_FuPanZhiTui.Nd.ToString();
            numberBox7.Text = Form01.m_data.m_FuPanZhiTui.legDd.ToString();
            numberBox8.Text = Form01.m_data.m_FuPanZhiTui.legTd.ToString();
            numberBox9.Text = Form01.m_data.m_FuPanZhiTui.legLd.ToString();
            // This runs even if every handler above failed to parse, so the outputs still show the
            // model's current values.
            UpdateData();
        }

        private void numberBox1_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                Form01.m_data.m_FuPanZhiTui.Wd = Convert.ToDouble(numberBox1.Text);
                // Compute must run after the new input is stored, and before UpdateData reads the
                // results.
                Form01.m_data.m_FuPanZhiTui.Compute();
                UpdateData();
            }
            catch
            {
            }
        }

        private void numberBox2_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                Form01.m_data.m_FuPanZhiTui.Wud = Convert.ToDouble(numberBox2.Text);
                Form01.m_data.m_FuPanZhiTui.Compute();
                UpdateData();
            }
            catch
            {
            }

        }

        private void numberBox3_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                Form01.m_data.m_FuPanZhiTui.Ad = Convert.ToDouble(numberBox3.Text);
                Form01.m_data.m_FuPanZhiTui.Compute();
                UpdateData();
            }
            catch
            {
            }
        }

        private void numberBox5_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                Form01.m_data.m_FuPanZhiTui.Nd = Convert.ToDouble(numberBox5.Text);
                Form01.m_data.m_FuPanZhiTui.Compute();
                UpdateData();
            }
            catch
            {
            }
        }

        private void numberBox7_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                Form01.m_data.m_FuPanZhiTui.legDd = Convert.ToDouble(numberBox7.Text);
                Form01.m_data.m_FuPanZhiTui.Compute();
                UpdateData();
            }
            catch
            {
            }
        }

        private void numberBox8_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                Form01.m_data.m_FuPanZhiTui.legTd = Convert.ToDouble(numberBox8.Text);
                Form01.m_data.m_FuPanZhiTui.Compute();
                UpdateData();
            }
            catch
            {
            }
        }

        private void numberBox9_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                Form01.m_data.m_FuPanZhiTui.legLd = Convert.ToDouble(numberBox9.Text);
                Form01.m_data.m_FuPanZhiTui.Compute();
                UpdateData();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disposes the designer container only when it exists and when disposing was called
        /// explicitly, not from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires TextChanged handlers only to the editable inputs. The ReadOnly boxes are outputs
        /// and have no handlers. Layout is suspended while the controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.label21 = new System.Windows.Forms.Label();
            this.numberBox10 = new NumberBox();
            this.label9 = new System.Windows.Forms.Label();
            this.numberBox9 = new NumberBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.numberBox8 = new NumberBox();
            this.numberBox7 = new NumberBox();
            this.numberBox6 = new NumberBox();
            this.numberBox5 = new NumberBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.numberBox4 = new NumberBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numberBox3 = new NumberBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numberBox2 = new NumberBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numberBox1 = new NumberBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numberBox11 = new NumberBox();
            this.label10 = new System.Windows.Forms.Label();
            this.numberBox12 = new NumberBox();
            this.label11 = new System.Windows.Forms.Label();
            this.numberBox13 = new NumberBox();
            this.label12 = new System.Windows.Forms.Label();
            this.numberBox14 = new NumberBox();
            this.label13 = new System.Windows.Forms.Label();
            this.numberBox15 = new NumberBox();
            this.msg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(355, 85);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(149, 12);
            this.label21.TabIndex = 138;
            this.label21.Text = "单盘支腿截面惯性半径(cm)";
            // 
            // numberBox10
            // 
            this.numberBox10.Location = new System.Drawing.Point(522, 42);
            this.numberBox10.Name = "numberBox10";
            this.numberBox10.ReadOnly = true;
            this.numberBox10.Size = new System.Drawing.Size(100, 21);
            this.numberBox10.TabIndex = 137;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(355, 45);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(119, 12);
            this.label9.TabIndex = 136;
            this.label9.Text = "单盘支腿截面积(cm2)";
            // 
            // numberBox9
            // 
            this.numberBox9.Location = new System.Drawing.Point(522, 6);
            this.numberBox9.Name = "numberBox9";
            this.numberBox9.Size = new System.Drawing.Size(100, 21);
            this.numberBox9.TabIndex = 135;
            this.numberBox9.TextChanged += new System.EventHandler(this.numberBox9_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(355, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 134;
            this.label8.Text = "支腿长度(cm)";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 272);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(101, 12);
            this.label16.TabIndex = 133;
            this.label16.Text = "圆管支腿壁厚(mm)";
            // 
            // numberBox8
            // 
            this.numberBox8.Location = new System.Drawing.Point(172, 269);
            this.numberBox8.Name = "numberBox8";
            this.numberBox8.Size = new System.Drawing.Size(100, 21);
            this.numberBox8.TabIndex = 132;
            this.numberBox8.TextChanged += new System.EventHandler(this.numberBox8_TextChanged);
            // 
            // numberBox7
            // 
            this.numberBox7.Location = new System.Drawing.Point(172, 230);
            this.numberBox7.Name = "numberBox7";
            this.numberBox7.Size = new System.Drawing.Size(100, 21);
            this.numberBox7.TabIndex = 131;
            this.numberBox7.TextChanged += new System.EventHandler(this.numberBox7_TextChanged);
            // 
            // numberBox6
            // 
            this.numberBox6.Location = new System.Drawing.Point(172, 191);
            this.numberBox6.Name = "numberBox6";
            this.numberBox6.ReadOnly = true;
            this.numberBox6.Size = new System.Drawing.Size(100, 21);
            this.numberBox6.TabIndex = 129;
            // 
            // numberBox5
            // 
            this.numberBox5.Location = new System.Drawing.Point(172, 153);
            this.numberBox5.Name = "numberBox5";
            this.numberBox5.Size = new System.Drawing.Size(100, 21);
            this.numberBox5.TabIndex = 127;
            this.numberBox5.TextChanged += new System.EventHandler(this.numberBox5_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 233);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(125, 12);
            this.label7.TabIndex = 130;
            this.label7.Text = "圆管支腿截面外径(mm)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 194);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(143, 12);
            this.label6.TabIndex = 128;
            this.label6.Text = "单盘支腿设计载荷Fd(Ton)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 156);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 12);
            this.label5.TabIndex = 126;
            this.label5.Text = "单盘支腿数量(根)";
            // 
            // numberBox4
            // 
            this.numberBox4.Location = new System.Drawing.Point(172, 118);
            this.numberBox4.Name = "numberBox4";
            this.numberBox4.ReadOnly = true;
            this.numberBox4.Size = new System.Drawing.Size(100, 21);
            this.numberBox4.TabIndex = 125;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(149, 12);
            this.label4.TabIndex = 124;
            this.label4.Text = "单盘单位面积活载(Ton/m2)";
            // 
            // numberBox3
            // 
            this.numberBox3.Location = new System.Drawing.Point(172, 81);
            this.numberBox3.Name = "numberBox3";
            this.numberBox3.Size = new System.Drawing.Size(100, 21);
            this.numberBox3.TabIndex = 123;
            this.numberBox3.TextChanged += new System.EventHandler(this.numberBox3_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 122;
            this.label3.Text = "单盘面积(m2)";
            // 
            // numberBox2
            // 
            this.numberBox2.Location = new System.Drawing.Point(172, 42);
            this.numberBox2.Name = "numberBox2";
            this.numberBox2.Size = new System.Drawing.Size(100, 21);
            this.numberBox2.TabIndex = 119;
            this.numberBox2.TextChanged += new System.EventHandler(this.numberBox2_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 121);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 12);
            this.label2.TabIndex = 120;
            this.label2.Text = "单盘总活载(Ton)";
            // 
            // numberBox1
            // 
            this.numberBox1.Location = new System.Drawing.Point(172, 6);
            this.numberBox1.Name = "numberBox1";
            this.numberBox1.Size = new System.Drawing.Size(100, 21);
            this.numberBox1.TabIndex = 121;
            this.numberBox1.TextChanged += new System.EventHandler(this.numberBox1_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 118;
            this.label1.Text = "单盘总重(Ton)";
            // 
            // numberBox11
            // 
            this.numberBox11.Location = new System.Drawing.Point(522, 82);
            this.numberBox11.Name = "numberBox11";
            this.numberBox11.ReadOnly = true;
            this.numberBox11.Size = new System.Drawing.Size(100, 21);
            this.numberBox11.TabIndex = 141;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(355, 123);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 140;
            this.label10.Text = "支腿柔度";
            // 
            // numberBox12
            // 
            this.numberBox12.Location = new System.Drawing.Point(522, 121);
            this.numberBox12.Name = "numberBox12";
            this.numberBox12.ReadOnly = true;
            this.numberBox12.Size = new System.Drawing.Size(100, 21);
            this.numberBox12.TabIndex = 143;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(355, 162);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 12);
            this.label11.TabIndex = 142;
            this.label11.Text = "Fs";
            // 
            // numberBox13
            // 
            this.numberBox13.Location = new System.Drawing.Point(522, 159);
            this.numberBox13.Name = "numberBox13";
            this.numberBox13.ReadOnly = true;
            this.numberBox13.Size = new System.Drawing.Size(100, 21);
            this.numberBox13.TabIndex = 145;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(355, 194);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 12);
            this.label12.TabIndex = 144;
            this.label12.Text = "σa(Ton/cm2)";
            // 
            // numberBox14
            // 
            this.numberBox14.Location = new System.Drawing.Point(523, 191);
            this.numberBox14.Name = "numberBox14";
            this.numberBox14.ReadOnly = true;
            this.numberBox14.Size = new System.Drawing.Size(100, 21);
            this.numberBox14.TabIndex = 147;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(355, 227);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(131, 12);
            this.label13.TabIndex = 146;
            this.label13.Text = "支腿许用压缩力Fa(Ton)";
            // 
            // numberBox15
            // 
            this.numberBox15.Location = new System.Drawing.Point(523, 224);
            this.numberBox15.Name = "numberBox15";
            this.numberBox15.ReadOnly = true;
            this.numberBox15.Size = new System.Drawing.Size(100, 21);
            this.numberBox15.TabIndex = 148;
            // 
            // msg
            // 
            this.msg.AutoSize = true;
            this.msg.ForeColor = System.Drawing.Color.Red;
            this.msg.Location = new System.Drawing.Point(355, 272);
            this.msg.Name = "msg";
            this.msg.Size = new System.Drawing.Size(41, 12);
            this.msg.TabIndex = 149;
            this.msg.Text = "结论：";
            // 
            // Form37
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(641, 336);
            this.Controls.Add(this.msg);
            this.Controls.Add(this.numberBox15);
            this.Controls.Add(this.numberBox14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.numberBox13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.numberBox12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.numberBox11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.numberBox10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.numberBox9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.numberBox8);
            this.Controls.Add(this.numberBox7);
            this.Controls.Add(this.numberBox6);
            this.Controls.Add(this.numberBox5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numberBox4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numberBox3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numberBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numberBox1);
            this.Controls.Add(this.label1);
            this.Name = "Form37";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "单盘支腿计算";
            this.Load += new System.EventHandler(this.Form37_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
