/*
 * Checks the ribbon XML from GetCustomUI against Connect itself. Every callback attribute must
 * name a public Connect method whose parameter types are chosen by the attribute's kind. The
 * gallery must list a fixed set of item ids in order, and each item's image must load.
 */
namespace StrokeScribeAddin.Tests
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Xml.Linq;
    using Microsoft.Office.Core;
    using Xunit;

    public class RibbonTests
    {
        static XElement Ribbon()
        {
            return XElement.Parse(((IRibbonExtensibility)new Connect()).GetCustomUI("test"));
        }

        [Fact]
        public void EveryCallbackIsAConnectMethodWithOfficesParameters()
        {
            // DescendantsAndSelf takes in the root, where the host looks up onLoad and loadImage.
            // The count of 9 fails as soon as a callback attribute is added or removed.
            var callbacks = Ribbon().DescendantsAndSelf().Attributes()
                .Where(attribute => new[] { "onLoad", "loadImage", "onAction", "onChange", "getText" }.Contains(attribute.Name.LocalName));
            Assert.Equal(9, callbacks.Count());
            foreach (var callback in callbacks)
            {
                Type[] parameters;
                switch (callback.Name.LocalName)
                {
                    case "onLoad": parameters = new[] { typeof(IRibbonUI) }; break;
                    case "loadImage": parameters = new[] { typeof(string) }; break;
                    case "onChange": parameters = new[] { typeof(IRibbonControl), typeof(string) }; break;
                    // Covers onAction and getText: an onAction on a gallery takes the control, the
                    // selected id and the index, and any other callback here takes only the
                    // control.
                    default:
                        parameters = callback.Parent.Name.LocalName == "gallery"
                            ? new[] { typeof(IRibbonControl), typeof(string), typeof(int) }
                            : new[] { typeof(IRibbonControl) };
                        break;
                }
                // GetMethod matches public methods with exactly these parameter types and gives
                // null otherwise. The failure message names the attribute and its value.
                MethodInfo method = typeof(Connect).GetMethod(callback.Value, parameters);
                Assert.True(method != null, callback.Name + "=" + callback.Value);
                if (callback.Name == "getText") Assert.Equal(typeof(string), method.ReturnType);
            }
        }

        [Fact]
        public void GalleryHoldsTheKnownIdsAndEveryPictureLoads()
        {
            var items = Ribbon().Descendants().Where(element => element.Name.LocalName == "item").ToList();
            Assert.Equal(new[] { "ean13", "code128", "dm", "qr", "aztec", "ean128", "pdf417", "imb", "itf14", "code39", "royal" },
                items.Select(item => (string)item.Attribute("id")));
            foreach (var item in items)
            {
                Assert.NotNull(new Connect().LoadImage((string)item.Attribute("image")));
            }
        }

        [Fact]
        public void LoadImageOfAMissingPictureThrows()
        {
            // ThrowsAny also accepts exception types derived from ArgumentException.
            Assert.ThrowsAny<ArgumentException>(() => new Connect().LoadImage("missing.png"));
        }
    }
}
