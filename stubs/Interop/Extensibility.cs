// Stand-in for the Extensibility assembly: the add-in interface that an Office host calls.
namespace Extensibility
{
    using System;

    public enum ext_ConnectMode { ext_cm_Startup = 1 }
    public enum ext_DisconnectMode { ext_dm_HostShutdown }

    public interface IDTExtensibility2
    {
        void OnConnection(object application, ext_ConnectMode connectMode, object addInInst, ref Array custom);
        void OnDisconnection(ext_DisconnectMode disconnectMode, ref Array custom);
        void OnAddInsUpdate(ref Array custom);
        void OnStartupComplete(ref Array custom);
        void OnBeginShutdown(ref Array custom);
    }
}
