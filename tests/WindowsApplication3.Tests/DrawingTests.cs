/*
 * Each shape is drawn into a fresh entity collection, and the test counts or measures the lines,
 * polylines and dimensions that come out. Other tests check the bottom plate weight, how stair
 * template text is filled in from its inputs, how a section area is looked up by its spec, and how
 * expressions are evaluated. Two small subclasses reach protected members so the tests can set up
 * data and call lookups directly.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using Xunit;
using 数据结构;
using 自定义实体;

namespace WindowsApplication3.Tests
{
    public class DrawingTests
    {
        /// <summary>
        /// The collection goes in by ref, so the shape may replace it. It is returned as the list
        /// itself, so figures keep the order the shape added them, and later tests rely on that
        /// order when they index into it.
        /// </summary>
        static List<vdFigure> Figures(BaseClass shape)
        {
            vdEntities entities = new vdEntities();
            shape.FillShapeEntities(ref entities);
            return entities;
        }

        [Fact]
        public void RoofSectionWithItsDefaultsHasSixRibTicks()
        {
            List<vdFigure> figures = Figures(new 大储罐顶切面());
            Assert.Equal(6, figures.OfType<vdLine>().Count());
            Assert.Contains(figures.OfType<vdDimension>(), d => d.dimText == "6X1100=6600   (R=16800)");
        }

        [Fact]
        public void TheUnitAndTotalWeightDividerStandsAboveTheWeightHeadersSplit()
        {
            材料表 table = new 材料表();
            table.SetUnRegisterDocument(new vdDocument());
            // width 200: rows 8 high, the 质量 header split at 0.75 of a row
            vdLine divider = Figures(table).OfType<vdLine>().Single(l => l.StartPoint.x == 160 && l.EndPoint.x == 160);
            Assert.Equal(6, divider.StartPoint.y, 6);
        }

        [Fact]
        public void ShellCoursesAreDrawnToTheirHeightsAndThicknesses()
        {
            大储罐壁分段 shell = new 大储罐壁分段();
            shell.分带.AddRange(new[] { "2000;16;Q345R", "2000;16;Q345R", "2000;12;Q345R", "2000;10;Q345R" });
            // Hatched polylines and outlines with other vertex counts are filtered out, so the
            // list holds only the plain four-corner course outlines, in drawing order.
            List<vdPolyline> outlines = Figures(shell).OfType<vdPolyline>().Where(p => p.HatchProperties == null && p.VertexList.Count == 4).ToList();
            // The first entry sets the thickness scale (16 → 8 wide); the middle two are drawn, 256 high in all.
            Assert.Equal(-8, outlines[0].VertexList[0].x, 6);
            // The third entry is 12 thick, so at the scale set by 16 → 8 it is drawn 12 × 8 / 16 =
            // 6 wide.
            Assert.Equal(-6, outlines[2].VertexList[0].x, 6);
            // Each of the two drawn courses is 2000 high, so each takes half of 256, which is 128.
            Assert.Equal(128, outlines[2].VertexList[1].y, 6);
        }

        [Fact]
        public void AssemblySideViewSplitsItsHeightByTheCourses()
        {
            大储装配侧视 side = new 大储装配侧视();
            side.分带.AddRange(new[] { "2000;10;Q235B", "1000;8;Q235B" });
            List<vdLine> lines = Figures(side).OfType<vdLine>().ToList();
            Assert.Equal(4, lines.Count);
            // The first course is 2000 of the 3000 total, so its dividing line sits at 2/3 of the
            // 187.0753 drawing height.
            Assert.Equal(187.0753 * 2 / 3, lines[0].StartPoint.y, 4);
        }

        [Fact]
        public void BottomWeightFollowsItsPlates()
        {
            大储罐底 bottom = new 大储罐底();
            bottom.中幅板.长度 = 6000;
            bottom.中幅板.宽度 = 2000;
            bottom.中幅板.厚度 = 8;
            bottom.中幅板.数量 = 10;
            bottom.Update();
            // The plate volume is 6000 × 2000 × 8 × 10 mm³, which is 9.6e8 mm³; times the steel
            // density 7.85e-6 kg/mm³ this gives 7536 kg, compared to whole units.
            Assert.Equal(6000 * 2000 * 8 * 10 * 7.85e-6, bottom.获取总重, 0);
        }

        class 测试盘梯 : 大储盘梯
        {
            /// <summary>
            /// Exposes calYT.HDataSet, so the test can bind a text entity to an expression.
            /// </summary>
            public 可计算哑图数据 Data { get { return calYT.HDataSet; } }
        }

        [Fact]
        public void StairTemplateTextFollowsItsInputs()
        {
            测试盘梯 stair = new 测试盘梯();
            using (Form window = new Form())
            {
                VectorDrawBaseControl control = new VectorDrawBaseControl();
                window.Controls.Add(control);
                stair.窗体 = window;
                stair.LoadDoc("C:\\Program\\Data\\盘梯\\盘梯.vdcl");
                vdText text = new vdText();
                control.ActiveDocument.ActiveLayOut.Entities.AddItem(text);
                // This row binds the text's handle to the expression "h1+t1". After Update, 12000
                // + 10 = 12010 appears in the text, so h1 and t1 take the wall height and the
                // first-course thickness.
                stair.Data.BaseDataTable.Rows.Add(text.HandleId, "h1+t1");
                stair.罐壁总高 = 12000;
                stair.第一带壁厚 = 10;
                stair.Update();
                Assert.Equal("12010", text.TextString);
            }
        }

        class 测试罐顶 : 大储罐顶
        {
            /// <summary>
            /// Exposes the protected lookup so it can be called with a prepared data set.
            /// </summary>
            public double 截面积(string 规格) { return 查询材料截面积(规格); }
        }

        [Fact]
        public void SectionAreaIsFoundByItsSpec()
        {
            DBDataDataSet db = new DBDataDataSet();
            db.工字钢.Rows.Add("I20a", 3558.0);
            db.角钢.Rows.Add("∠50×50×5", 480.3);
            测试罐顶 roof = new 测试罐顶();
            roof.DataDB = db;
            Assert.Equal(3558, roof.截面积("I20a"));
            Assert.Equal(480.3, roof.截面积("∠50×50×5"));
            // A spec missing from both tables gives 0 rather than an exception.
            Assert.Equal(0, roof.截面积("∠1×1×1"));
        }

        [Fact]
        public void ExpressionsAreEvaluatedWithTheirVariables()
        {
            CalculateExpress calc = new CalculateExpress();
            calc.SetVar("a=2.5");
            calc.SetVar("b=4");
            // A string variable is written with quotes, and evaluating its name returns the bare
            // string.
            calc.SetVar("cl=\"Q235B\"");
            object result = null;
            Assert.True(calc.CalExpress("a*b+1", ref result));
            Assert.Equal(11.0, result);
            Assert.True(calc.CalExpress("cl", ref result));
            Assert.Equal("Q235B", result);
            // When an expression fails to parse, the call returns false and leaves result as it
            // was, still the value from the previous call.
            Assert.False(calc.CalExpress("a*", ref result));
            Assert.Equal("Q235B", result);
        }
    }
}
