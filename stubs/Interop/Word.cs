// Stand-in for Word's interop assembly: an application with an active document.
namespace Microsoft.Office.Interop.Word
{
    using System.Collections.Generic;

    public class Application
    {
        public Document ActiveDocument = new Document();
    }

    public class Document
    {
        public Shapes Shapes = new Shapes();
        public List<string> Followed = new List<string>();

        /// <summary>
        /// Only records and prints Address, whereas Word opens the target.
        /// </summary>
        public void FollowHyperlink(ref object Address, ref object SubAddress, ref object NewWindow, ref object AddHistory, ref object ExtraInfo, ref object Method, ref object HeaderInfo)
        {
            Effects.Follow("Word", Followed, Address);
        }
    }

    public class Shapes : List<Shape>
    {
        /// <summary>
        /// Ignores position, size and Anchor, which Word applies.
        /// </summary>
        public Shape AddOLEControl(ref object ClassType, ref object Left, ref object Top, ref object Width, ref object Height, ref object Anchor)
        {
            var shape = new Shape { OLEFormat = new OLEFormat { Object = Effects.Insert("Word", "document", (string)ClassType) } };
            Add(shape);
            return shape;
        }
    }

    public class Shape
    {
        public OLEFormat OLEFormat;
    }

    public class OLEFormat
    {
        public object Object;
    }
}
