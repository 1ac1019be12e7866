// Stand-in for the barcode ActiveX control's type library: the symbologies and the control's two properties.
namespace STROKESCRIBELib
{
    using System;
    using System.Runtime.InteropServices;

    public enum enumAlphabet { EAN13, CODE128, DATAMATRIX, QRCODE, AZTEC, EAN128, PDF417, IMB, ITF14, CODE39FULLASCII, RM4SCC }

    [ProgId("STROKESCRIBE.StrokeScribeCtrl.1")]
    public class StrokeScribeCtrl
    {
        enumAlphabet alphabet;
        string text = "";

        public enumAlphabet Alphabet
        {
            get { return alphabet; }
            set { alphabet = value; Console.WriteLine("control: Alphabet = {0}", value); }
        }

        public string Text
        {
            get { return text; }
            set { text = value; Console.WriteLine("control: Text = {0}", value); }
        }
    }
}
