/*
 * Connects to whichever Office host loads it (Excel, Word, PowerPoint or Visio), records which one
 * it is, and answers that host's ribbon callbacks by inserting the barcode control, inserting a
 * barcode of a chosen symbology, or opening the vendor's web pages. OnConnection sets appType and
 * one typed application field, and every insert or open action then switches on appType to use
 * that host's own interop calls. The ribbon edit box and the barcode gallery share the textbox
 * field: typed text is stored there and later used as the barcode content, with per-symbology
 * sample data as the fallback.
 */
namespace StrokeScribeAddin
{
    using System;
    using Extensibility;
    using System.Runtime.InteropServices;
    using Microsoft.Office.Core;
    using Microsoft.Office.Interop;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Drawing;
    using System.IO;
    using STROKESCRIBELib;

    [Guid("31772287-1F9C-4437-BADD-8564C5940AA1"), ProgId("StrokeScribeAddin.Connect")]
    public partial class Connect : Object, Extensibility.IDTExtensibility2, IRibbonExtensibility
    {
        //Member variables
        private object _addInInstance, _applicationObject;
        /// <summary>
        /// Ribbon handle saved by OnRbnLoad; OnClearInput needs it to refresh the edit box, so the
        /// ribbon must have loaded before Clear is used.
        /// </summary>
        private IRibbonUI ribbon;
        /// <summary>
        /// Set once in OnConnection; stays Unknown for any other host, in which case every switch
        /// on it matches no case and the actions do nothing.
        /// </summary>
        private AppType appType;
        /// <summary>
        /// Last text typed into the ribbon edit box; an empty string means "use the sample data for
        /// the chosen symbology".
        /// </summary>
        string textbox;
        /// <summary>
        /// The barcode control that OnInsertAx last inserted; OnInsertDoc sets its symbology and text.
        /// </summary>
        object insertedControl;

        //Constructors
        public Connect() : base()
        {
            textbox = "";
        }
        
        //IDTExtensibility2 members
        public void OnConnection(object application, Extensibility.ext_ConnectMode connectMode, object addInInst, ref Array custom)
        {
            _applicationObject = application;
            _addInInstance = addInInst;

            // Unknown is set first so that a host matching none of the type tests below leaves no
            // stale value behind.
            appType = AppType.Unknown;
            if (application is Microsoft.Office.Interop.Excel.Application)
            {
                appType = AppType.Excel;
                ExcelApp = (Microsoft.Office.Interop.Excel.Application)_applicationObject;
            }
            else if (application is Microsoft.Office.Interop.Word.Application)
            {
                appType = AppType.Word;
                WordApp = (Microsoft.Office.Interop.Word.Application)_applicationObject;
            }
            else if (application is Microsoft.Office.Interop.PowerPoint.Application)
            {
                appType = AppType.PPoint;
                PpApp = (Microsoft.Office.Interop.PowerPoint.Application)_applicationObject;
            }
            else if (application is Microsoft.Office.Interop.Visio.Application)
            {
                appType = AppType.Visio;
                VisioApp = (Microsoft.Office.Interop.Visio.Application)_applicationObject;
            }
        }
        /// <summary>
        /// The remaining add-in lifecycle events need no work; all setup happens in OnConnection.
        /// </summary>
        public void OnDisconnection(Extensibility.ext_DisconnectMode disconnectMode, ref Array custom) { }
        public void OnAddInsUpdate(ref Array custom) { }
        public void OnStartupComplete(ref Array custom) { }
        public void OnBeginShutdown(ref Array custom) { }
        /// <summary>
        /// Office calls this to get the ribbon XML, which is read as a string from the assembly's
        /// resources, whatever RibbonID is passed.
        /// </summary>
        string IRibbonExtensibility.GetCustomUI(string RibbonID)
        {
            return Properties.Resources.ribbon;
        }
        /// <summary>
        /// The resource name is the "StrokeScribeAddin.img." prefix plus imageName. A name with no
        /// matching embedded resource yields a null stream, which the Bitmap constructor rejects
        /// with an exception.
        /// </summary>
        public Bitmap LoadImage(string imageName)
        {
            Stream res = Assembly.GetExecutingAssembly().GetManifestResourceStream("StrokeScribeAddin.img." + imageName);
            return new Bitmap(res);
        }
        public void OnRbnLoad(IRibbonUI r)
        {
            ribbon = r;
        }
        public void OnInputChange(IRibbonControl control, string text)
        {
            // Only the latest text is kept; it is used when a barcode is next chosen from the
            // gallery.
            textbox = text;
        }
        public void OnClearInput(IRibbonControl control)
        {
            textbox = "";
            // Invalidating makes Office query this control's callbacks again, so the edit box now
            // shows the emptied value instead of the old text.
            ribbon.InvalidateControl("text-input");
        }
        public string OnEditText(IRibbonControl control)
        {
            return textbox;
        }
        public void OnInsertAx(IRibbonControl control)
        {
            // Each host inserts the same control by its ProgID, but through a different API and
            // with different default placement.
            switch (appType)
            {
                case AppType.Excel:
                    // Only the class type is given, so Excel picks the position and size on the
                    // active sheet.
                    var ws = (Microsoft.Office.Interop.Excel.Worksheet)ExcelApp.ActiveSheet;
                    Microsoft.Office.Interop.Excel.OLEObject shp = ws.Shapes.AddOLEObject("STROKESCRIBE.StrokeScribeCtrl.1"
                        ).OLEFormat.Object;
                    insertedControl = shp.Object;
                    break;
                case AppType.Word:
                    // Word's COM method takes optional arguments by reference, so each one must be
                    // an object variable; Missing.Value tells Word to use its own default.
                    object ProgID = "STROKESCRIBE.StrokeScribeCtrl.1", Left, Top, Width, Height, Anchor;
                    Left = Missing.Value;
                    Top = Missing.Value;
                    Width = Missing.Value;
                    Height = Missing.Value;
                    Anchor = Missing.Value;
                    insertedControl = WordApp.ActiveDocument.Shapes.AddOLEControl(ref ProgID, ref Left, ref Top, ref Width, ref Height, ref Anchor).OLEFormat.Object;
                    break;
                case AppType.PPoint:
                    // Left and top put the object one point from the slide's top-left corner, and
                    // -1 for width and height leaves the size to PowerPoint. It goes into the
                    // slide range of the current selection.
                    insertedControl = PpApp.ActiveWindow.Selection.SlideRange.Shapes.AddOLEObject(
                        Left: 1f,
                        Top: 1f,
                        Width: -1f,
                        Height: -1f,
                        ClassName: "STROKESCRIBE.StrokeScribeCtrl.1",
                        FileName: "",
                        DisplayAsIcon: Microsoft.Office.Core.MsoTriState.msoFalse,
                        IconFileName: "",
                        IconIndex: 0,
                        IconLabel: "",
                        Link: Microsoft.Office.Core.MsoTriState.msoFalse
                        ).OLEFormat.Object;
                    break;
                case AppType.Visio:
                    var WINSTYLE_DLGFRAME = 0x2000;
                    var WINSTYLE_VISIBLE = 0x1000;
                    // The second argument is the sum of the two window-style flags, 0x2000 +
                    // 0x1000 = 0x3000; the shape is then resized toward the south-west, with the
                    // distance given in percent.
                    Microsoft.Office.Interop.Visio.Shape Vshp = VisioApp.ActiveWindow.Page.InsertObject(
                        "STROKESCRIBE.StrokeScribeCtrl.1",
                        WINSTYLE_DLGFRAME + WINSTYLE_VISIBLE);
                    Vshp.Resize(Microsoft.Office.Interop.Visio.VisResizeDirection.visResizeDirSW, 100.0, Microsoft.Office.Interop.Visio.VisUnitCodes.visPercent);
                    insertedControl = Vshp.Object;
                    break;
            }
        }
        /// <summary>
        /// Gives sample content for symbologies that need a specific data form. CODE128,
        /// DATAMATRIX, QRCODE, AZTEC, PDF417 and CODE39FULLASCII fall through to the generic
        /// "1234ABC".
        /// </summary>
        public string demo_text(enumAlphabet alph)
        {
            string demo_text = "1234ABC";
            switch (alph)
            {
                case enumAlphabet.EAN13:
                    demo_text = "123456789012";
                break;
                case enumAlphabet.EAN128:
                    demo_text = "31512345673303123456";
                break;
                case enumAlphabet.IMB:
                    demo_text = "72367219931914949452457875197";
                break;
                case enumAlphabet.ITF14:
                    demo_text = "1234567890123";
                break;
                case enumAlphabet.RM4SCC:
                    demo_text = "SN34RD1A";
                    break;
            }
            return demo_text;
        }
        public void OnSelectBarcode(IRibbonControl control, string selectedId, int selectedIndex)
        {
            // Any gallery id not listed below keeps this CODE128 default. The "code39" id maps to
            // the full-ASCII Code 39 variant.
            enumAlphabet alph = enumAlphabet.CODE128;
            switch (selectedId)
            {
                case "ean13":
                    alph = enumAlphabet.EAN13;
                break;
                case "code128":
                    alph = enumAlphabet.CODE128;
                break;
                case "dm":
                    alph = enumAlphabet.DATAMATRIX;
                break;
                case "qr":
                    alph = enumAlphabet.QRCODE;
                break;
                case "aztec":
                    alph = enumAlphabet.AZTEC;
                break;
                case "ean128":
                    alph = enumAlphabet.EAN128;
                break;
                case "pdf417":
                    alph = enumAlphabet.PDF417;
                break;
                case "imb":
                    alph = enumAlphabet.IMB;
                break;
                case "itf14":
                    alph = enumAlphabet.ITF14;
                break;
                case "code39":
                    alph = enumAlphabet.CODE39FULLASCII;
                break;
                case "royal":
                    alph = enumAlphabet.RM4SCC;
                break;
            }
            string txt;
            // For example, with an empty edit box and id "ean13", alph becomes EAN13 and txt
            // becomes the 12-digit sample. With any typed text, that text is used whatever the
            // symbology.
            if (textbox.Length > 0)
            {
                txt = textbox;
            } else
            {
                txt = demo_text(alph);
            }
            // The text and symbology go on to OnInsertDoc with a null control, since this call
            // does not come from a ribbon button.
            OnInsertDoc(null, txt, alph);
        }
        /// <summary>
        /// Inserts the barcode control as OnInsertAx does for this host, then gives it the symbology
        /// and text. An Unknown host inserts nothing, so there is no control to set.
        /// </summary>
        public void OnInsertDoc(IRibbonControl control, string txt, enumAlphabet alph)
        {
            OnInsertAx(control);
            StrokeScribeCtrl barcode = insertedControl as StrokeScribeCtrl;
            if (barcode == null)
            {
                return;
            }
            barcode.Alphabet = alph;
            barcode.Text = txt;
        }
        public void OnOpenDoc(IRibbonControl control)
        {
            string mem = "http://barcode-vendor.example/en/members.html";
            string cont = "http://barcode-vendor.example/en/contacts.html";
            switch (appType)
            {
                case AppType.Excel:
                    // Only the "site-doc" button opens the members page; every other control id
                    // routed here opens the contacts page. Each host needs an open workbook,
                    // document or presentation to follow the link from.
                    if (control.Id == "site-doc")
                    {
                        ExcelApp.ActiveWorkbook.FollowHyperlink(mem, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    }
                    else
                    {
                        ExcelApp.ActiveWorkbook.FollowHyperlink(cont, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    }
                break;
                case AppType.Word:
                    // Word takes its seven optional arguments by reference, so each branch fills
                    // object variables, with Missing.Value meaning "use the default".
                    object obj1, obj2, obj3, obj4, obj5, obj6, obj7;
                    if (control.Id == "site-doc")
                    {
                        obj1 = mem;
                        obj2 = Missing.Value;
                        obj3 = Missing.Value;
                        obj4 = Missing.Value;
                        obj5 = Missing.Value;
                        obj6 = Missing.Value;
                        obj7 = Missing.Value;
                        WordApp.ActiveDocument.FollowHyperlink(ref obj1, ref obj2, ref obj3, ref obj4, ref obj5, ref obj6, ref obj7);
                    }
                    else
                    {
                        obj1 = cont;
                        obj2 = Missing.Value;
                        obj3 = Missing.Value;
                        obj4 = Missing.Value;
                        obj5 = Missing.Value;
                        obj6 = Missing.Value;
                        obj7 = Missing.Value;
                        WordApp.ActiveDocument.FollowHyperlink(ref obj1, ref obj2, ref obj3, ref obj4, ref obj5, ref obj6, ref obj7);
                    }
                break;
                case AppType.PPoint:
                    if (control.Id == "site-doc")
                    {
                        // The empty string is the sub-address, and the last two flags are
                        // NewWindow=false and AddHistory=true.
                        PpApp.ActivePresentation.FollowHyperlink(mem, "", false, true);
                    }
                    else
                    {
                        PpApp.ActivePresentation.FollowHyperlink(cont, "", false, true);
                    }
                    break;
                case AppType.Visio:
                    if (control.Id == "site-doc")
                    {
                        // The true argument asks Visio to open the address in a new window;
                        // Type.Missing fills the trailing optional arguments.
                        VisioApp.ActiveDocument.FollowHyperlink(mem, "", "", "", true, Type.Missing, Type.Missing, Type.Missing);
                    }
                    else
                    {
                        VisioApp.ActiveDocument.FollowHyperlink(cont, "", "", "", true, Type.Missing, Type.Missing, Type.Missing);
                    }
                    break;
            }
        }
        //Private members
        Microsoft.Office.Interop.Excel.Application ExcelApp;
        Microsoft.Office.Interop.Word.Application WordApp;
        Microsoft.Office.Interop.PowerPoint.Application PpApp;
        Microsoft.Office.Interop.Visio.Application VisioApp;
        /// <summary>
        /// Unknown is the state for a host that matches none of the supported application types.
        /// </summary>
        private enum AppType { Excel, Word, PPoint, Visio, Unknown }
    }
}
