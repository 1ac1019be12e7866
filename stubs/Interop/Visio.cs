// Stand-in for Visio's interop assembly: an application with an active document and page.
namespace Microsoft.Office.Interop.Visio
{
    using System;
    using System.Collections.Generic;

    public enum VisResizeDirection { visResizeDirSW }
    public enum VisUnitCodes { visPercent }

    public class Application
    {
        public Window ActiveWindow = new Window();
        public Document ActiveDocument = new Document();
    }

    public class Document
    {
        public List<string> Followed = new List<string>();

        /// <summary>
        /// Only records and prints Address, whereas Visio opens the target.
        /// </summary>
        public void FollowHyperlink(string Address, string SubAddress, string ExtraInfo, string Frame, bool NewWindow, object Reserved1, object Reserved2, object Reserved3)
        {
            Effects.Follow("Visio", Followed, Address);
        }
    }

    public class Window
    {
        public Page Page = new Page();
    }

    public class Page
    {
        public List<Shape> Shapes = new List<Shape>();

        public Shape InsertObject(string ClassOrProgID, int Flags)
        {
            var shape = new Shape { Object = Effects.Insert("Visio", "page", ClassOrProgID) };
            Shapes.Add(shape);
            return shape;
        }
    }

    public class Shape
    {
        public object Object;

        /// <summary>
        /// Only prints, whereas Visio changes the shape's size.
        /// </summary>
        public void Resize(VisResizeDirection Direction, double Distance, VisUnitCodes Units)
        {
            Console.WriteLine("Visio: resized the shape {0} by {1} {2}", Direction, Distance, Units);
        }
    }
}
