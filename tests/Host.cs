// What a host hands the add-in in these tests: its application, a ribbon and the controls clicked.
namespace StrokeScribeAddin.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Extensibility;
    using Microsoft.Office.Core;
    using Excel = Microsoft.Office.Interop.Excel;
    using Word = Microsoft.Office.Interop.Word;
    using PowerPoint = Microsoft.Office.Interop.PowerPoint;
    using Visio = Microsoft.Office.Interop.Visio;

    /// <summary>
    /// Given to the add-in as its ribbon, so through Invalidated a test sees which controls the
    /// add-in asked to redraw. Application and the lists under it hold the state that tests read
    /// back.
    /// </summary>
    class Host : IRibbonUI
    {
        public readonly object Application;
        public readonly Connect Addin = new Connect();
        public readonly List<string> Invalidated = new List<string>();

        /// <summary>
        /// An unknown name gets a plain object, so tests can see how the add-in copes with an
        /// unsupported host. The add-in is connected before OnRbnLoad hands it this object as its
        /// ribbon. Unlike the console host, this one never calls OnStartupComplete or the shutdown
        /// methods.
        /// </summary>
        public Host(string name)
        {
            switch (name)
            {
                case "excel": Application = new Excel.Application(); break;
                case "word": Application = new Word.Application(); break;
                case "powerpoint": Application = new PowerPoint.Application(); break;
                case "visio": Application = new Visio.Application(); break;
                default: Application = new object(); break;
            }
            Array custom = new object[0];
            Addin.OnConnection(Application, ext_ConnectMode.ext_cm_Startup, Addin, ref custom);
            Addin.OnRbnLoad(this);
        }

        /// <summary>
        /// Keeps repeats and call order, so a test that compares the whole list also checks that no
        /// other control was invalidated.
        /// </summary>
        public void InvalidateControl(string ControlID)
        {
            Invalidated.Add(ControlID);
        }

        public static IRibbonControl Control(string id)
        {
            return new RibbonControl { Id = id };
        }

        class RibbonControl : IRibbonControl
        {
            public string Id { get; set; }
        }

        /// <summary>
        /// Maps each host's shape list to the inserted objects. Excel needs OLEFormat.Object.Object
        /// because its Shape holds the control inside an OLEObject. Any other application falls
        /// through to the Visio cast, which throws InvalidCastException. Select is lazy, so the
        /// result shows the shapes present when it is enumerated.
        /// </summary>
        public IEnumerable<object> Controls()
        {
            var excel = Application as Excel.Application;
            if (excel != null) return ((Excel.Worksheet)excel.ActiveSheet).Shapes.Select(shape => shape.OLEFormat.Object.Object);
            var word = Application as Word.Application;
            if (word != null) return word.ActiveDocument.Shapes.Select(shape => shape.OLEFormat.Object);
            var powerPoint = Application as PowerPoint.Application;
            if (powerPoint != null) return powerPoint.ActiveWindow.Selection.SlideRange.Shapes.Select(shape => shape.OLEFormat.Object);
            return ((Visio.Application)Application).ActiveWindow.Page.Shapes.Select(shape => shape.Object);
        }

        /// <summary>
        /// Returns the document's own list, not a copy, and falls through to the same Visio cast
        /// for unknown applications.
        /// </summary>
        public List<string> Followed()
        {
            var excel = Application as Excel.Application;
            if (excel != null) return excel.ActiveWorkbook.Followed;
            var word = Application as Word.Application;
            if (word != null) return word.ActiveDocument.Followed;
            var powerPoint = Application as PowerPoint.Application;
            if (powerPoint != null) return powerPoint.ActivePresentation.Followed;
            return ((Visio.Application)Application).ActiveDocument.Followed;
        }
    }
}
