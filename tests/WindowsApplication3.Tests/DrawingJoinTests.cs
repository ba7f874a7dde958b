/*
 * Builds drawings from sample designs in the designs folder beside the test binaries and checks
 * that design data reaches the sheets: shell strip geometry, weld symbols, and the weights handed
 * to the assembly template. Each test opens a design in a new Form01, calls MakeDrawings, then
 * reads figures from the single VectorDraw control inside each sheet's form. Each test ends with
 * CloseForm on the drawing set before its Form01 is disposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using WindowsApplication3;
using Xunit;
using 自定义实体;

namespace WindowsApplication3.Tests
{
    public class DrawingJoinTests
    {
        static readonly string Designs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "designs");

        static vdDocument Document(OPClass sheet)
        {
            // Single throws unless the sheet's form holds exactly one VectorDrawBaseControl, so a
            // sheet with none or several fails the test here.
            return sheet.窗体.Controls.OfType<VectorDrawBaseControl>().Single().ActiveDocument;
        }

        static List<double> ShellStrips(大储图纸 tuzhi)
        {
            vdEntities figures = new vdEntities();
            // FillShapeEntities fills figures with the parts of the single 大储罐壁分段 on the shell
            // sheet, and Single fails unless exactly one exists.
            Document(tuzhi.罐壁).ActiveLayOut.Entities.OfType<大储罐壁分段>().Single().FillShapeEntities(ref figures);
            // Keeps only unhatched polylines with four vertices and flattens their vertices into
            // x, y pairs. Two designs can then be compared as one list of numbers.
            return figures.OfType<vdPolyline>().Where(p => p.HatchProperties == null && p.VertexList.Count == 4)
                .SelectMany(p => p.VertexList).SelectMany(v => new[] { v.x, v.y }).ToList();
        }

        [Fact]
        public void TwoDesignsGiveDifferentShellStripsAndWeights()
        {
            List<double> strips = null;
            double weight = 0;
            foreach (string design in new[] { "固定顶.xml", "外浮顶.xml" })
            {
                using (Form01 form = new Form01())
                {
                    form.OpenDesign(Path.Combine(Designs, design));
                    大储图纸 tuzhi = form.MakeDrawings();
                    List<double> these = ShellStrips(tuzhi);
                    Assert.NotEmpty(these);
                    Assert.True(tuzhi.罐壁.获取总重 > 0);
                    // The assembly hands the three totals to its template as cl_1_2 (bottom), cl_1_3 (shell), cl_1_4 (roof).
                    List<string> values = ((扩充哑图)typeof(OPClass).GetField("calYT", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tuzhi.装配图)).参数值;
                    Assert.Contains("cl_1_2=" + tuzhi.罐底.获取总重, values);
                    Assert.Contains("cl_1_3=" + tuzhi.罐壁.获取总重, values);
                    Assert.Contains("cl_1_4=" + tuzhi.罐顶.获取总重, values);
                    // strips is null only for the first design, so the second design must differ
                    // from the first in both strip coordinates and shell weight.
                    if (strips != null)
                    {
                        Assert.NotEqual(strips, these);
                        Assert.NotEqual(weight, tuzhi.罐壁.获取总重);
                    }
                    strips = these;
                    weight = tuzhi.罐壁.获取总重;
                    // CloseForm runs inside the using, so one design's sheets are closed before
                    // the next Form01 is created.
                    tuzhi.CloseForm();
                }
            }
        }

        [Fact]
        public void AShellOf12mmAtMostTakesTheWeldSymbolFor6To12mm()
        {
            using (Form01 form = new Form01())
            {
                form.OpenDesign(Path.Combine(Designs, "外浮顶.xml"));
                大储图纸 tuzhi = form.MakeDrawings();
                // The first shell course of this design must be 12 thick. The shell sheet's
                // inserts, matched by Label, must then include hfh2 and not hfh3.
                Assert.Equal(12, Form01.m_data.myAL[0].m_t);
                List<string> symbols = Document(tuzhi.罐壁).ActiveLayOut.Entities.OfType<vdInsert>().Select(i => i.Label).ToList();
                Assert.Contains("hfh2", symbols);
                Assert.DoesNotContain("hfh3", symbols);
                tuzhi.CloseForm();
            }
        }

        [Fact]
        public void TheAngleAndIBeamAreasReachTheShellAndRoofWeights()
        {
            using (Form01 form = new Form01())
            {
                form.OpenDesign(Path.Combine(Designs, "固定顶.xml"));
                大储图纸 tuzhi = form.MakeDrawings();
                list_data data = Form01.m_data;
                // The shell weight is rebuilt course by course: π × (D + t) × h × t × 0.00000785
                // with D and h converted from m_D and m_width by ×1000, each term rounded. For
                // example D = 10, t = 12 and h = 2 gives round(5925.9) = 5926.
                double D = data.m_D * 1000, expected = 0;
                for (int i = 0; i < data.m_NumPatition; i++)
                {
                    double t = data.myAL[i].m_t, h = data.myAL[i].m_width * 1000;
                    expected += Math.Round(Math.PI * (D + t) * h * t * 0.00000785);
                }
                // ∠63×63×6 is 728.8 mm² in 50341.mdb's 角钢 table.
                expected += Math.Round(728.8 * Math.PI * D * 0.00000785);
                Assert.Equal(expected, tuzhi.罐壁.获取总重);

                // The design holds no rib section: with an I-beam spec the ribs weigh by the area of 工字钢.
                double roof = tuzhi.罐顶.获取总重;
                // Setting 肋 and calling Update recomputes the roof, which must then weigh more
                // than the total saved before the change.
                tuzhi.罐顶.肋 = new FDInfo { Content = "0;0;Q235B;I10" };
                tuzhi.Update();
                Assert.True(tuzhi.罐顶.获取总重 > roof);
                tuzhi.CloseForm();
            }
        }
    }
}
