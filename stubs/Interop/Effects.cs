// Part of the stand-ins for Office: what every stand-in host does when it inserts a control or follows a link.
namespace Microsoft.Office.Interop
{
    using System;
    using System.Collections.Generic;

    public static class Effects
    {
        /// <summary>Creates the control by its ProgID, as COM would, and prints the insert.</summary>
        public static object Insert(string host, string where, string progId)
        {
            object control = Microsoft.VisualBasic.Interaction.CreateObject(progId);
            Console.WriteLine("{0}: inserted {1} into the {2}", host, progId, where);
            return control;
        }

        public static void Follow(string host, List<string> followed, object address)
        {
            followed.Add((string)address);
            Console.WriteLine("{0}: followed {1}", host, address);
        }
    }
}
