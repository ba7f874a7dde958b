/*
 * These tests drive Form01 only through its public methods (OpenDesign, SaveDesign,
 * ComputeThickness, ComputeTank, ExportParameters, ImportBottom and ExportReport). They read
 * results from the static Form01.m_data and from child controls found by name. Design files come
 * from a designs folder beside the test binary. Because m_data is static and shared between form
 * instances, each test opens a design before it relies on any values. One test checks that a
 * calculation on one design leaves no trace in another design.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using WindowsApplication3;
using Xunit;

namespace WindowsApplication3.Tests
{
    public class MainWindowTests
    {
        static readonly string Designs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "designs");

        static string Results(Form01 form)
        {
            // Find searches all nested controls. Indexing [0] throws if the name is missing, which
            // fails the test.
            return form.Controls.Find("textBox1", true)[0].Text;
        }

        [Fact]
        public void ADesignSavedAndOpenedAgainKeepsItsValues()
        {
            string file = Path.Combine(Path.GetTempPath(), "round-trip.xml");
            using (Form01 form = new Form01())
            {
                // OpenDesign returns an empty string on success and a message otherwise.
                Assert.Equal("", form.OpenDesign(Path.Combine(Designs, "外浮顶.xml")));
                Assert.True(form.SaveDesign(file));
            }
            using (Form01 form = new Form01())
            {
                Assert.Equal("", form.OpenDesign(file));
                // The values come from the static m_data, so they reflect the design the second
                // form opened.
                Assert.Equal("外浮顶", Form01.m_data.m_type);
                Assert.Equal(21, Form01.m_data.m_D);
                Assert.Equal("Q345R(3~16)", Form01.m_data.myAL[8].m_mat);
                Assert.Equal(12, Form01.m_data.myAL[0].m_t);
                // The grid shows one row per course, nine here.
                Assert.Equal(9, ((DataGridView)form.Controls.Find("dataGridView1", true)[0]).Rows.Count);
            }
        }

        [Fact]
        public void AFileThatDoesNotParseIsReported()
        {
            string file = Path.Combine(Path.GetTempPath(), "not-a-design.xml");
            // The XML is cut off with its elements left open, so parsing fails.
            File.WriteAllText(file, "<罐类型 xmlns=\"固定顶\"><罐壁计算>");
            using (Form01 form = new Form01())
                Assert.StartsWith("打开文件失败", form.OpenDesign(file));
        }

        [Fact]
        public void ShellThicknessSetsEachCourseFromItsCalculatedThickness()
        {
            using (Form01 form = new Form01())
            {
                form.OpenDesign(Path.Combine(Designs, "外浮顶.xml"));
                form.ComputeThickness();
                // 外浮顶.xml gives the courses 12, 11, 10, 9 and 8 mm; D = 21 m sets a 6 mm minimum.
                for (int i = 0; i < 9; i++)
                {
                    patition_data course = Form01.m_data.myAL[i];
                    Assert.True(course.m_t1 > 0);
                    // Each course takes the larger of m_t1 and m_t2, rounded up, but never less
                    // than 6. For example, 10.2 becomes 11, and 5.1 is raised to 6.
                    Assert.Equal(Math.Max(6, (int)Math.Ceiling(Math.Max(course.m_t1, course.m_t2))), course.m_t);
                }
                Assert.Equal(6, Form01.m_data.myAL[8].m_t);
            }
        }

        [Fact]
        public void TankCalculationOfAFixedRoofDesign()
        {
            using (Form01 form = new Form01())
            {
                form.OpenDesign(Path.Combine(Designs, "固定顶.xml"));
                Assert.Equal("", form.ComputeTank());
                list_data data = Form01.m_data;
                Assert.True(data.m_CalThickofDing > 0);
                Assert.True(data.m_R1 > data.m_R2 && data.m_R2 > 0);
                Assert.True(data.m_TongQiKongArea > 0);
                Assert.True(data.m_PanTi.m_L1 > 0 && data.m_PanTi.m_Alfa > 0);
                Assert.True(data.m_MassShell > 0);
                // The results text embeds each value through its default ToString, so the label
                // and number must match exactly.
                Assert.Contains("顶板计算厚度: " + data.m_CalThickofDing, Results(form));
                Assert.Contains("储罐有效重量: " + data.m_WG, Results(form));
            }
        }

        [Fact]
        public void TankCalculationOfAnExternalFloatingRoofDesign()
        {
            using (Form01 form = new Form01())
            {
                form.OpenDesign(Path.Combine(Designs, "外浮顶.xml"));
                Assert.Equal("", form.ComputeTank());
                list_data data = Form01.m_data;
                Assert.True(data.m_Wz > 0);
                Assert.True(data.m_KangFengQuanData.Za > 0);
                Assert.True(data.m_NumJQQ > 0);
                Assert.True(data.myJQQ[0].m_Iact >= data.myJQQ[0].m_Irm);
                // The second grid has one row per stiffening ring.
                Assert.Equal(data.m_NumJQQ, ((DataGridView)form.Controls.Find("dataGridView2", true)[0]).Rows.Count);
                Assert.Contains("抗风圈所需截面模量: " + data.m_Wz, Results(form));
                // D = 21 m is more than twice the dome radius 9.8 m that the file keeps: no roof plates, no roof height
                Assert.DoesNotContain("NaN", Results(form));
            }
        }

        [Fact]
        public void ADesignOpenedAfterAnotherDesignsCalculationShowsWhatItShowsOpenedFirst()
        {
            using (Form01 form = new Form01())
            {
                form.OpenDesign(Path.Combine(Designs, "外浮顶.xml"));
                // The display and report are captured straight after opening, before any
                // calculation has run.
                string results = Results(form), report = File.ReadAllText(form.ExportReport());
                form.OpenDesign(Path.Combine(Designs, "固定顶.xml"));
                Assert.Equal("", form.ComputeTank());
                form.OpenDesign(Path.Combine(Designs, "外浮顶.xml"));
                // Reopening the same file must restore the same display and report. Anything left
                // in the shared m_data from the fixed-roof calculation would make these differ.
                Assert.Equal(results, Results(form));
                Assert.Equal(report, File.ReadAllText(form.ExportReport()));
            }
        }

        [Fact]
        public void ACourseWithNoMaterialIsReported()
        {
            using (Form01 form = new Form01())
                Assert.Equal("请先选取壁板的材料", form.ComputeTank());
        }

        [Theory]
        [InlineData(typeof(Form32), "numberBox21")]
        [InlineData(typeof(Form36), "numberBox2")]
        [InlineData(typeof(Form37), "numberBox10")]
        [InlineData(typeof(Form46), "textBox6")]
        [InlineData(typeof(Form49), "numberBoxW1")]
        public void EachDialogShowsItsFirstComputedResult(Type dialog, string result)
        {
            using (Form01 form = new Form01())
            {
                form.OpenDesign(Path.Combine(Designs, "外浮顶.xml"));
                Assert.Equal("", form.ComputeTank());
                // The dialog is built through its parameterless constructor. Show raises its Load
                // event, so its fields are filled from m_data before they are read.
                using (Form shown = (Form)Activator.CreateInstance(dialog))
                {
                    shown.Show(form);
                    // If the box is empty or not a number, double.Parse throws and the test fails.
                    double value = double.Parse(shown.Controls.Find(result, true)[0].Text);
                    Assert.True(value > 0, dialog.Name + " " + result + " = " + value);
                }
            }
        }

        /// <summary>
        /// Reads one key through the Windows profile API into a 255-character buffer. A missing key
        /// or section gives the empty default.
        /// </summary>
        static string Ini(string file, string section, string key)
        {
            StringBuilder sb = new StringBuilder(255);
            ConfigFileRef.GetPrivateProfileString(section, key, "", sb, 255, file);
            return sb.ToString();
        }

        [Fact]
        public void ParameterFileIsWrittenAndItsBottomKeysReadBack()
        {
            using (Form01 form = new Form01())
            {
                form.OpenDesign(Path.Combine(Designs, "固定顶.xml"));
                string file = form.ExportParameters();
                Assert.Equal("10600", Ini(file, "罐体", "罐底外直径(mm)"));
                Assert.Equal("9800", Ini(file, "罐体", "罐体内直径(mm)"));
                // The file is edited on disk before it is imported. The thickness 12 shows the new
                // value was read, and the unchanged 10600 shows the other keys were kept.
                ConfigFileRef.WritePrivateProfileString("罐体", "中幅板厚度(mm)", "12", file);
                form.ImportBottom();
                Assert.Equal(12, Form01.m_data.m_thickofbottom);
                Assert.Equal(10600, Form01.m_data.m_bottom_edge_dia);
            }
        }

        [Fact]
        public void ReportDataIsWrittenAfterTheCalculation()
        {
            using (Form01 form = new Form01())
            {
                form.OpenDesign(Path.Combine(Designs, "外浮顶.xml"));
                form.ComputeTank();
                string file = form.ExportReport();
                Assert.Equal(Form01.m_data.m_MassShell.ToString(), Ini(file, "REPORT", "罐壁重量"));
                Assert.Equal("合格", Ini(file, "REPORT", "判定1"));
                // The channel model written to the report is the one the wind girder calculation
                // chose.
                Assert.Equal(Form01.m_data.m_KangFengQuanData.CaoGang1, Ini(file, "外浮顶-抗风圈", "边缘槽钢型号"));
                Assert.Equal("210", Ini(file, "螺栓座计算", "a"));
            }
        }
    }
}
