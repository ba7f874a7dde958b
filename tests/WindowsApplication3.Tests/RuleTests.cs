/*
 * The calculation rules of the shell, the stiffening rings, the floating roof and two dialogs are
 * checked against numbers worked out by hand in the tests. Creating a Form01 sets up the static
 * m_data, so most tests wrap their work in one even when the form is never used. biandianfa and
 * newBianDianFa are built directly from their constructor arguments.
 */
using System;
using System.IO;
using System.Windows.Forms;
using WindowsApplication3;
using Xunit;

namespace WindowsApplication3.Tests
{
    public class RuleTests
    {
        static readonly string Designs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "designs");

        [Fact]
        public void AHeightOfWholePlatesIsSplitIntoFullWidthCourses()
        {
            using (new Form01())
            {
                list_data data = Form01.m_data;
                // A height of 16 split by width 2 returns 0 and gives 8 courses, each exactly 2
                // wide.
                Assert.Equal(0, data.CalPatitionNum(16, 2, 0));
                Assert.Equal(8, data.m_NumPatition);
                for (int i = 0; i < 8; i++)
                    Assert.Equal(2, data.myAL[i].m_width);
            }
        }

        [Fact]
        public void VariablePointCoursesTakeTheirOwnLiquidHeightAndTheBottomCoursesHeight()
        {
            // 20 m in 10 courses of 2 m (6.56 ft each)
            biandianfa calc = new biandianfa(0, 1000, 0, 60, 20, true, 10, 160);
            calc.getresult();
            double H = calc.m_H, h = H / 10, t1 = calc.myAL[0].m_t3, first = 0, second = 0;
            // This gives the second course's own thickness at its liquid height H − h, using the
            // bottom course thickness.
            double own = calc.k231(H - h, t1, ref first, ref second);
            double ratio = h * 12 / Math.Sqrt(calc.m_D * 6 * t1);
            // The ratio must lie in this range for the interpolated rule to apply.
            Assert.InRange(ratio, 1.375, 2.625);
            // The second course interpolates between its own thickness and the bottom one. For
            // example, a ratio of 2 gives a factor of 2.1 − 1.6 = 0.5, halfway between them.
            Assert.Equal(own + (t1 - own) * (2.1 - ratio / 1.25), calc.myAL[1].m_t3, 3);
            // Courses 3 to 10 each equal k3 at their own liquid height H − (i − 1)h, given the
            // thickness of the course below.
            for (int i = 3; i <= 10; i++)
                Assert.Equal(calc.k3(H - (i - 1) * h, calc.myAL[i - 2].m_t3, ref first, ref second), calc.myAL[i - 1].m_t3);
        }

        [Fact]
        public void AnIntermediateRingsInertiaTakesBothAngleLegsFromTheShellFace()
        {
            using (new Form01())
            {
                double Iact = 0, Aact = 0;
                Assert.Equal(0, Form01.m_data.CalMiddleJiaQiangQuanIact(10, 300, "∠63×63×6", ref Iact, ref Aact));
                // shell strip 300×10, leg 63×6 standing on it, outer leg 57×6 at its far end
                double[] a = { 300 * 10, 63 * 6, 57 * 6 }, z = { 5, 10 + 31.5, 10 + 63 - 3 }, own = { 300 * 1000 / 12.0, 6 * 63 * 63 * 63 / 12.0, 57 * 216 / 12.0 };
                // This is the centroid of the shell strip and both angle legs. The loop then sums
                // each part's own inertia plus its area times the square of its offset (the
                // parallel-axis rule).
                double zc = (a[0] * z[0] + a[1] * z[1] + a[2] * z[2]) / (a[0] + a[1] + a[2]), I = 0;
                for (int i = 0; i < 3; i++)
                    I += own[i] + a[i] * (z[i] - zc) * (z[i] - zc);
                // The result in mm⁴ is divided by 10000 to give cm⁴, then rounded to 3 places.
                Assert.Equal(Math.Round(I / 10000, 3), Iact);
                // The area counts only the two angle legs, 378 + 342 = 720, and not the shell
                // strip.
                Assert.Equal(63 * 6 + 57 * 6, Aact);
            }
        }

        [Fact]
        public void AWindGirderWithoutItsSectionTablesFails()
        {
            string folder = Path.Combine(Path.GetTempPath(), "no-database");
            Directory.CreateDirectory(folder);
            // The folder has no section tables, so Compute throws.
            Assert.ThrowsAny<Exception>(() => new CKangFengQuan(folder).Compute());
        }

        [Fact]
        public void AnOuterStiffenerIsCheckedWhileTheInnerOneIsNotGiven()
        {
            using (new Form01())
            {
                CFuPanYingLi roof = Form01.m_data.m_FuPanYingLi;
                roof.l3 = 100;
                roof.s3 = 10;
                roof.d3 = 500;
                roof.σ3 = 100;
                roof.CalJiaQiangJin(3);
                // Only stiffener 3 was calculated, so the first result stays empty.
                Assert.Equal("", roof.sResultE1);
                Assert.Contains("外侧加强筋校核", roof.sResultE3);
                Assert.True(roof.EI3 > 0);
            }
        }

        [Fact]
        public void AnotherRibMaterialRecomputesTheRibsAllowableStress()
        {
            using (Form01 main = new Form01())
            {
                main.OpenDesign(Path.Combine(Designs, "外浮顶.xml"));
                Assert.Equal("", main.ComputeTank());
                using (Form49 form = new Form49())
                {
                    form.Show(main);
                    // The pressure is set first, so both material choices are checked under the
                    // same load.
                    form.Controls.Find("numberBoxPf", true)[0].Text = "100";
                    ComboBox rib = (ComboBox)form.Controls.Find("comboBox_jinban", true)[0];
                    rib.SelectedItem = "Q235B(3~16)";
                    string q235 = form.Controls.Find("numberBox4", true)[0].Text;
                    rib.SelectedItem = "Q345R(3~16)";
                    string q345 = form.Controls.Find("numberBox4", true)[0].Text;
                    Assert.True(double.Parse(q235) > 0, q235);
                    // The higher grade must give a larger allowable stress for the rib.
                    Assert.True(double.Parse(q345) > double.Parse(q235), q235 + " " + q345);
                }
            }
        }

        [Fact]
        public void StairAnglesComeBackFromADesignFile()
        {
            string file = Path.Combine(Path.GetTempPath(), "stair-angles.xml");
            using (new Form01())
            {
                Form01.m_data.m_PanTi.m_An[3] = 12.5;
                Assert.True(Form01.m_data.writexml(file));
            }
            using (new Form01())
            {
                // The second Form01 starts a new m_data, so 12.5 can only come back from the file.
                Form01.m_data.readxml(file);
                Assert.Equal(12.5, Form01.m_data.m_PanTi.m_An[3]);
            }
        }

        [Fact]
        public void VariablePointHeightOfACourseWithUnequalWidthsBelow()
        {
            patition_data[] courses = new patition_data[3];
            courses[0].m_width = 1;
            courses[1].m_width = 2;
            courses[2].m_width = 3;
            newBianDianFa calc = new newBianDianFa(6, 1200, 0, 9.8, 15, false, 3, 157, 157, 0.85, 0.9, courses);
            // A course's height is H minus the widths of the courses below it: course 1 has 15,
            // and course 3 has 15 − (1 + 2) = 12.
            Assert.Equal(15, calc.CalHeightCirclePanel(1));
            Assert.Equal(12, calc.CalHeightCirclePanel(3));
        }

        [Fact]
        public void EffectiveShellWeightOfAKnownCourse()
        {
            using (new Form01())
            {
                list_data data = Form01.m_data;
                data.m_D = 10;
                data.m_C2 = 1;
                // With one course, only myAL[0] counts toward the weight.
                data.m_NumPatition = 1;
                data.myAL[0].m_t = 8;
                data.myAL[0].m_C1 = 0.3;
                data.myAL[0].m_width = 2;
                Assert.Equal(3307, data.GetShellEffectWeight());
            }
        }

        [Fact]
        public void AnEditOfTheInnerRimStiffenerReachesTheFloatingRoof()
        {
            using (new Form01())
            using (Form36 form = new Form36())
            {
                form.Show();
                Control box = form.Controls.Find("numberBox26", true)[0];
                box.Text = "123";
                // The edit goes straight through to the roof data, with no other step needed.
                Assert.Equal(123, Form01.m_data.m_FuPanYingLi.l1);
                // a decimal stays as it is typed
                box.Text = "12.";
                Assert.Equal("12.", box.Text);
                box.Text = "12.5";
                // Once the text parses as a number, it is written through.
                Assert.Equal(12.5, Form01.m_data.m_FuPanYingLi.l1);
            }
        }
    }
}
