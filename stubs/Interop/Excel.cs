// Stand-in for Excel's interop assembly: an application with an active workbook and sheet.
namespace Microsoft.Office.Interop.Excel
{
    using System.Collections.Generic;

    public class Application
    {
        public object ActiveSheet = new Worksheet();
        public Workbook ActiveWorkbook = new Workbook();
    }

    public class Workbook
    {
        public List<string> Followed = new List<string>();

        /// <summary>
        /// Only adds Address to Followed and prints it, ignoring the other arguments, whereas Excel
        /// opens the target.
        /// </summary>
        public void FollowHyperlink(string Address, object SubAddress, object NewWindow, object AddHistory, object ExtraInfo, object Method, object HeaderInfo)
        {
            Effects.Follow("Excel", Followed, Address);
        }
    }

    public class Worksheet
    {
        public Shapes Shapes = new Shapes();
    }

    public class Shapes : List<Shape>
    {
        public Shape AddOLEObject(object ClassType)
        {
            var shape = new Shape { OLEFormat = new OLEFormat { Object = new OLEObject { Object = Effects.Insert("Excel", "sheet", (string)ClassType) } } };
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
        public OLEObject Object;
    }

    public class OLEObject
    {
        public object Object;
    }
}
