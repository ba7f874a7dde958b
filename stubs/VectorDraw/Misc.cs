// Stand-in for the CAD component VectorDraw: serialization, status codes, constants, and the
// namespaces that the drawing sheets (part) import.
using System.Collections.Generic;

namespace VectorDraw.Serialize
{
    /// <summary>Collects the values a figure writes under their names.</summary>
    public class Serializer
    {
        public readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        public void Serialize(double value, string name) { Values[name] = value; }

        public void Serialize(string value, string name) { Values[name] = value; }
    }

    public class DeSerializer
    {
    }
}

namespace VectorDraw.Actions
{
    public enum StatusCode { Success, Cancel, Error }
}

namespace VectorDraw.Professional.Constants
{
    public enum VdConstPlineFlag { VdPLINE_OPEN, VdPLINE_CLOSED }
    public enum VdConstFill { VdFillModeNone, VdFillModeSolid, VdFillModePattern }
    public enum VdConstDimType { VdDimensionLinear, VdDimensionAngular, dimRotatedHorizontal }
    public enum VdConstDimTextHorRot { vdDimTextHorOptAsDimStyle }
    public enum VdConstDimTextMovement { VdMoveDimBesdideLine }
    public enum VdConstHorJust { VdTextHorLeft, VdTextHorCenter, HorLeft }
    public enum VdConstVerJust { VdTextVerBottom, VdTextVerCen, VdTextCenter, VerTop }
}

namespace VectorDraw.Professional.vdCommandLine { internal class Namespace { } }
namespace VectorDraw.Professional.ActionObjects { internal class Namespace { } }
namespace VectorDraw.Professional.ActionUtilities { internal class Namespace { } }
namespace VectorDraw.Professional.ComponentModel { internal class Namespace { } }
namespace VectorDraw.Professional.Utilities { internal class Namespace { } }
namespace VectorDraw.Professional.szMenuCustom { internal class Namespace { } }
namespace VectorDraw.Professional.vdVectorizer { internal class Namespace { } }
namespace VectorDraw.Render { internal class Namespace { } }
namespace VDrawBaseControl { internal class Namespace { } }
