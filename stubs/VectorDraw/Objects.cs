// Stand-in for the CAD component VectorDraw: the document with its tables and layout, colours,
// hatches and the printer. It keeps everything in memory; it does not render, print or pick on
// screen: drawing to a bitmap gives a blank picture, printing does nothing, and a rectangle pick
// answers as a user who cancels.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Professional.vdObjects
{
    public class vdColor
    {
        public readonly System.Drawing.Color SystemColor;

        public vdColor(System.Drawing.Color color) { SystemColor = color; }
    }

    public class vdHatchProperties
    {
        public readonly VdConstFill FillMode;

        public vdHatchProperties(VdConstFill fillMode) { FillMode = fillMode; }

        public vdHatchPattern HatchPattern { get; set; }
        public vdColor FillColor { get; set; }
        public bool DrawBoundary { get; set; }
        public double HatchScale { get; set; }
        public double HatchAngle { get; set; }
    }

    public class MARGINS
    {
        public int Top, Bottom, Left, Right;
    }

    public class vdPrint
    {
        private string m_paper = "A3";

        public Box PrintWindow { get; set; }
        public bool LandScape { get; set; }
        public MARGINS margins { get; set; }
        public bool OutInBlackWhite { get; set; }

        public void CenterDrawingToPaper() { }

        public void PrintScaleToFit() { }

        public void PrintOut() { }

        public void SelectPaper(string paper) { m_paper = paper; }

        public string GetPaper() { return m_paper; }

        /// <summary>
        /// Gives a fixed list of five paper sizes whatever printer is set, where VectorDraw lists
        /// the papers of the selected printer.
        /// </summary>
        public StringArray GetPapers()
        {
            StringArray papers = new StringArray();
            papers.AddRange(new string[] { "A4", "A3", "A2", "A1", "A0" });
            return papers;
        }

        public Image DrawToBitmap(int dpi, Rectangle rectangle, bool blackWhite)
        {
            Bitmap bitmap = new Bitmap(Math.Max(1, rectangle.Width), Math.Max(1, rectangle.Height));
            using (Graphics g = Graphics.FromImage(bitmap))
                g.Clear(System.Drawing.Color.White);
            return bitmap;
        }

        /// <summary>
        /// Always answers Cancel without showing anything, where VectorDraw shows the printer setup
        /// dialog.
        /// </summary>
        public DialogResult PrinterSetup() { return DialogResult.Cancel; }
    }

    public class vdLayout
    {
        public readonly vdEntities Entities = new vdEntities();
        public readonly vdPrint Printer = new vdPrint();
    }

    public class vdActionUtility
    {
        public StatusCode getUserRectViewCS(gPoint reference, out Box box)
        {
            box = null;
            return StatusCode.Cancel;
        }
    }

    public class vdCommandAction
    {
        /// <summary>Turns the selected inserts and lines by angle about basePoint.</summary>
        public void CmdRotate(vdSelection selection, gPoint basePoint, double angle)
        {
            // Only vdInsert and vdLine are moved, and any other figure in the selection is left
            // unchanged, whereas VectorDraw's rotate command turns every selected figure.
            foreach (vdFigure figure in selection)
            {
                if (figure is vdInsert)
                {
                    vdInsert insert = (vdInsert)figure;
                    insert.InsertionPoint = Rotated(insert.InsertionPoint, basePoint, angle);
                    insert.Rotation += angle;
                }
                else if (figure is vdLine)
                {
                    vdLine line = (vdLine)figure;
                    line.StartPoint = Rotated(line.StartPoint, basePoint, angle);
                    line.EndPoint = Rotated(line.EndPoint, basePoint, angle);
                }
            }
        }

        static gPoint Rotated(gPoint p, gPoint c, double angle)
        {
            double dx = p.x - c.x, dy = p.y - c.y;
            return new gPoint(c.x + dx * Math.Cos(angle) - dy * Math.Sin(angle), c.y + dx * Math.Sin(angle) + dy * Math.Cos(angle));
        }
    }

    public class vdDocument
    {
        public readonly vdTable<vdLayer> Layers = new vdTable<vdLayer>();
        public readonly vdTable<vdHatchPattern> HatchPatterns = new vdTable<vdHatchPattern>();
        public readonly vdTable<vdDimstyle> DimStyles = new vdTable<vdDimstyle>();
        public readonly vdTable<vdTextstyle> TextStyles = new vdTable<vdTextstyle>();
        public readonly vdTable<vdLineType> LineTypes = new vdTable<vdLineType>();
        public readonly vdBlocks Blocks = new vdBlocks();
        public readonly vdActionUtility ActionUtility = new vdActionUtility();
        public readonly vdCommandAction CommandAction = new vdCommandAction();
        private vdLayout m_layout = new vdLayout();

        public vdDocument()
        {
            Layers.Add(new vdLayer { Name = "0" });
        }

        public string FileName { get; private set; }
        public string PromptText { get; private set; }

        public vdLayout ActionLayout { get { return m_layout; } }
        public vdLayout ActiveLayOut { get { return m_layout; } }

        /// <summary>Opens a drawing: a template is a blank placeholder, so the document starts
        /// empty. A missing file leaves the document as it was.</summary>
        public bool Open(string fileName)
        {
            string path = fileName.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(path))
                return false;
            FileName = path;
            m_layout = new vdLayout();
            Blocks.Clear();
            return true;
        }

        public void Prompt(string text) { PromptText = text; }
    }
}
