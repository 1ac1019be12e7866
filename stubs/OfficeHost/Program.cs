// Stands in for the Office host (Excel, Word, PowerPoint or Visio): it loads the add-in by its ProgID,
// builds the ribbon from the add-in's XML and calls the callbacks that the XML names, one input line at
// a time ("<control id> [text]"), as Office does when a user works the ribbon.
namespace OfficeHost
{
    using System;
    using System.Linq;
    using System.Xml.Linq;
    using Extensibility;
    using Microsoft.Office.Core;

    class Program
    {
        static readonly XNamespace ui = "http://schemas.microsoft.com/office/2009/07/customui";
        static object addin;
        static XElement ribbon;

        static void Main(string[] args)
        {
            object application;
            switch (args.Length > 0 ? args[0] : "")
            {
                case "excel": application = new Microsoft.Office.Interop.Excel.Application(); break;
                case "word": application = new Microsoft.Office.Interop.Word.Application(); break;
                case "powerpoint": application = new Microsoft.Office.Interop.PowerPoint.Application(); break;
                case "visio": application = new Microsoft.Office.Interop.Visio.Application(); break;
                default: application = new object(); break;
            }
            addin = Microsoft.VisualBasic.Interaction.CreateObject("StrokeScribeAddin.Connect");
            var extensibility = (IDTExtensibility2)addin;
            Array custom = new object[0];
            extensibility.OnConnection(application, ext_ConnectMode.ext_cm_Startup, addin, ref custom);
            extensibility.OnStartupComplete(ref custom);

            // The ribbon ID passed here is always "OfficeHost", whereas Office passes its own ID
            // for the kind of window, such as "Microsoft.Word.Document".
            ribbon = XElement.Parse(((IRibbonExtensibility)addin).GetCustomUI("OfficeHost"));
            Call(ribbon, "onLoad", new Ribbon());
            foreach (var image in ribbon.Descendants().Attributes("image"))
            {
                var picture = (System.Drawing.Image)Call(ribbon, "loadImage", image.Value);
                Console.WriteLine("picture {0}: {1}x{2}", image.Value, picture.Width, picture.Height);
            }

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] parts = line.Split(new[] { ' ' }, 2);
                XElement element = Find(parts[0]);
                if (element == null)
                {
                    Console.WriteLine("error: the ribbon has no control '{0}'", parts[0]);
                }
                else if (element.Name == ui + "editBox")
                {
                    Call(element, "onChange", new Control(parts[0]), parts.Length > 1 ? parts[1] : "");
                    ShowText(parts[0]);
                }
                else if (element.Name == ui + "item")
                {
                    Call(element.Parent, "onAction", new Control((string)element.Parent.Attribute("id")), parts[0], element.ElementsBeforeSelf().Count());
                }
                else
                {
                    Call(element, "onAction", new Control(parts[0]));
                }
            }
            extensibility.OnBeginShutdown(ref custom);
            extensibility.OnDisconnection(ext_DisconnectMode.ext_dm_HostShutdown, ref custom);
        }

        static XElement Find(string id)
        {
            return ribbon.Descendants().FirstOrDefault(element => (string)element.Attribute("id") == id);
        }

        static object Call(XElement element, string callback, params object[] arguments)
        {
            return addin.GetType().GetMethod((string)element.Attribute(callback)).Invoke(addin, arguments);
        }

        static void ShowText(string id)
        {
            Console.WriteLine("{0} shows '{1}'", id, Call(Find(id), "getText", new Control(id)));
        }

        class Ribbon : IRibbonUI
        {
            public void InvalidateControl(string ControlID)
            {
                // Calls getText at once, whereas Office only marks the control as out of date and
                // calls its callbacks when it next shows the control.
                ShowText(ControlID);
            }
        }

        class Control : IRibbonControl
        {
            public Control(string id) { Id = id; }
            public string Id { get; private set; }
        }
    }
}
