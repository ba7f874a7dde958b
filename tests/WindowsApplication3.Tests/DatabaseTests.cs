/*
 * Checks the program's table lookups and interpolations through the static Form01.m_data. Each
 * test first creates a Form01 in a using block and reaches the data only while that form exists.
 * Expected values are either fixed numbers or linear interpolations recomputed from neighbouring
 * table rows.
 */
using System.Linq;
using System.Windows.Forms;
using WindowsApplication3;
using Xunit;

namespace WindowsApplication3.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void InitLoadsEveryTable()
        {
            using (new Form01())
            {
                // Init is expected to return 0. The tables it fills must then hold angle rows,
                // with at least 19 entries in m_JiaQiangQuanJiaoGang.
                Assert.Equal(0, new list_data(Form01.m_data.m_sysPath).Init());
                Assert.NotEmpty(Form01.m_data.m_JiaoGang);
                Assert.True(Form01.m_data.m_JiaQiangQuanJiaoGang.Count >= 19);
            }
        }

        [Fact]
        public void AllowableStressAt90DegreesIsInterpolated()
        {
            using (new Form01())
            {
                double d20 = 0, d100 = 0, d90 = 0;
                Form01.m_data.SearchXuYong("Q235B(3~16)", 20, false, ref d20);
                Form01.m_data.SearchXuYong("Q235B(3~16)", 100, false, ref d100);
                Assert.Equal(0, Form01.m_data.SearchXuYong("Q235B(3~16)", 90, false, ref d90));
                // 90 degrees lies 70 of the 80 degrees between the 20 and 100 rows, so d90 must
                // equal d20 + (d100 − d20) × 70/80 to 6 decimals. It must also fall strictly
                // between them, lower than at 20 and higher than at 100.
                Assert.Equal(d20 + (d100 - d20) * 70 / 80, d90, 6);
                Assert.True(d100 < d90 && d90 < d20);
            }
        }

        [Fact]
        public void UnknownMaterialIsReportedAndTheModulusFallsBackToCarbonSteel()
        {
            using (new Form01())
            {
                double stress = 0, unknown = 0, carbon = 0;
                // 0x200006 is the return code this test expects for a material that is not in the
                // table.
                Assert.Equal(0x200006, Form01.m_data.SearchXuYong("无此材料", 90, false, ref stress));
                Form01.m_data.SearchTanMo("无此材料", 20, ref unknown);
                Form01.m_data.SearchTanMo("碳素钢碳锰钢", 20, ref carbon);
                Assert.True(carbon > 190000);
                // SearchTanMo gives no failure check here. The unknown material must instead get
                // exactly the modulus of 碳素钢碳锰钢, which must exceed 190000.
                Assert.Equal(carbon, unknown);
            }
        }

        [Fact]
        public void WindHeightFactorOfA15MetreTankOnTerrainA()
        {
            using (new Form01())
            {
                Form01.m_data.m_H = 15;
                Form01.m_data.m_sCuCaoDuLevel = "A";
                // GetMiu reads the m_H and m_sCuCaoDuLevel set just above, so they must be set
                // first. For 15 on terrain A it must give 1.42 to 3 decimals.
                Assert.True(Form01.m_data.GetMiu());
                Assert.Equal(1.42, Form01.m_data.m_miu, 3);
            }
        }

        [Fact]
        public void SeismicCoefficientBetweenTwoRowsIsInterpolated()
        {
            using (new Form01())
            {
                CKangZhen2014 kz = Form01.m_data.m_KangZhenCal;
                // The expected value interpolates on 9.8/13.5 ≈ 0.726, which is 0.126 past the 0.6
                // row over a 0.4 step. That gives about 0.514e-3 − 0.074e-3 × 0.315 ≈ 0.4907e-3.
                kz.getTc(9.8, 13.5, 6);
                // Rows D/Hw = 0.6 (0.514e-3) and 1.0 (0.440e-3) of 耦连振动周期系数.
                double expected = 0.514e-3 + (0.440e-3 - 0.514e-3) * (9.8 / 13.5 - 0.6) / 0.4;
                Assert.Equal(expected, kz.m_kc, 9);
            }
        }

        [Fact]
        public void MembraneFactorsBetweenTwoRowsAreInterpolated()
        {
            using (new Form01())
            {
                CFuPanYingLi fp = Form01.m_data.m_FuPanYingLi;
                // ComputeF takes no arguments, so deta and the K factors depend on the state
                // m_FuPanYingLi already holds when the form is created. deta must round to 10.68
                // to 2 decimals.
                fp.ComputeF();
                Assert.Equal(10.68, fp.deta, 2);
                // Rows λ = 10 and 11 of the K tables.
                Assert.InRange(fp.K1, 1.157, 1.1719);
                Assert.InRange(fp.K2, 0.0923, 0.0968);
                Assert.InRange(fp.K3, 0.3309, 0.3318);
            }
        }

        [Fact]
        public void Form49ListsTheMaterialsOfGB50341()
        {
            using (new Form01())
            using (Form49 form = new Form49())
            {
                // Show raises the form's Load before the list is read. Find searches nested
                // controls, and indexing [0] throws if no comboBox_jinban exists.
                form.Show();
                ComboBox materials = (ComboBox)form.Controls.Find("comboBox_jinban", true)[0];
                Assert.Contains("Q235B(3~16)", materials.Items.Cast<object>().Select(o => o.ToString()));
            }
        }
    }
}
