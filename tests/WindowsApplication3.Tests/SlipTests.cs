using System.IO;
using System.Windows.Forms;
using WindowsApplication3;
using Xunit;

namespace WindowsApplication3.Tests
{
    public class SlipTests
    {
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
                Assert.Equal(123, Form01.m_data.m_FuPanYingLi.l1);
                // a decimal stays as it is typed
                box.Text = "12.";
                Assert.Equal("12.", box.Text);
                box.Text = "12.5";
                Assert.Equal(12.5, Form01.m_data.m_FuPanYingLi.l1);
            }
        }
    }
}
