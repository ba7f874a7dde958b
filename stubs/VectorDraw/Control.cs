// Stand-in for the CAD component VectorDraw: the control that holds a document. It draws
// nothing.
using VectorDraw.Professional.vdObjects;

namespace VectorDraw.Professional.Control
{
    public class VectorDrawBaseControl : System.Windows.Forms.Control
    {
        public vdDocument ActiveDocument { get; private set; }

        public void EnsureDocument()
        {
            if (ActiveDocument == null)
                ActiveDocument = new vdDocument();
        }
    }
}
