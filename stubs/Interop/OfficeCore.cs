// Stand-in for Office's shared type library (Microsoft.Office.Core): the ribbon interfaces and MsoTriState.
namespace Microsoft.Office.Core
{
    public interface IRibbonExtensibility
    {
        string GetCustomUI(string RibbonID);
    }

    public interface IRibbonUI
    {
        void InvalidateControl(string ControlID);
    }

    public interface IRibbonControl
    {
        string Id { get; }
    }

    public enum MsoTriState { msoFalse = 0 }
}
