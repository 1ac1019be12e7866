// Stand-in for PowerPoint's interop assembly: an application with an active presentation and a selected slide.
namespace Microsoft.Office.Interop.PowerPoint
{
    using System.Collections.Generic;
    using Microsoft.Office.Core;

    public class Application
    {
        public DocumentWindow ActiveWindow = new DocumentWindow();
        public Presentation ActivePresentation = new Presentation();
    }

    public class Presentation
    {
        public List<string> Followed = new List<string>();

        /// <summary>
        /// Only records and prints Address, whereas PowerPoint opens the target.
        /// </summary>
        public void FollowHyperlink(string Address, string SubAddress, bool NewWindow, bool AddHistory)
        {
            Effects.Follow("PowerPoint", Followed, Address);
        }
    }

    public class DocumentWindow
    {
        public Selection Selection = new Selection();
    }

    public class Selection
    {
        public SlideRange SlideRange = new SlideRange();
    }

    public class SlideRange
    {
        public Shapes Shapes = new Shapes();
    }

    public class Shapes : List<Shape>
    {
        /// <summary>
        /// Uses only ClassName, whereas PowerPoint also applies the position, size, icon and link
        /// arguments.
        /// </summary>
        public Shape AddOLEObject(float Left, float Top, float Width, float Height, string ClassName, string FileName,
            MsoTriState DisplayAsIcon, string IconFileName, int IconIndex, string IconLabel, MsoTriState Link)
        {
            var shape = new Shape { OLEFormat = new OLEFormat { Object = Effects.Insert("PowerPoint", "slide", ClassName) } };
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
