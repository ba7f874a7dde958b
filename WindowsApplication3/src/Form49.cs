/*
 * Loads the material names for the current standard from an Access database and offers them as rib
 * and cover-plate materials. It then shows the anchor-bolt chair inputs, intermediate values and
 * three pass/fail checks held in the static Form01.m_data. Every editable box and combo follows
 * the same cycle: write the value into m_LuoShuanZuoPara, recompute where needed, then call
 * FillAll to redraw everything. Load must fill the combo lists before FillAll runs, because
 * FillAll selects materials by their stored names. The form keeps no numeric state of its own, so
 * other forms reading m_data see each edit at once.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using WindowsApplication3.Properties;



namespace WindowsApplication3
{
	/// <summary>
	/// Form49 的摘要说明。
	/// </summary>
	public class Form49 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Inputs and results are kept in Form01.m_data, not in this form. The form edits those
		/// fields, triggers LuoShuanZuoCal and shows pass or fail for the rib, cover plate and
		/// shell.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// panel1 holds the tank and bolt properties, which are read-only apart from the two
		/// material combos. panel3 holds the editable dimensions a to tr, and panel4 the edge
		/// distance and bolt load. panel5 holds the rib check, and panel6 the cover-plate and shell
		/// checks.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ComboBox comboBox_jinban;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// numberBoxPf is the only editable box outside panel3. It writes
		/// m_LuoShuanZuoPara.disReal.
		/// </summary>
		private NumberBox numberBoxPf;
		private System.Windows.Forms.Label label9;
		private NumberBox numberBoxFb;
		private System.Windows.Forms.Label label11;
		private NumberBox numberBoxPi;
		private System.Windows.Forms.Label label3;
		private NumberBox numberBoxW3;
		private NumberBox numberBoxW2;
		private System.Windows.Forms.Label label1;
		private NumberBox numberBoxW1;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label10;
		private NumberBox numberBox_xiaojing;
		private NumberBox numberBox_Fl;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private NumberBox numberBox6;
		private System.Windows.Forms.Label label13;
		private NumberBox numberBox_t;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label6;
		private NumberBox numberBox_R;
		private NumberBox numberBox_tr;
		private NumberBox numberBox_v;
		private NumberBox numberBox_m;
		private NumberBox numberBox_j;
		private NumberBox numberBox_h;
		private NumberBox numberBox_g;
		private NumberBox numberBox_e;
		private NumberBox numberBox_d;
		private NumberBox numberBox_c;
		private NumberBox numberBox_b;
		private NumberBox numberBox_a;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.TextBox textBox_mat_luoshuan;
		private System.Windows.Forms.TextBox textBox_mat_biban;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.BindingSource bindingSource1;
		private _50341DataSet _50341DataSet;
		private WindowsApplication3._50341DataSetTableAdapters.matlibTableAdapter matlibTableAdapter;
		private System.Windows.Forms.ComboBox comboBox_gaiban;
		private NumberBox numberBox_jinbanTanmo;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Label label34;
		private NumberBox numberBox3;
		private System.Windows.Forms.Label label33;
		private NumberBox numberBox2;
		private System.Windows.Forms.Label label32;
		private NumberBox numberBox1;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.Button button_Jinban_xuyong_c;
		private System.Windows.Forms.Label label2;
		private NumberBox numberBox4;
		private System.Windows.Forms.Label label_result1;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Button button9;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label_result3;
		private NumberBox numberBox8;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Button button11;
		private System.Windows.Forms.Label label39;
		private NumberBox numberBox7;
		private System.Windows.Forms.Button button10;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label_result2;
		private System.Windows.Forms.Label label36;
		private NumberBox numberBox5;
		private System.Windows.Forms.Button button8;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Splitter splitter2;



		
		/// <summary>
		/// InitializeComponent sets no Text on the number boxes, so no TextChanged handler runs
		/// before Load.
		/// </summary>
		public Form49()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}


		
		private void bindingSource1_CurrentChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Loads the material names for the current standard into both material combos, then fills
		/// the typed dataset and shows the stored values.
		/// </summary>
		private void Form49_Load(object sender, System.EventArgs e)
		{
			// The database file is looked up as 50341.mdb inside m_sysPath. The Jet 4.0 OLE DB
			// provider has no 64-bit version, so this only opens in a 32-bit process.
			OleDbConnection mycon = new OleDbConnection("Provider=Microsoft.Jet.OleDb.4.0;" + "Data Source=" + Form01.m_data.m_sysPath+"\\50341.mdb");
			// If the file is missing, Open throws and Load stops here, leaving both combos empty
			// and FillAll not called.
			mycon.Open();
			//从数据库中得到相应的材料属性。
			OleDbCommand MyOleDbCommand_biban = new OleDbCommand("select 材料名称 from matlib where 使用标准 = ?", mycon);
			// OLE DB binds "?" by position, so the parameter name is ignored and only the order
			// matters. A null standard becomes a string so the command still gets a value.
			MyOleDbCommand_biban.Parameters.AddWithValue("@standard", Form01.m_data.m_sUsedStandard ?? "");
			OleDbDataReader reader = MyOleDbCommand_biban.ExecuteReader();
			// Clearing first keeps the lists from growing if Load runs again on the same instance.
			comboBox_jinban.Items.Clear();
			comboBox_gaiban.Items.Clear();
			// Each row adds one name to both lists, so a name stored twice in matlib appears
			// twice. A DBNull name makes the string cast throw.
			while (reader.Read())
			{
				// Rib and cover plate choose from the same list of materials.
				comboBox_jinban.Items.Add((string)reader["材料名称"]);
				comboBox_gaiban.Items.Add((string)reader["材料名称"]);
			}
			// The reader and connection are closed only on this path; nothing here runs if the
			// loop throws.
			MyOleDbCommand_biban.Dispose();
			reader.Close();
			mycon.Close();
			// matlibTableAdapter has ClearBeforeFill set, so reopening the form replaces the
			// matlib rows instead of appending them.
			matlibTableAdapter.Fill(this._50341DataSet.matlib);
			// FillAll sets the material combo texts, which can raise SelectedIndexChanged. The
			// handlers call FillAll again. This settles once the selection matches the stored
			// name.
			this.FillAll();
		}


		/// <summary>
		/// FillAll rewrites every box and verdict from Form01.m_data and computes nothing itself.
		/// Setting a box to the text it already shows raises no TextChanged, so the handlers it
		/// re-enters stop after one nested pass.
		/// </summary>
		private void FillAll()
		{
			// When called from Load the editable boxes are still empty. Each assignment below
			// therefore changes the text and runs that box's handler, which stores the same value,
			// recalculates and calls FillAll again. The nesting goes one level deeper for every
			// editable box that is still empty. On later calls most boxes already match and raise
			// nothing.
			this.numberBox_a.Text = Form01.m_data.m_LuoShuanZuoPara.a.ToString();
			this.numberBox_b.Text = Form01.m_data.m_LuoShuanZuoPara.b.ToString();
			this.numberBox_c.Text = Form01.m_data.m_LuoShuanZuoPara.c.ToString();
			this.numberBox_d.Text = Form01.m_data.m_LuoShuanZuoPara.d.ToString();
			this.numberBox_e.Text = Form01.m_data.m_LuoShuanZuoPara.e.ToString();
			this.numberBox_g.Text = Form01.m_data.m_LuoShuanZuoPara.g.ToString();
			this.numberBox_h.Text = Form01.m_data.m_LuoShuanZuoPara.h.ToString();
			this.numberBox_j.Text = Form01.m_data.m_LuoShuanZuoPara.j.ToString();
			this.numberBox_m.Text = Form01.m_data.m_LuoShuanZuoPara.m.ToString();
			this.numberBox_v.Text = Form01.m_data.m_LuoShuanZuoPara.v.ToString();
			this.numberBox_tr.Text = Form01.m_data.m_LuoShuanZuoPara.tr.ToString();
			// m_D is converted to a radius in mm. For example, m_D = 20 gives 20 * 1000 / 2 =
			// 10000.
			this.numberBox_R.Text = (Form01.m_data.m_D * 1000.0 / 2.0).ToString();
			// m_Tbottom is shown as stored, with no unit conversion, unlike R above.
			this.numberBox_t.Text = Form01.m_data.m_Tbottom.ToString();
			this.textBox_mat_biban.Text = Form01.m_data.myAL[0].m_mat;
			// This bottom-course allowable stress is also the [σ]S limit in the shell local stress
			// check below.
			this.numberBoxFb.Text = Form01.m_data.myAL[0].m_ditaD.ToString(); //壁板材料的许用应力
			this.textBox_mat_luoshuan.Text = Form01.m_data.m_LuoShuanMat;
			this.numberBox_Fl.Text = Form01.m_data.m_LuoShuanRelb0.ToString();
			this.textBox1.Text = Form01.m_data.m_LuoShuanType;
			this.numberBox_xiaojing.Text = Form01.m_data.m_LuoWenXiaoJing.ToString();


			// Setting the text of this DropDownList combo selects the matching item. If the index
			// changes, comboBox_jinban_SelectedIndexChanged runs before the next two lines, so
			// they read the freshly looked-up allowable stress and modulus.
			this.comboBox_jinban.Text = Form01.m_data.m_LuoShuanZuoPara.matJinban;
			this.numberBoxPi.Text = Form01.m_data.m_LuoShuanZuoPara.JinbanXuYong.ToString();
			this.numberBox_jinbanTanmo.Text = Form01.m_data.m_LuoShuanZuoPara.JinbanTanMo.ToString();

			// Works the same way as the rib combo. A changed selection refreshes GaibanXuYong
			// before numberBox6 reads it on the next line.
			this.comboBox_gaiban.Text = Form01.m_data.m_LuoShuanZuoPara.matGaiban;
			this.numberBox6.Text = Form01.m_data.m_LuoShuanZuoPara.GaibanXuYong.ToString();

			// disReal was typed by the user, so this assignment normally matches the box text and
			// raises nothing. A different number format, such as "5.0" written back as "5", runs
			// numberBoxPf_TextChanged once more with the same value.
			this.numberBoxPf.Text = Form01.m_data.m_LuoShuanZuoPara.disReal.ToString();//设计值
			this.numberBoxW1.Text = Form01.m_data.m_LuoShuanZuoPara.disMin.ToString();//螺栓孔边缘距顶板外缘的最小值
			this.numberBoxW2.Text = Form01.m_data.m_LuoShuanZuoPara.P.ToString();//螺栓拉应力

			this.numberBoxW3.Text = Form01.m_data.m_LuoShuanZuoPara.jinbanCompressiveStress.ToString();//筋板压应力 σG

			this.numberBox1.Text = Form01.m_data.m_LuoShuanZuoPara.λ.ToString();  //细长比
			this.numberBox2.Text = Form01.m_data.m_LuoShuanZuoPara.λc.ToString();//临界细长比

			this.numberBox3.Text = Form01.m_data.m_LuoShuanZuoPara.xishu.ToString();//系数
			this.numberBox4.Text = Form01.m_data.m_LuoShuanZuoPara.jinban_xuyongσc.ToString();//筋板许用压应力。

			// The formula image follows the slenderness branch. λ equal to λc uses formula 7, and
			// any larger λ uses formula 8.
			if (Form01.m_data.m_LuoShuanZuoPara.λ <= Form01.m_data.m_LuoShuanZuoPara.λc)
			{
				this.button_Jinban_xuyong_c.BackgroundImage = global::WindowsApplication3.Properties.Resources.螺栓座公式7;
			}
			else
			{
				this.button_Jinban_xuyong_c.BackgroundImage = global::WindowsApplication3.Properties.Resources.螺栓座公式8;
			}

			// The rib passes when its allowable compressive stress is at least the computed
			// stress, so equality passes.
			if (Form01.m_data.m_LuoShuanZuoPara.jinban_xuyongσc >=  Form01.m_data.m_LuoShuanZuoPara.jinbanCompressiveStress)
			{
				this.label_result1.Text = "因为 [σ]c>=σG, 筋板合格. ";
				this.label_result1.ForeColor = Color.Green;
			}
			else
			{
				this.label_result1.Text = "因为 [σ]c<σG, 筋板厚度不合格.";
				this.label_result1.ForeColor = Color.Red;
			}

			this.numberBox5.Text = Form01.m_data.m_LuoShuanZuoPara.gaiban_xuyongσz.ToString();//盖板许用应力σz 
			// The cover plate's allowable stress from the material lookup is compared with the
			// computed σz. Equality passes.
			if(Form01.m_data.m_LuoShuanZuoPara.GaibanXuYong >=  Form01.m_data.m_LuoShuanZuoPara.gaiban_xuyongσz )
			{
				this.label_result2.Text = " 因为 [σ]z>=σz, 盖板合格. ";
				this.label_result2.ForeColor = Color.Green;
			}
			else
			{
				this.label_result2.Text = "因为 [σ]z<σz, 盖板厚度不合格. ";
				this.label_result2.ForeColor = Color.Red;
			}


			// Z and the local stress below are results of LuoShuanZuoCal; this form only displays
			// them.
			this.numberBox7.Text = Form01.m_data.m_LuoShuanZuoPara.Z.ToString();
			this.numberBox8.Text = Form01.m_data.m_LuoShuanZuoPara.biban_jubuσs.ToString();
			// The shell limit comes from myAL[0], the first course. Equality passes.
			if(Form01.m_data.myAL[0].m_ditaD  >= Form01.m_data.m_LuoShuanZuoPara.biban_jubuσs )
			{
				this.label_result3.Text = " 因为 [σ]S>=σS, 局部应力合格. ";
				this.label_result3.ForeColor = Color.Green;
			}
			else
			{
				this.label_result3.Text = "因为 [σ]S<σS, 局部应力不合格. ";
				this.label_result3.ForeColor = Color.Red;
			}


		}

		/// <summary>
		/// Changing the rib material looks up its allowable stress and modulus at design
		/// temperature. The ref arguments write them straight into m_LuoShuanZuoPara, and the rib
		/// results are recalculated from them before the redisplay.
		/// </summary>
		private void comboBox_jinban_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			 //选筋板材料
			Form01.m_data.m_LuoShuanZuoPara.matJinban = comboBox_jinban.Text;
			Form01.m_data.CalMatXuYongTanMoByDesign(Form01.m_data.m_LuoShuanZuoPara.matJinban,ref  Form01.m_data.m_LuoShuanZuoPara.JinbanXuYong,ref Form01.m_data.m_LuoShuanZuoPara.JinbanTanMo);
			Form01.m_data.LuoShuanZuoCal();
			// FillAll sets comboBox_jinban.Text to the name just stored, so the selection is
			// unchanged and this handler is not raised again.
			FillAll();
		}

		/// <summary>
		/// Changing the cover-plate material also updates GaibanXuYong through ref. The cover-plate
		/// verdict reads that field directly, so it changes on the redisplay.
		/// </summary>
		private void comboBox_gaiban_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//选盖板材料
			Form01.m_data.m_LuoShuanZuoPara.matGaiban = comboBox_gaiban.Text;
			// GaibanTanMo is filled as well, but FillAll has no box that shows a cover-plate
			// modulus.
			Form01.m_data.CalMatXuYongTanMoByDesign(Form01.m_data.m_LuoShuanZuoPara.matGaiban, ref Form01.m_data.m_LuoShuanZuoPara.GaibanXuYong, ref Form01.m_data.m_LuoShuanZuoPara.GaibanTanMo);
			// FillAll redraws numberBox6 and label_result2 from the new GaibanXuYong. No other
			// stored result changes here, because LuoShuanZuoCal is not called.
			FillAll();
		}






		private void numberBox_a_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				#region 如果为小数点判断代码
				// A trailing decimal point is left alone. "12." would parse as 12, and FillAll
				// would then write back "12", dropping the point while the user is still typing.
				int loc = numberBox_a.Text.Trim().LastIndexOf(".");
				// A lone "." gives loc 0 and length 1, so it returns as well. "1.5" gives loc 1
				// and length 3 and goes on to be parsed.
				if (loc > -1 && loc + 1 == numberBox_a.Text.Trim().Length) { return; }
				#endregion


				// Parsing uses the current culture. For example, "1.50" is stored as 1.5. FillAll
				// then writes "1.5" back, which runs this handler once more with the same value,
				// and that pass raises nothing further.
				Form01.m_data.m_LuoShuanZuoPara.a = System.Convert.ToDouble(this.numberBox_a.Text);
				// The order is store, recalculate, redisplay. Calling FillAll first would show
				// results from the previous value.
				Form01.m_data.LuoShuanZuoCal();
				FillAll();
			}
			catch (System.Exception error)
			{ 
			}


		}

		/// <summary>
		/// This handler and the ones below, through numberBox_tr_TextChanged, differ from
		/// numberBox_a_TextChanged only in the box they read and the m_LuoShuanZuoPara field they
		/// write. The guard, error handling and call order are the same.
		/// </summary>
		private void numberBox_b_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				#region 如果为小数点判断代码
				int loc = numberBox_b.Text.Trim().LastIndexOf(".");
				if (loc > -1 && loc + 1 == numberBox_b.Text.Trim().Length) { return; }
				#endregion

				Form01.m_data.m_LuoShuanZuoPara.b = System.Convert.ToDouble(this.numberBox_b.Text);
				Form01.m_data.LuoShuanZuoCal();
				FillAll();
			}
			catch (System.Exception error) { }
		}

		private void numberBox_c_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				#region 如果为小数点判断代码
				int loc = numberBox_c.Text.Trim().LastIndexOf(".");
				if (loc > -1 && loc + 1 == numberBox_c.Text.Trim().Length) { return; }
				#endregion

				Form01.m_data.m_LuoShuanZuoPara.c = System.Convert.ToDouble(this.numberBox_c.Text);
				Form01.m_data.LuoShuanZuoCal();
				FillAll();
			}
			catch (System.Exception error) { }
		}

		private void numberBox_d_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				#region 如果为小数点判断代码
				int loc = numberBox_d.Text.Trim().LastIndexOf(".");
				if (loc > -1 && loc + 1 == numberBox_d.Text.Trim().Length) { return; }
				#endregion

				Form01.m_data.m_LuoShuanZuoPara.d = System.Convert.ToDouble(this.numberBox_d.Text);
				Form01.m_data.LuoShuanZuoCal();
				FillAll();
			}
			catch (System.Exception error) { }
		}

		private void numberBox_e_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				#region 如果为小数点判断代码
				int loc = numberBox_e.Text.Trim().LastIndexOf(".");
				if (loc > -1 && loc + 1 == numberBox_e.Text.Trim().Length) { return; }
				#endregion

				Form01.m_data.m_LuoShuanZuoPara.e = System.Convert.ToDouble(this.numberBox_e.Text);
				Form01.m_data.LuoShuanZuoCal();
				FillAll();
			}
			catch (System.Exception error) { }
		}

		private void numberBox_g_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				#region 如果为小数点判断代码
				int loc = numberBox_g.Text.Trim().LastIndexOf(".");
				if (loc > -1 && loc + 1 == numberBox_g.Text.Trim().Length) { return; }
				#endregion

				Form01.m_data.m_LuoShuanZuoPara.g = System.Convert.ToDouble(this.numberBox_g.Text);
				Form01.m_data.LuoShuanZuoCal();
				FillAll();
			}
			catch (System.Exception error) { }
		}

		private void numberBox_h_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				#region 如果为小数点判断代码
				int loc = numberBox_h.Text.Trim().LastIndexOf(".");
				if (loc > -1 && loc + 1 == numberBox_h.Text.Trim().Length) { return; }
				#endregion

				Form01.m_data.m_LuoShuanZuoPara.h = System.Convert.ToDouble(this.numberBox_h.Text);
				Form01.m_data.LuoShuanZuoCal();
				FillAll();
			}
			catch (System.Exception error) { }
		}

		private void numberBox_j_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				#region 如果为小数点判断代码
				int loc = numberBox_j.Text.Trim().LastIndexOf(".");
				if (loc > -1 && loc + 1 == numberBox_j.Text.Trim().Length) { return; }
				#endregion

				Form01.m_data.m_LuoShuanZuoPara.j = System.Convert.ToDouble(this.numberBox_j.Text);
				Form01.m_data.LuoShuanZuoCal();
				FillAll();
			}
			catch (System.Exception error) { }
		}

		private void numberBox_m_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				#region 如果为小数点判断代码
				int loc = numberBox_m.Text.Trim().LastIndexOf(".");
				if (loc > -1 && loc + 1 == numberBox_m.Text.Trim().Length) { return; }
				#endregion

				Form01.m_data.m_LuoShuanZuoPara.m = System.Convert.ToDouble(this.numberBox_m.Text);
				Form01.m_data.LuoShuanZuoCal();
				FillAll();
			}
			catch (System.Exception error) { }
		}

		private void numberBox_v_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				#region 如果为小数点判断代码
				int loc = numberBox_v.Text.Trim().LastIndexOf(".");
				if (loc > -1 && loc + 1 == numberBox_v.Text.Trim().Length) { return; }
				#endregion

				Form01.m_data.m_LuoShuanZuoPara.v = System.Convert.ToDouble(this.numberBox_v.Text);
				Form01.m_data.LuoShuanZuoCal();
				FillAll();
			}
			catch (System.Exception error) { }
		}

		/// <summary>
		/// tr is the last panel3 dimension that FillAll writes, so during the first fill from Load
		/// this handler runs at the deepest level of nesting.
		/// </summary>
		private void numberBox_tr_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				#region 如果为小数点判断代码
				int loc = numberBox_tr.Text.Trim().LastIndexOf(".");
				if (loc > -1 && loc + 1 == numberBox_tr.Text.Trim().Length) { return; }
				#endregion

				Form01.m_data.m_LuoShuanZuoPara.tr = System.Convert.ToDouble(this.numberBox_tr.Text);
				Form01.m_data.LuoShuanZuoCal();
				FillAll();
			}
			catch (System.Exception error) { }
		}

		private void panel4_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{

		}

		private void panel5_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{

		}

		/// <summary>
		/// disReal is the user-entered actual distance. It is shown next to the minimum disMin in
		/// numberBoxW1.
		/// </summary>
		private void numberBoxPf_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				#region 如果为小数点判断代码
				int loc = numberBoxPf.Text.Trim().LastIndexOf(".");
				if (loc > -1 && loc + 1 == numberBoxPf.Text.Trim().Length) { return; }
				#endregion

				// Uses the same trailing-dot guard and dropped exceptions as the panel3 handlers.
				// disMin and P in the neighbouring boxes come from LuoShuanZuoCal.
				Form01.m_data.m_LuoShuanZuoPara.disReal  = System.Convert.ToDouble(this.numberBoxPf.Text);
				Form01.m_data.LuoShuanZuoCal();
				FillAll();
			}
			catch (System.Exception error) { }
		}

		/// <summary>
		/// Forms shown with ShowDialog are not disposed when they close, so the using block
		/// releases the dialog.
		/// </summary>
		private void button8_Click(object sender, EventArgs e)
		{
			// Opens the chair dimension sketch as a modal dialog; this form waits until it closes.
			using (Form49_map f = new Form49_map())
				f.ShowDialog();
			    
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components owns bindingSource1 and toolTip1, both created with it in
			// InitializeComponent, so disposing it releases them too.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Wires TextChanged only for the eleven panel3 boxes and numberBoxPf, SelectedIndexChanged
		/// for the two combos, and Load. Every other number box is read-only and only written by
		/// FillAll. Both combos use DropDownList, so only names loaded from matlib can be chosen.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panel1 = new System.Windows.Forms.Panel();
			this.numberBox_jinbanTanmo = new NumberBox();
			this.label27 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.comboBox_gaiban = new System.Windows.Forms.ComboBox();
			this.label25 = new System.Windows.Forms.Label();
			this.textBox_mat_luoshuan = new System.Windows.Forms.TextBox();
			this.textBox_mat_biban = new System.Windows.Forms.TextBox();
			this.numberBox_R = new NumberBox();
			this.comboBox_jinban = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.numberBoxFb = new NumberBox();
			this.label11 = new System.Windows.Forms.Label();
			this.numberBoxPi = new NumberBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.numberBox_xiaojing = new NumberBox();
			this.numberBox_Fl = new NumberBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.numberBox6 = new NumberBox();
			this.label13 = new System.Windows.Forms.Label();
			this.numberBox_t = new NumberBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.panel3 = new System.Windows.Forms.Panel();
			this.button8 = new System.Windows.Forms.Button();
			this.numberBox_tr = new NumberBox();
			this.numberBox_v = new NumberBox();
			this.numberBox_m = new NumberBox();
			this.numberBox_j = new NumberBox();
			this.numberBox_h = new NumberBox();
			this.numberBox_g = new NumberBox();
			this.numberBox_e = new NumberBox();
			this.numberBox_d = new NumberBox();
			this.numberBox_c = new NumberBox();
			this.numberBox_b = new NumberBox();
			this.numberBox_a = new NumberBox();
			this.label24 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.panel4 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.button3 = new System.Windows.Forms.Button();
			this.label29 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.label28 = new System.Windows.Forms.Label();
			this.numberBoxW1 = new NumberBox();
			this.numberBoxW2 = new NumberBox();
			this.numberBoxPf = new NumberBox();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this._50341DataSet = new _50341DataSet();
			this.matlibTableAdapter = new WindowsApplication3._50341DataSetTableAdapters.matlibTableAdapter();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panel5 = new System.Windows.Forms.Panel();
			this.label_result1 = new System.Windows.Forms.Label();
			this.numberBox4 = new NumberBox();
			this.button_Jinban_xuyong_c = new System.Windows.Forms.Button();
			this.button7 = new System.Windows.Forms.Button();
			this.button6 = new System.Windows.Forms.Button();
			this.button5 = new System.Windows.Forms.Button();
			this.label34 = new System.Windows.Forms.Label();
			this.numberBox3 = new NumberBox();
			this.label33 = new System.Windows.Forms.Label();
			this.numberBox2 = new NumberBox();
			this.label32 = new System.Windows.Forms.Label();
			this.numberBox1 = new NumberBox();
			this.label31 = new System.Windows.Forms.Label();
			this.button4 = new System.Windows.Forms.Button();
			this.label30 = new System.Windows.Forms.Label();
			this.numberBoxW3 = new NumberBox();
			this.panel6 = new System.Windows.Forms.Panel();
			this.label_result3 = new System.Windows.Forms.Label();
			this.numberBox8 = new NumberBox();
			this.label40 = new System.Windows.Forms.Label();
			this.button11 = new System.Windows.Forms.Button();
			this.label39 = new System.Windows.Forms.Label();
			this.numberBox7 = new NumberBox();
			this.button10 = new System.Windows.Forms.Button();
			this.label38 = new System.Windows.Forms.Label();
			this.label_result2 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.numberBox5 = new NumberBox();
			this.button9 = new System.Windows.Forms.Button();
			this.label35 = new System.Windows.Forms.Label();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.panel1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._50341DataSet)).BeginInit();
			this.panel5.SuspendLayout();
			this.panel6.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.numberBox_jinbanTanmo);
			this.panel1.Controls.Add(this.label27);
			this.panel1.Controls.Add(this.textBox1);
			this.panel1.Controls.Add(this.label26);
			this.panel1.Controls.Add(this.comboBox_gaiban);
			this.panel1.Controls.Add(this.label25);
			this.panel1.Controls.Add(this.textBox_mat_luoshuan);
			this.panel1.Controls.Add(this.textBox_mat_biban);
			this.panel1.Controls.Add(this.numberBox_R);
			this.panel1.Controls.Add(this.comboBox_jinban);
			this.panel1.Controls.Add(this.label12);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.numberBoxFb);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.numberBoxPi);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.numberBox_xiaojing);
			this.panel1.Controls.Add(this.numberBox_Fl);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.numberBox6);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Controls.Add(this.numberBox_t);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Location = new System.Drawing.Point(13, 242);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(321, 350);
			this.panel1.TabIndex = 0;
			// 
			// numberBox_jinbanTanmo
			// 
			this.numberBox_jinbanTanmo.Location = new System.Drawing.Point(208, 265);
			this.numberBox_jinbanTanmo.Name = "numberBox_jinbanTanmo";
			this.numberBox_jinbanTanmo.ReadOnly = true;
			this.numberBox_jinbanTanmo.Size = new System.Drawing.Size(100, 21);
			this.numberBox_jinbanTanmo.TabIndex = 141;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(81, 269);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(119, 12);
			this.label27.TabIndex = 140;
			this.label27.Text = "筋板弹性模量Et(MPa)";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(208, 162);
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.Size = new System.Drawing.Size(100, 21);
			this.textBox1.TabIndex = 139;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(123, 165);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(77, 12);
			this.label26.TabIndex = 138;
			this.label26.Text = "地脚螺栓规格";
			// 
			// comboBox_gaiban
			// 
			this.comboBox_gaiban.DisplayMember = "材料名称";
			this.comboBox_gaiban.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_gaiban.FormattingEnabled = true;
			this.comboBox_gaiban.Location = new System.Drawing.Point(208, 291);
			this.comboBox_gaiban.Name = "comboBox_gaiban";
			this.comboBox_gaiban.Size = new System.Drawing.Size(101, 20);
			this.comboBox_gaiban.TabIndex = 137;
			this.comboBox_gaiban.SelectedIndexChanged += new System.EventHandler(this.comboBox_gaiban_SelectedIndexChanged);
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(147, 217);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(53, 12);
			this.label25.TabIndex = 136;
			this.label25.Text = "筋板材料";
			this.toolTip1.SetToolTip(this.label25, "请选择筋板材料");
			// 
			// textBox_mat_luoshuan
			// 
			this.textBox_mat_luoshuan.Location = new System.Drawing.Point(208, 110);
			this.textBox_mat_luoshuan.Name = "textBox_mat_luoshuan";
			this.textBox_mat_luoshuan.ReadOnly = true;
			this.textBox_mat_luoshuan.Size = new System.Drawing.Size(100, 21);
			this.textBox_mat_luoshuan.TabIndex = 135;
			// 
			// textBox_mat_biban
			// 
			this.textBox_mat_biban.Location = new System.Drawing.Point(208, 58);
			this.textBox_mat_biban.Name = "textBox_mat_biban";
			this.textBox_mat_biban.ReadOnly = true;
			this.textBox_mat_biban.Size = new System.Drawing.Size(100, 21);
			this.textBox_mat_biban.TabIndex = 134;
			// 
			// numberBox_R
			// 
			this.numberBox_R.Location = new System.Drawing.Point(208, 6);
			this.numberBox_R.Name = "numberBox_R";
			this.numberBox_R.ReadOnly = true;
			this.numberBox_R.Size = new System.Drawing.Size(100, 21);
			this.numberBox_R.TabIndex = 133;
			// 
			// comboBox_jinban
			// 
			this.comboBox_jinban.DisplayMember = "材料名称";
			this.comboBox_jinban.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_jinban.FormattingEnabled = true;
			this.comboBox_jinban.Location = new System.Drawing.Point(208, 214);
			this.comboBox_jinban.Name = "comboBox_jinban";
			this.comboBox_jinban.Size = new System.Drawing.Size(101, 20);
			this.comboBox_jinban.TabIndex = 132;
			this.comboBox_jinban.SelectedIndexChanged += new System.EventHandler(this.comboBox_jinban_SelectedIndexChanged);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(123, 113);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(77, 12);
			this.label12.TabIndex = 131;
			this.label12.Text = "地脚螺栓材料";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(15, 243);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(185, 12);
			this.label4.TabIndex = 130;
			this.label4.Text = "设计温度下的许用应力[σ]G(MPa)";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(15, 87);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(185, 12);
			this.label9.TabIndex = 128;
			this.label9.Text = "设计温度下的许用应力[σ]S(MPa)";
			// 
			// numberBoxFb
			// 
			this.numberBoxFb.Location = new System.Drawing.Point(208, 84);
			this.numberBoxFb.Name = "numberBoxFb";
			this.numberBoxFb.ReadOnly = true;
			this.numberBoxFb.Size = new System.Drawing.Size(100, 21);
			this.numberBoxFb.TabIndex = 127;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(147, 61);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(53, 12);
			this.label11.TabIndex = 126;
			this.label11.Text = "壁板材料";
			// 
			// numberBoxPi
			// 
			this.numberBoxPi.Location = new System.Drawing.Point(208, 239);
			this.numberBoxPi.Name = "numberBoxPi";
			this.numberBoxPi.ReadOnly = true;
			this.numberBoxPi.Size = new System.Drawing.Size(100, 21);
			this.numberBoxPi.TabIndex = 125;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(117, 9);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(83, 12);
			this.label14.TabIndex = 117;
			this.label14.Text = "储罐半径R(mm)";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(63, 191);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(137, 12);
			this.label10.TabIndex = 116;
			this.label10.Text = "地脚螺栓螺纹小径db(mm)";
			// 
			// numberBox_xiaojing
			// 
			this.numberBox_xiaojing.Location = new System.Drawing.Point(208, 188);
			this.numberBox_xiaojing.Name = "numberBox_xiaojing";
			this.numberBox_xiaojing.ReadOnly = true;
			this.numberBox_xiaojing.Size = new System.Drawing.Size(100, 21);
			this.numberBox_xiaojing.TabIndex = 115;
			// 
			// numberBox_Fl
			// 
			this.numberBox_Fl.Location = new System.Drawing.Point(208, 136);
			this.numberBox_Fl.Name = "numberBox_Fl";
			this.numberBox_Fl.ReadOnly = true;
			this.numberBox_Fl.Size = new System.Drawing.Size(100, 21);
			this.numberBox_Fl.TabIndex = 114;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(15, 321);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(185, 12);
			this.label8.TabIndex = 113;
			this.label8.Text = "设计温度下的许用应力[σ]Z(MPa)";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(57, 139);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(143, 12);
			this.label7.TabIndex = 112;
			this.label7.Text = "地脚螺栓屈服强度Sy(MPa)";
			// 
			// numberBox6
			// 
			this.numberBox6.Location = new System.Drawing.Point(208, 316);
			this.numberBox6.Name = "numberBox6";
			this.numberBox6.ReadOnly = true;
			this.numberBox6.Size = new System.Drawing.Size(100, 21);
			this.numberBox6.TabIndex = 111;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(147, 295);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(53, 12);
			this.label13.TabIndex = 109;
			this.label13.Text = "盖板材料";
			this.toolTip1.SetToolTip(this.label13, "请选择筋板材料");
			// 
			// numberBox_t
			// 
			this.numberBox_t.Location = new System.Drawing.Point(208, 32);
			this.numberBox_t.Name = "numberBox_t";
			this.numberBox_t.ReadOnly = true;
			this.numberBox_t.Size = new System.Drawing.Size(100, 21);
			this.numberBox_t.TabIndex = 108;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(69, 35);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(131, 12);
			this.label5.TabIndex = 107;
			this.label5.Text = "底层壁板有效厚度t(mm)";
			this.toolTip1.SetToolTip(this.label5, "(去除厚度附加量)");
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(16, 9);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(71, 12);
			this.label3.TabIndex = 124;
			this.label3.Text = "1）筋板计算";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(21, 70);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 120;
			this.label1.Text = "最小限值";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(13, 14);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(534, 23);
			this.button1.TabIndex = 2;
			this.button1.Text = "输入数据";
			this.button1.UseVisualStyleBackColor = true;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.button8);
			this.panel3.Controls.Add(this.numberBox_tr);
			this.panel3.Controls.Add(this.numberBox_v);
			this.panel3.Controls.Add(this.numberBox_m);
			this.panel3.Controls.Add(this.numberBox_j);
			this.panel3.Controls.Add(this.numberBox_h);
			this.panel3.Controls.Add(this.numberBox_g);
			this.panel3.Controls.Add(this.numberBox_e);
			this.panel3.Controls.Add(this.numberBox_d);
			this.panel3.Controls.Add(this.numberBox_c);
			this.panel3.Controls.Add(this.numberBox_b);
			this.panel3.Controls.Add(this.numberBox_a);
			this.panel3.Controls.Add(this.label24);
			this.panel3.Controls.Add(this.label23);
			this.panel3.Controls.Add(this.label22);
			this.panel3.Controls.Add(this.label21);
			this.panel3.Controls.Add(this.label20);
			this.panel3.Controls.Add(this.label19);
			this.panel3.Controls.Add(this.label18);
			this.panel3.Controls.Add(this.label17);
			this.panel3.Controls.Add(this.label16);
			this.panel3.Controls.Add(this.label15);
			this.panel3.Controls.Add(this.label6);
			this.panel3.Location = new System.Drawing.Point(13, 43);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(321, 177);
			this.panel3.TabIndex = 3;
			// 
			// button8
			// 
			this.button8.Location = new System.Drawing.Point(188, 145);
			this.button8.Name = "button8";
			this.button8.Size = new System.Drawing.Size(121, 23);
			this.button8.TabIndex = 87;
			this.button8.Text = "查看示意图";
			this.button8.UseVisualStyleBackColor = true;
			this.button8.Click += new System.EventHandler(this.button8_Click);
			// 
			// numberBox_tr
			// 
			this.numberBox_tr.Location = new System.Drawing.Point(209, 121);
			this.numberBox_tr.Name = "numberBox_tr";
			this.numberBox_tr.Size = new System.Drawing.Size(100, 21);
			this.numberBox_tr.TabIndex = 149;
			this.numberBox_tr.TextChanged += new System.EventHandler(this.numberBox_tr_TextChanged);
			// 
			// numberBox_v
			// 
			this.numberBox_v.Location = new System.Drawing.Point(209, 95);
			this.numberBox_v.Name = "numberBox_v";
			this.numberBox_v.Size = new System.Drawing.Size(100, 21);
			this.numberBox_v.TabIndex = 148;
			this.numberBox_v.TextChanged += new System.EventHandler(this.numberBox_v_TextChanged);
			// 
			// numberBox_m
			// 
			this.numberBox_m.Location = new System.Drawing.Point(209, 68);
			this.numberBox_m.Name = "numberBox_m";
			this.numberBox_m.Size = new System.Drawing.Size(100, 21);
			this.numberBox_m.TabIndex = 147;
			this.numberBox_m.TextChanged += new System.EventHandler(this.numberBox_m_TextChanged);
			// 
			// numberBox_j
			// 
			this.numberBox_j.Location = new System.Drawing.Point(209, 39);
			this.numberBox_j.Name = "numberBox_j";
			this.numberBox_j.Size = new System.Drawing.Size(100, 21);
			this.numberBox_j.TabIndex = 146;
			this.numberBox_j.TextChanged += new System.EventHandler(this.numberBox_j_TextChanged);
			// 
			// numberBox_h
			// 
			this.numberBox_h.Location = new System.Drawing.Point(209, 12);
			this.numberBox_h.Name = "numberBox_h";
			this.numberBox_h.Size = new System.Drawing.Size(100, 21);
			this.numberBox_h.TabIndex = 145;
			this.numberBox_h.TextChanged += new System.EventHandler(this.numberBox_h_TextChanged);
			// 
			// numberBox_g
			// 
			this.numberBox_g.Location = new System.Drawing.Point(54, 147);
			this.numberBox_g.Name = "numberBox_g";
			this.numberBox_g.Size = new System.Drawing.Size(100, 21);
			this.numberBox_g.TabIndex = 144;
			this.numberBox_g.TextChanged += new System.EventHandler(this.numberBox_g_TextChanged);
			// 
			// numberBox_e
			// 
			this.numberBox_e.Location = new System.Drawing.Point(54, 120);
			this.numberBox_e.Name = "numberBox_e";
			this.numberBox_e.Size = new System.Drawing.Size(100, 21);
			this.numberBox_e.TabIndex = 143;
			this.numberBox_e.TextChanged += new System.EventHandler(this.numberBox_e_TextChanged);
			// 
			// numberBox_d
			// 
			this.numberBox_d.Location = new System.Drawing.Point(54, 94);
			this.numberBox_d.Name = "numberBox_d";
			this.numberBox_d.Size = new System.Drawing.Size(100, 21);
			this.numberBox_d.TabIndex = 142;
			this.numberBox_d.TextChanged += new System.EventHandler(this.numberBox_d_TextChanged);
			// 
			// numberBox_c
			// 
			this.numberBox_c.Location = new System.Drawing.Point(54, 67);
			this.numberBox_c.Name = "numberBox_c";
			this.numberBox_c.Size = new System.Drawing.Size(100, 21);
			this.numberBox_c.TabIndex = 141;
			this.numberBox_c.TextChanged += new System.EventHandler(this.numberBox_c_TextChanged);
			// 
			// numberBox_b
			// 
			this.numberBox_b.Location = new System.Drawing.Point(54, 38);
			this.numberBox_b.Name = "numberBox_b";
			this.numberBox_b.Size = new System.Drawing.Size(100, 21);
			this.numberBox_b.TabIndex = 140;
			this.numberBox_b.TextChanged += new System.EventHandler(this.numberBox_b_TextChanged);
			// 
			// numberBox_a
			// 
			this.numberBox_a.Location = new System.Drawing.Point(54, 11);
			this.numberBox_a.Name = "numberBox_a";
			this.numberBox_a.Size = new System.Drawing.Size(100, 21);
			this.numberBox_a.TabIndex = 134;
			this.numberBox_a.TextChanged += new System.EventHandler(this.numberBox_a_TextChanged);
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(167, 127);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(41, 12);
			this.label24.TabIndex = 139;
			this.label24.Text = "tr(mm)";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(167, 101);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(35, 12);
			this.label23.TabIndex = 137;
			this.label23.Text = "v(mm)";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(167, 73);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(35, 12);
			this.label22.TabIndex = 135;
			this.label22.Text = "m(mm)";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(167, 47);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(35, 12);
			this.label21.TabIndex = 133;
			this.label21.Text = "j(mm)";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(167, 20);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(35, 12);
			this.label20.TabIndex = 131;
			this.label20.Text = "h(mm)";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(13, 149);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(35, 12);
			this.label19.TabIndex = 129;
			this.label19.Text = "g(mm)";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(13, 120);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(35, 12);
			this.label18.TabIndex = 127;
			this.label18.Text = "e(mm)";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(13, 93);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(35, 12);
			this.label17.TabIndex = 125;
			this.label17.Text = "d(mm)";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(13, 67);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(35, 12);
			this.label16.TabIndex = 123;
			this.label16.Text = "c(mm)";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(13, 41);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(35, 12);
			this.label15.TabIndex = 121;
			this.label15.Text = "b(mm)";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(13, 14);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(35, 12);
			this.label6.TabIndex = 119;
			this.label6.Text = "a(mm)";
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.label2);
			this.panel4.Controls.Add(this.button3);
			this.panel4.Controls.Add(this.label29);
			this.panel4.Controls.Add(this.button2);
			this.panel4.Controls.Add(this.label28);
			this.panel4.Controls.Add(this.numberBoxW1);
			this.panel4.Controls.Add(this.label1);
			this.panel4.Controls.Add(this.numberBoxW2);
			this.panel4.Controls.Add(this.numberBoxPf);
			this.panel4.Location = new System.Drawing.Point(340, 44);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(207, 253);
			this.panel4.TabIndex = 4;
			this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(23, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(41, 12);
			this.label2.TabIndex = 134;
			this.label2.Text = "实际值";
			// 
			// button3
			// 
			this.button3.BackgroundImage = global::WindowsApplication3.Properties.Resources.螺栓座公式2;
			this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.button3.Location = new System.Drawing.Point(88, 206);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(103, 38);
			this.button3.TabIndex = 133;
			this.button3.UseVisualStyleBackColor = true;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(13, 145);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(191, 12);
			this.label29.TabIndex = 132;
			this.label29.Text = "一个地脚螺栓承受的最大拉应力(N)";
			// 
			// button2
			// 
			this.button2.BackgroundImage = global::WindowsApplication3.Properties.Resources.螺栓座公式1;
			this.button2.Location = new System.Drawing.Point(11, 95);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(180, 33);
			this.button2.TabIndex = 131;
			this.button2.UseVisualStyleBackColor = true;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(13, 12);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(185, 12);
			this.label28.TabIndex = 130;
			this.label28.Text = "螺栓孔边缘到顶板外缘的距离(mm)";
			// 
			// numberBoxW1
			// 
			this.numberBoxW1.Location = new System.Drawing.Point(107, 67);
			this.numberBoxW1.Name = "numberBoxW1";
			this.numberBoxW1.ReadOnly = true;
			this.numberBoxW1.Size = new System.Drawing.Size(84, 21);
			this.numberBoxW1.TabIndex = 119;
			// 
			// numberBoxW2
			// 
			this.numberBoxW2.Location = new System.Drawing.Point(91, 174);
			this.numberBoxW2.Name = "numberBoxW2";
			this.numberBoxW2.ReadOnly = true;
			this.numberBoxW2.Size = new System.Drawing.Size(100, 21);
			this.numberBoxW2.TabIndex = 121;
			// 
			// numberBoxPf
			// 
			this.numberBoxPf.Location = new System.Drawing.Point(107, 36);
			this.numberBoxPf.Name = "numberBoxPf";
			this.numberBoxPf.Size = new System.Drawing.Size(84, 21);
			this.numberBoxPf.TabIndex = 129;
			this.numberBoxPf.TextChanged += new System.EventHandler(this.numberBoxPf_TextChanged);
			// 
			// bindingSource1
			// 
			this.bindingSource1.DataMember = "matlib";
			this.bindingSource1.DataSource = this._50341DataSet;
			this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
			// 
			// _50341DataSet
			// 
			this._50341DataSet.DataSetName = "_50341DataSet";
			this._50341DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// matlibTableAdapter
			// 
			this.matlibTableAdapter.ClearBeforeFill = true;
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.label_result1);
			this.panel5.Controls.Add(this.numberBox4);
			this.panel5.Controls.Add(this.button_Jinban_xuyong_c);
			this.panel5.Controls.Add(this.button7);
			this.panel5.Controls.Add(this.button6);
			this.panel5.Controls.Add(this.button5);
			this.panel5.Controls.Add(this.label34);
			this.panel5.Controls.Add(this.numberBox3);
			this.panel5.Controls.Add(this.label33);
			this.panel5.Controls.Add(this.numberBox2);
			this.panel5.Controls.Add(this.label32);
			this.panel5.Controls.Add(this.numberBox1);
			this.panel5.Controls.Add(this.label31);
			this.panel5.Controls.Add(this.button4);
			this.panel5.Controls.Add(this.label30);
			this.panel5.Controls.Add(this.numberBoxW3);
			this.panel5.Controls.Add(this.label3);
			this.panel5.Location = new System.Drawing.Point(553, 16);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(415, 253);
			this.panel5.TabIndex = 5;
			this.panel5.Paint += new System.Windows.Forms.PaintEventHandler(this.panel5_Paint);
			// 
			// label_result1
			// 
			this.label_result1.AutoSize = true;
			this.label_result1.Font = new System.Drawing.Font("SimSun", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label_result1.ForeColor = System.Drawing.Color.Red;
			this.label_result1.Location = new System.Drawing.Point(16, 225);
			this.label_result1.Name = "label_result1";
			this.label_result1.Size = new System.Drawing.Size(52, 14);
			this.label_result1.TabIndex = 139;
			this.label_result1.Text = "结论：";
			// 
			// numberBox4
			// 
			this.numberBox4.Location = new System.Drawing.Point(148, 184);
			this.numberBox4.Name = "numberBox4";
			this.numberBox4.ReadOnly = true;
			this.numberBox4.Size = new System.Drawing.Size(100, 21);
			this.numberBox4.TabIndex = 138;
			// 
			// button_Jinban_xuyong_c
			// 
			this.button_Jinban_xuyong_c.BackgroundImage = global::WindowsApplication3.Properties.Resources.螺栓座公式7;
			this.button_Jinban_xuyong_c.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.button_Jinban_xuyong_c.Location = new System.Drawing.Point(250, 180);
			this.button_Jinban_xuyong_c.Name = "button_Jinban_xuyong_c";
			this.button_Jinban_xuyong_c.Size = new System.Drawing.Size(158, 40);
			this.button_Jinban_xuyong_c.TabIndex = 137;
			this.button_Jinban_xuyong_c.UseVisualStyleBackColor = true;
			// 
			// button7
			// 
			this.button7.BackgroundImage = global::WindowsApplication3.Properties.Resources.螺栓座公式6;
			this.button7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.button7.Location = new System.Drawing.Point(250, 135);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(158, 46);
			this.button7.TabIndex = 136;
			this.button7.UseVisualStyleBackColor = true;
			// 
			// button6
			// 
			this.button6.BackgroundImage = global::WindowsApplication3.Properties.Resources.螺栓座公式5;
			this.button6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.button6.Location = new System.Drawing.Point(250, 90);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(158, 46);
			this.button6.TabIndex = 135;
			this.button6.UseVisualStyleBackColor = true;
			// 
			// button5
			// 
			this.button5.BackgroundImage = global::WindowsApplication3.Properties.Resources.螺栓座公式4;
			this.button5.Location = new System.Drawing.Point(250, 57);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(158, 36);
			this.button5.TabIndex = 134;
			this.button5.UseVisualStyleBackColor = true;
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(-1, 189);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(149, 12);
			this.label34.TabIndex = 133;
			this.label34.Text = "筋板许用压应力[σ]c(MPa)";
			// 
			// numberBox3
			// 
			this.numberBox3.Location = new System.Drawing.Point(148, 143);
			this.numberBox3.Name = "numberBox3";
			this.numberBox3.ReadOnly = true;
			this.numberBox3.Size = new System.Drawing.Size(100, 21);
			this.numberBox3.TabIndex = 132;
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(113, 147);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(29, 12);
			this.label33.TabIndex = 131;
			this.label33.Text = "系数";
			// 
			// numberBox2
			// 
			this.numberBox2.Location = new System.Drawing.Point(148, 98);
			this.numberBox2.Name = "numberBox2";
			this.numberBox2.ReadOnly = true;
			this.numberBox2.Size = new System.Drawing.Size(100, 21);
			this.numberBox2.TabIndex = 130;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(59, 102);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(83, 12);
			this.label32.TabIndex = 129;
			this.label32.Text = "临界细长比λc";
			// 
			// numberBox1
			// 
			this.numberBox1.Location = new System.Drawing.Point(148, 62);
			this.numberBox1.Name = "numberBox1";
			this.numberBox1.ReadOnly = true;
			this.numberBox1.Size = new System.Drawing.Size(100, 21);
			this.numberBox1.TabIndex = 128;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(89, 66);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(53, 12);
			this.label31.TabIndex = 127;
			this.label31.Text = "细长比λ";
			// 
			// button4
			// 
			this.button4.BackgroundImage = global::WindowsApplication3.Properties.Resources.螺栓座公式3;
			this.button4.Location = new System.Drawing.Point(250, 22);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(158, 36);
			this.button4.TabIndex = 126;
			this.button4.UseVisualStyleBackColor = true;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(29, 34);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(113, 12);
			this.label30.TabIndex = 125;
			this.label30.Text = "筋板压应力σG(MPa)";
			// 
			// numberBoxW3
			// 
			this.numberBoxW3.Location = new System.Drawing.Point(148, 30);
			this.numberBoxW3.Name = "numberBoxW3";
			this.numberBoxW3.ReadOnly = true;
			this.numberBoxW3.Size = new System.Drawing.Size(100, 21);
			this.numberBoxW3.TabIndex = 123;
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.label_result3);
			this.panel6.Controls.Add(this.numberBox8);
			this.panel6.Controls.Add(this.label40);
			this.panel6.Controls.Add(this.button11);
			this.panel6.Controls.Add(this.label39);
			this.panel6.Controls.Add(this.numberBox7);
			this.panel6.Controls.Add(this.button10);
			this.panel6.Controls.Add(this.label38);
			this.panel6.Controls.Add(this.label_result2);
			this.panel6.Controls.Add(this.label36);
			this.panel6.Controls.Add(this.numberBox5);
			this.panel6.Controls.Add(this.button9);
			this.panel6.Controls.Add(this.label35);
			this.panel6.Location = new System.Drawing.Point(553, 277);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(415, 315);
			this.panel6.TabIndex = 6;
			// 
			// label_result3
			// 
			this.label_result3.AutoSize = true;
			this.label_result3.Font = new System.Drawing.Font("SimSun", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label_result3.ForeColor = System.Drawing.Color.Red;
			this.label_result3.Location = new System.Drawing.Point(14, 271);
			this.label_result3.Name = "label_result3";
			this.label_result3.Size = new System.Drawing.Size(52, 14);
			this.label_result3.TabIndex = 148;
			this.label_result3.Text = "结论：";
			// 
			// numberBox8
			// 
			this.numberBox8.Location = new System.Drawing.Point(148, 159);
			this.numberBox8.Name = "numberBox8";
			this.numberBox8.ReadOnly = true;
			this.numberBox8.Size = new System.Drawing.Size(100, 21);
			this.numberBox8.TabIndex = 147;
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(5, 163);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(143, 12);
			this.label40.TabIndex = 146;
			this.label40.Text = "螺栓座罐壁局部应力(MPs)";
			// 
			// button11
			// 
			this.button11.BackgroundImage = global::WindowsApplication3.Properties.Resources.螺栓座公式11;
			this.button11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.button11.Location = new System.Drawing.Point(7, 185);
			this.button11.Name = "button11";
			this.button11.Size = new System.Drawing.Size(401, 69);
			this.button11.TabIndex = 145;
			this.button11.UseVisualStyleBackColor = true;
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(71, 129);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(77, 12);
			this.label39.TabIndex = 144;
			this.label39.Text = "罐壁应力系数";
			// 
			// numberBox7
			// 
			this.numberBox7.Location = new System.Drawing.Point(148, 125);
			this.numberBox7.Name = "numberBox7";
			this.numberBox7.ReadOnly = true;
			this.numberBox7.Size = new System.Drawing.Size(100, 21);
			this.numberBox7.TabIndex = 143;
			// 
			// button10
			// 
			this.button10.BackgroundImage = global::WindowsApplication3.Properties.Resources.螺栓座公式10;
			this.button10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.button10.Location = new System.Drawing.Point(250, 104);
			this.button10.Name = "button10";
			this.button10.Size = new System.Drawing.Size(158, 60);
			this.button10.TabIndex = 142;
			this.button10.UseVisualStyleBackColor = true;
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(11, 95);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(149, 12);
			this.label38.TabIndex = 141;
			this.label38.Text = "3)螺栓座罐壁局部应力计算";
			// 
			// label_result2
			// 
			this.label_result2.AutoSize = true;
			this.label_result2.Font = new System.Drawing.Font("SimSun", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label_result2.ForeColor = System.Drawing.Color.Red;
			this.label_result2.Location = new System.Drawing.Point(14, 62);
			this.label_result2.Name = "label_result2";
			this.label_result2.Size = new System.Drawing.Size(52, 14);
			this.label_result2.TabIndex = 140;
			this.label_result2.Text = "结论：";
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(95, 41);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(53, 12);
			this.label36.TabIndex = 139;
			this.label36.Text = "σZ(MPa)";
			// 
			// numberBox5
			// 
			this.numberBox5.Location = new System.Drawing.Point(148, 37);
			this.numberBox5.Name = "numberBox5";
			this.numberBox5.ReadOnly = true;
			this.numberBox5.Size = new System.Drawing.Size(100, 21);
			this.numberBox5.TabIndex = 138;
			// 
			// button9
			// 
			this.button9.BackgroundImage = global::WindowsApplication3.Properties.Resources.螺栓座公式9;
			this.button9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.button9.Location = new System.Drawing.Point(250, 12);
			this.button9.Name = "button9";
			this.button9.Size = new System.Drawing.Size(158, 46);
			this.button9.TabIndex = 137;
			this.button9.UseVisualStyleBackColor = true;
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(11, 10);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(65, 12);
			this.label35.TabIndex = 0;
			this.label35.Text = "2)盖板计算";
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(0, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 863);
			this.splitter1.TabIndex = 7;
			this.splitter1.TabStop = false;
			// 
			// splitter2
			// 
			this.splitter2.Location = new System.Drawing.Point(3, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 863);
			this.splitter2.TabIndex = 8;
			this.splitter2.TabStop = false;
			// 
			// Form49
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1183, 863);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.panel6);
			this.Controls.Add(this.panel5);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.panel1);
			this.Name = "Form49";
			this.Text = "储罐螺栓座计算";
			this.Load += new System.EventHandler(this.Form49_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._50341DataSet)).EndInit();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion


	}
}
