/*
 * Shows and edits the inputs of an in-plane stability check held in the shared object
 * Form01.m_data.m_FuPanYingLi, which every handler here reads and writes. On load the editable
 * inputs are copied into the right-hand boxes, the model is recomputed, and the read-only results
 * are refreshed. After that, each edit to an input box goes through the same cycle: parse, store,
 * recompute, redisplay. The verdict label compares the computed Pcr1 with MinValue.
 */
using System;
using System.Windows.Forms;

namespace WindowsApplication3
{
    public class Form32 : Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// numberBox1–10 and 20–22 are read-only outputs filled only by UpdateData. numberBox11–19
        /// are inputs whose TextChanged handlers write back into the model.
        /// </summary>
        private NumberBox numberBox7;
        private NumberBox numberBox6;
        private NumberBox numberBox5;
        private Label label7;
        private Label label6;
        private Label label5;
        private NumberBox numberBox4;
        private Label label4;
        private NumberBox numberBox3;
        private Label label3;
        private NumberBox numberBox2;
        private Label label2;
        private NumberBox numberBox1;
        private Label label1;
        private Label label16;
        private NumberBox numberBox8;
        private NumberBox numberBox9;
        private Label label8;
        private NumberBox numberBox10;
        private Label label9;
        private NumberBox numberBox11;
        private Label label10;
        private NumberBox numberBox12;
        private Label label11;
        private NumberBox numberBox13;
        private Label label12;
        private NumberBox numberBox14;
        private Label label13;
        private NumberBox numberBox15;
        private Label label14;
        private NumberBox numberBox16;
        private Label label15;
        private NumberBox numberBox17;
        private Label label17;
        private NumberBox numberBox18;
        private Label label18;
        private NumberBox numberBox19;
        private Label label19;
        private NumberBox numberBox20;
        private Label label20;
        private NumberBox numberBox21;
        private Label label21;
        private NumberBox numberBox22;
        private Label label22;
        private Label label23;
        private Label label24;

        public Form32()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Copies computed results from the model into the read-only boxes and sets the verdict. It
        /// must run after FuPanStabilityCompute, or it shows stale numbers. The boxes it writes
        /// have no TextChanged handlers, so refreshing them cannot start another recompute.
        /// </summary>
        private void UpdateData()
        {
            this.numberBox1.Text = Form01.m_data.m_FuPanYingLi.Rc.ToString();
            this.numberBox2.Text = Form01.m_data.m_FuPanYingLi.t.ToString();
            this.numberBox3.Text = Form01.m_data.m_FuPanYingLi.b.ToString();
            this.numberBox4.Text = Form01.m_data.m_FuPanYingLi.b1.ToString();
            this.numberBox5.Text = Form01.m_data.m_FuPanYingLi.b3.ToString();
            this.numberBox6.Text = Form01.m_data.m_FuPanYingLi.t1.ToString();
            this.numberBox7.Text = Form01.m_data.m_FuPanYingLi.t3.ToString();
            this.numberBox8.Text = Form01.m_data.m_FuPanYingLi.m_E.ToString();
            this.numberBox9.Text = Form01.m_data.m_FuPanYingLi.D1.ToString();
            this.numberBox10.Text = Form01.m_data.m_FuPanYingLi.D2.ToString();
            this.numberBox20.Text = Form01.m_data.m_FuPanYingLi.Iz.ToString();
            this.numberBox21.Text = Form01.m_data.m_FuPanYingLi.Pcr1.ToString();
            this.numberBox22.Text = Form01.m_data.m_FuPanYingLi.MinValue.ToString();
            // Equality passes. For example, Pcr1 = 120 and MinValue = 120 gives the "requirement
            // met" text, while 119.9 against 120 gives the "not met" text.
            if (Form01.m_data.m_FuPanYingLi.Pcr1 >= Form01.m_data.m_FuPanYingLi.MinValue)
            {
                label23.Text = "满足浮盘平面稳定性要求！";
            }
            else
            {
                label23.Text = "不满足浮盘平面稳定性要求！";
            }
        }

        /// <summary>
        /// Runs once when the form loads, because InitializeComponent attaches it to Load. It fills
        /// the input boxes from the model and then computes, so the results and the verdict are
        /// never left blank.
        /// </summary>
        private void Form32_Load(object sender, EventArgs e)
        {
            // Each assignment can raise that box's TextChanged handler. The handler parses the
            // same value back and recomputes, so the model may be recomputed several times during
            // load.
            this.numberBox11.Text = Form01.m_data.m_FuPanYingLi.b2.ToString();
            this.numberBox12.Text = Form01.m_data.m_FuPanYingLi.t2.ToString();
            this.numberBox13.Text = Form01.m_data.m_FuPanYingLi.b4.ToString();
            this.numberBox14.Text = Form01.m_data.m_FuPanYingLi.t4.ToString();
            this.numberBox15.Text = Form01.m_data.m_FuPanYingLi.hung1.ToString();
            this.numberBox16.Text = Form01.m_data.m_FuPanYingLi.hung2.ToString();
            this.numberBox17.Text = Form01.m_data.m_FuPanYingLi.hung3.ToString();
            this.numberBox18.Text = Form01.m_data.m_FuPanYingLi.hung4.ToString();
            this.numberBox19.Text = Form01.m_data.m_FuPanYingLi.n1.ToString();
            // This explicit compute and refresh guarantees one final pass. It covers the case
            // where no assignment above raised a handler or a handler's parse failed.
            Form01.m_data.m_FuPanYingLi.FuPanStabilityCompute();
            UpdateData();
        }

        /// <summary>
        /// Every input handler follows the same pattern: store the parsed value into one model
        /// field, recompute, then redisplay. Only the field and the box differ from one handler to
        /// the next.
        /// </summary>
        private void numberBox11_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Form01.m_data.m_FuPanYingLi.b2 = Convert.ToDouble(numberBox11.Text);
                Form01.m_data.m_FuPanYingLi.FuPanStabilityCompute();
                UpdateData();
            }
            catch
            {
                // A failed parse or compute is swallowed. The model keeps its last stored value
                // and the outputs keep showing the last successful result until the text parses
                // again.
                return;
            }
        }

        private void numberBox12_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Form01.m_data.m_FuPanYingLi.t2 = Convert.ToDouble(numberBox12.Text);
                Form01.m_data.m_FuPanYingLi.FuPanStabilityCompute();
                UpdateData();
            }
            catch
            {
                return;
            }
        }

        private void numberBox13_TextChanged(object sender, EventArgs e)
        {
            try
            {
               Form01.m_data.m_FuPanYingLi.b4 = Convert.ToDouble(numberBox13.Text);
                Form01.m_data.m_FuPanYingLi.FuPanStabilityCompute();
                UpdateData();
            }
            catch
            {
                return;
            }
        }
        private void numberBox14_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Form01.m_data.m_FuPanYingLi.t4 = Convert.ToDouble(numberBox14.Text);
                Form01.m_data.m_FuPanYingLi.FuPanStabilityCompute();
                UpdateData();
            }
            catch
            {
                return;
            }
        }
        private void numberBox15_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Form01.m_data.m_FuPanYingLi.hung1 = Convert.ToDouble(numberBox15.Text);
                Form01.m_data.m_FuPanYingLi.FuPanStabilityCompute();
                UpdateData();
            }
            catch
            {
                return;
            }
        }
        private void numberBox16_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Form01.m_data.m_FuPanYingLi.hung2 = Convert.ToDouble(numberBox16.Text);
                Form01.m_data.m_FuPanYingLi.FuPanStabilityCompute();
                UpdateData();
            }
            catch
            {
                return;
            }
        }
        private void numberBox17_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Form01.m_data.m_FuPanYingLi.hung3 = Convert.ToDouble(numberBox17.Text);
                Form01.m_data.m_FuPanYingLi.FuPanStabilityCompute();
                UpdateData();
            }
            catch
            {
                return;
            }
        }
        private void numberBox18_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Form01.m_data.m_FuPanYingLi.hung4 = Convert.ToDouble(numberBox18.Text);
                Form01.m_data.m_FuPanYingLi.FuPanStabilityCompute();
                UpdateData();
            }
            catch
            {
                return;
            }
        }
        private void numberBox19_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Form01.m_data.m_FuPanYingLi.n1 = Convert.ToDouble(numberBox19.Text);
                Form01.m_data.m_FuPanYingLi.FuPanStabilityCompute();
                UpdateData();
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, not from the finalizer
        /// path, and then lets the base Form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out two columns. The left column holds read-only results, and the right column
        /// holds the editable inputs wired to their handlers, with the last few result boxes below
        /// them. label23's placeholder text is replaced by UpdateData once the form loads.
        /// </summary>
        private void InitializeComponent()
        {
            numberBox7 = new NumberBox();
            numberBox6 = new NumberBox();
            numberBox5 = new NumberBox();
            label7 = new Label();
            label6 = new Label();
            label5 = new Label();
            numberBox4 = new NumberBox();
            label4 = new Label();
            numberBox3 = new NumberBox();
            label3 = new Label();
            numberBox2 = new NumberBox();
            label2 = new Label();
            numberBox1 = new NumberBox();
            label1 = new Label();
            label16 = new Label();
            numberBox8 = new NumberBox();
            numberBox9 = new NumberBox();
            label8 = new Label();
            numberBox10 = new NumberBox();
            label9 = new Label();
            numberBox11 = new NumberBox();
            label10 = new Label();
            numberBox12 = new NumberBox();
            label11 = new Label();
            numberBox13 = new NumberBox();
            label12 = new Label();
            numberBox14 = new NumberBox();
            label13 = new Label();
            numberBox15 = new NumberBox();
            label14 = new Label();
            numberBox16 = new NumberBox();
            label15 = new Label();
            numberBox17 = new NumberBox();
            label17 = new Label();
            numberBox18 = new NumberBox();
            label18 = new Label();
            numberBox19 = new NumberBox();
            label19 = new Label();
            numberBox20 = new NumberBox();
            label20 = new Label();
            numberBox21 = new NumberBox();
            label21 = new Label();
            numberBox22 = new NumberBox();
            label22 = new Label();
            label23 = new Label();
            label24 = new Label();
            this.SuspendLayout();
            // 
            // numberBox7
            // 
            this.numberBox7.Location = new System.Drawing.Point(227, 248);
            this.numberBox7.Name = "numberBox7";
            this.numberBox7.ReadOnly = true;
            this.numberBox7.Size = new System.Drawing.Size(100, 21);
            this.numberBox7.TabIndex = 85;
            // 
            // numberBox6
            // 
            this.numberBox6.Location = new System.Drawing.Point(227, 209);
            this.numberBox6.Name = "numberBox6";
            this.numberBox6.ReadOnly = true;
            this.numberBox6.Size = new System.Drawing.Size(100, 21);
            this.numberBox6.TabIndex = 83;
            // 
            // numberBox5
            // 
            this.numberBox5.Location = new System.Drawing.Point(227, 171);
            this.numberBox5.Name = "numberBox5";
            this.numberBox5.ReadOnly = true;
            this.numberBox5.Size = new System.Drawing.Size(100, 21);
            this.numberBox5.TabIndex = 81;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 251);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 12);
            this.label7.TabIndex = 84;
            this.label7.Text = "外边缘板厚度t3(mm)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 212);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(113, 12);
            this.label6.TabIndex = 82;
            this.label6.Text = "内边缘板厚度t1(mm)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 174);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(113, 12);
            this.label5.TabIndex = 80;
            this.label5.Text = "外边缘板宽度b3(mm)";
            // 
            // numberBox4
            // 
            this.numberBox4.Location = new System.Drawing.Point(227, 136);
            this.numberBox4.Name = "numberBox4";
            this.numberBox4.ReadOnly = true;
            this.numberBox4.Size = new System.Drawing.Size(100, 21);
            this.numberBox4.TabIndex = 79;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 12);
            this.label4.TabIndex = 78;
            this.label4.Text = "浮盘厚度t(mm)";
            // 
            // numberBox3
            // 
            this.numberBox3.Location = new System.Drawing.Point(227, 99);
            this.numberBox3.Name = "numberBox3";
            this.numberBox3.ReadOnly = true;
            this.numberBox3.Size = new System.Drawing.Size(100, 21);
            this.numberBox3.TabIndex = 77;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 12);
            this.label3.TabIndex = 76;
            this.label3.Text = "浮舱宽度b(mm)";
            // 
            // numberBox2
            // 
            this.numberBox2.Location = new System.Drawing.Point(227, 60);
            this.numberBox2.Name = "numberBox2";
            this.numberBox2.ReadOnly = true;
            this.numberBox2.Size = new System.Drawing.Size(100, 21);
            this.numberBox2.TabIndex = 73;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 139);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 12);
            this.label2.TabIndex = 74;
            this.label2.Text = "内边缘板宽度b1(mm)";
            // 
            // numberBox1
            // 
            this.numberBox1.Location = new System.Drawing.Point(227, 24);
            this.numberBox1.Name = "numberBox1";
            this.numberBox1.ReadOnly = true;
            this.numberBox1.Size = new System.Drawing.Size(100, 21);
            this.numberBox1.TabIndex = 75;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(209, 12);
            this.label1.TabIndex = 72;
            this.label1.Text = "浮舱截面重心至罐中心轴的距离Rc(mm)";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 290);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(89, 12);
            this.label16.TabIndex = 91;
            this.label16.Text = "弹性模量E(MPa)";
            // 
            // numberBox8
            // 
            this.numberBox8.Location = new System.Drawing.Point(227, 287);
            this.numberBox8.Name = "numberBox8";
            this.numberBox8.ReadOnly = true;
            this.numberBox8.Size = new System.Drawing.Size(100, 21);
            this.numberBox8.TabIndex = 90;
            // 
            // numberBox9
            // 
            this.numberBox9.Location = new System.Drawing.Point(227, 326);
            this.numberBox9.Name = "numberBox9";
            this.numberBox9.ReadOnly = true;
            this.numberBox9.Size = new System.Drawing.Size(100, 21);
            this.numberBox9.TabIndex = 93;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 329);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 92;
            this.label8.Text = "浮盘外径(mm)";
            // 
            // numberBox10
            // 
            this.numberBox10.Location = new System.Drawing.Point(227, 362);
            this.numberBox10.Name = "numberBox10";
            this.numberBox10.ReadOnly = true;
            this.numberBox10.Size = new System.Drawing.Size(100, 21);
            this.numberBox10.TabIndex = 95;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 365);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 12);
            this.label9.TabIndex = 94;
            this.label9.Text = "浮盘内径(mm)";
            // 
            // numberBox11
            // 
            this.numberBox11.Location = new System.Drawing.Point(521, 24);
            this.numberBox11.Name = "numberBox11";
            this.numberBox11.Size = new System.Drawing.Size(100, 21);
            this.numberBox11.TabIndex = 97;
            this.numberBox11.TextChanged += new System.EventHandler(this.numberBox11_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(378, 27);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(113, 12);
            this.label10.TabIndex = 96;
            this.label10.Text = "上浮舱板宽度b2(mm)";
            // 
            // numberBox12
            // 
            this.numberBox12.Location = new System.Drawing.Point(521, 61);
            this.numberBox12.Name = "numberBox12";
            this.numberBox12.Size = new System.Drawing.Size(100, 21);
            this.numberBox12.TabIndex = 99;
            this.numberBox12.TextChanged += new System.EventHandler(this.numberBox12_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(378, 64);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(113, 12);
            this.label11.TabIndex = 98;
            this.label11.Text = "上浮舱板厚度t2(mm)";
            // 
            // numberBox13
            // 
            this.numberBox13.Location = new System.Drawing.Point(521, 96);
            this.numberBox13.Name = "numberBox13";
            this.numberBox13.Size = new System.Drawing.Size(100, 21);
            this.numberBox13.TabIndex = 101;
            this.numberBox13.TextChanged += new System.EventHandler(this.numberBox13_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(378, 99);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(113, 12);
            this.label12.TabIndex = 100;
            this.label12.Text = "下浮舱板宽度b4(mm)";
            // 
            // numberBox14
            // 
            this.numberBox14.Location = new System.Drawing.Point(521, 134);
            this.numberBox14.Name = "numberBox14";
            this.numberBox14.Size = new System.Drawing.Size(100, 21);
            this.numberBox14.TabIndex = 103;
            this.numberBox14.TextChanged += new System.EventHandler(this.numberBox14_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(378, 137);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(113, 12);
            this.label13.TabIndex = 102;
            this.label13.Text = "下浮舱板厚度t4(mm)";
            // 
            // numberBox15
            // 
            this.numberBox15.Location = new System.Drawing.Point(521, 173);
            this.numberBox15.Name = "numberBox15";
            this.numberBox15.Size = new System.Drawing.Size(100, 21);
            this.numberBox15.TabIndex = 105;
            this.numberBox15.TextChanged += new System.EventHandler(this.numberBox15_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(378, 176);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(71, 12);
            this.label14.TabIndex = 104;
            this.label14.Text = "折减系数η1";
            // 
            // numberBox16
            // 
            this.numberBox16.Location = new System.Drawing.Point(521, 212);
            this.numberBox16.Name = "numberBox16";
            this.numberBox16.Size = new System.Drawing.Size(100, 21);
            this.numberBox16.TabIndex = 107;
            this.numberBox16.TextChanged += new System.EventHandler(this.numberBox16_TextChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(378, 215);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 12);
            this.label15.TabIndex = 106;
            this.label15.Text = "折减系数η2";
            // 
            // numberBox17
            // 
            this.numberBox17.Location = new System.Drawing.Point(521, 248);
            this.numberBox17.Name = "numberBox17";
            this.numberBox17.Size = new System.Drawing.Size(100, 21);
            this.numberBox17.TabIndex = 109;
            this.numberBox17.TextChanged += new System.EventHandler(this.numberBox17_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(378, 251);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(71, 12);
            this.label17.TabIndex = 108;
            this.label17.Text = "折减系数η3";
            // 
            // numberBox18
            // 
            this.numberBox18.Location = new System.Drawing.Point(521, 287);
            this.numberBox18.Name = "numberBox18";
            this.numberBox18.Size = new System.Drawing.Size(100, 21);
            this.numberBox18.TabIndex = 111;
            this.numberBox18.TextChanged += new System.EventHandler(this.numberBox18_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(378, 290);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(71, 12);
            this.label18.TabIndex = 110;
            this.label18.Text = "折减系数η4";
            // 
            // numberBox19
            // 
            this.numberBox19.Location = new System.Drawing.Point(521, 326);
            this.numberBox19.Name = "numberBox19";
            this.numberBox19.Size = new System.Drawing.Size(100, 21);
            this.numberBox19.TabIndex = 113;
            this.numberBox19.TextChanged += new System.EventHandler(this.numberBox19_TextChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(378, 329);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(101, 12);
            this.label19.TabIndex = 112;
            this.label19.Text = "整体稳定安全系数";
            // 
            // numberBox20
            // 
            this.numberBox20.Location = new System.Drawing.Point(521, 362);
            this.numberBox20.Name = "numberBox20";
            this.numberBox20.ReadOnly = true;
            this.numberBox20.Size = new System.Drawing.Size(100, 21);
            this.numberBox20.TabIndex = 115;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(378, 365);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(83, 12);
            this.label20.TabIndex = 114;
            this.label20.Text = "惯性矩Iz(mm4)";
            // 
            // numberBox21
            // 
            this.numberBox21.Location = new System.Drawing.Point(227, 402);
            this.numberBox21.Name = "numberBox21";
            this.numberBox21.ReadOnly = true;
            this.numberBox21.Size = new System.Drawing.Size(100, 21);
            this.numberBox21.TabIndex = 117;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 405);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(173, 24);
            this.label21.TabIndex = 116;
            this.label21.Text = "浮舱在圆环平面内临界失稳载荷\r\n(Mpa×mm)";
            // 
            // numberBox22
            // 
            this.numberBox22.Location = new System.Drawing.Point(521, 402);
            this.numberBox22.Name = "numberBox22";
            this.numberBox22.ReadOnly = true;
            this.numberBox22.Size = new System.Drawing.Size(100, 21);
            this.numberBox22.TabIndex = 119;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(378, 405);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(125, 24);
            this.label22.TabIndex = 118;
            this.label22.Text = "n1×Nr×2τ/（1+τ）\r\n(Mpa×mm)";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(78, 451);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(47, 12);
            this.label23.TabIndex = 121;
            this.label23.Text = "label23";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point(12, 451);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(41, 12);
            this.label24.TabIndex = 120;
            this.label24.Text = "结论：";
            // 
            // Form32
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 488);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.numberBox22);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.numberBox21);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.numberBox20);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.numberBox19);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.numberBox18);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.numberBox17);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.numberBox16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.numberBox15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.numberBox14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.numberBox13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.numberBox12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.numberBox11);
            this.Controls.Add(this.label10);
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
            this.Name = "Form32";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "浮盘整体稳定性计算--A浮舱在圆环平面内临界失稳";
            this.Load += new System.EventHandler(this.Form32_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
