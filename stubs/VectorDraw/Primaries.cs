// Stand-in for the CAD component VectorDraw: the base of every figure and the table items
// (layers, blocks, styles, line types, hatch patterns), kept in memory.
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Serialize;

namespace VectorDraw.Professional.vdPrimaries
{
    public class vdFigure
    {
        private static ulong s_nextHandle = 1;
        private vdDocument m_document;

        public vdFigure()
        {
            HandleId = s_nextHandle++;
        }

        public ulong HandleId { get; set; }
        public vdColor PenColor { get; set; }
        public vdLayer Layer { get; set; }
        public vdLineType LineType { get; set; }
        public string Label { get; set; }
        public vdDocument Document { get { return m_document; } }

        public virtual void Update() { }

        public void SetUnRegisterDocument(vdDocument document) { m_document = document; }

        /// <summary>Takes the document's current layer, "0", where the figure has none.</summary>
        public void setDocumentDefaults()
        {
            if (m_document != null && Layer == null)
                Layer = m_document.Layers.FindName("0");
        }

        public virtual void Serialize(Serializer serializer) { }

        public virtual bool DeSerialize(DeSerializer deserializer, string fieldname, object value)
        {
            return false;
        }
    }

    /// <summary>An item of one of a document's tables, found by its name.</summary>
    public class vdTableItem
    {
        public string Name { get; set; }
    }

    public class vdLayer : vdTableItem { }

    public class vdLineType : vdTableItem { }

    public class vdHatchPattern : vdTableItem { }

    public class vdDimstyle : vdTableItem { }

    public class vdTextstyle : vdTableItem
    {
        public double Height { get; set; }
    }

    public class vdBlock : vdTableItem
    {
        public readonly vdEntities Entities = new vdEntities();
    }
}
