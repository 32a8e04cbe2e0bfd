using System.Collections;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;

namespace EVSALIA.WikiBoard.AddIns.Core
{
    public class AddInsRemoteService
    {
        /// <summary>
        /// Registers the add-in's own channel, so that the board can call back into the application
        /// object handed to it by reference; once per process, so the add-in can be loaded again.
        /// </summary>
        public void StartAddinService(OfficeType type)
        {
            string name = "addin." + type;
            if (ChannelServices.GetChannel(name) == null)
                ChannelServices.RegisterChannel(new IpcChannel(new Hashtable { { "name", name }, { "portName", name } }, null, null), false);
        }

        public void SetAddInsActionApplication(OfficeType type, object application)
        {
            RemoteProxy.Call(board => board.SetAddInsActionApplication(type, application));
        }
    }
}
