// Stand-in for the CAD component VectorDraw: entity lists, selections and the document's tables.
using System.Collections.Generic;
using System.IO;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Professional.vdCollections
{
    public class vdEntities : List<vdFigure>
    {
        public void AddItem(vdFigure figure) { Add(figure); }

        public void RemoveItem(vdFigure figure) { Remove(figure); }
    }

    public class vdSelection : List<vdFigure>
    {
        public readonly string Name;

        public vdSelection(string name) { Name = name; }

        public void AddItem(vdFigure figure, bool checkDuplicate)
        {
            if (!checkDuplicate || !Contains(figure))
                Add(figure);
        }
    }

    public class StringArray : List<string>
    {
    }

    /// <summary>A document table: items found by name without regard to letter case, and the
    /// item named Standard.</summary>
    public class vdTable<T> : List<T> where T : vdTableItem, new()
    {
        public T FindName(string name)
        {
            return Find(item => string.Equals(item.Name, name, System.StringComparison.OrdinalIgnoreCase));
        }

        public T Standard
        {
            get
            {
                T standard = FindName("Standard");
                if (standard == null)
                {
                    standard = new T();
                    standard.Name = "Standard";
                    Add(standard);
                }
                return standard;
            }
        }
    }

    public class vdBlocks : vdTable<vdBlock>
    {
        /// <summary>A block named after the file; the file must exist, and its drawing is a
        /// blank placeholder, so the block starts empty.</summary>
        public vdBlock AddFromFile(string fileName, bool checkExisting)
        {
            string path = fileName.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(path))
                return null;
            string name = Path.GetFileNameWithoutExtension(path);
            vdBlock block = checkExisting ? FindName(name) : null;
            if (block == null)
            {
                block = new vdBlock();
                block.Name = name;
                Add(block);
            }
            return block;
        }
    }
}
