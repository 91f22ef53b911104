using System;
using System.Net.NetworkInformation;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Security.Principal;
using System.Windows.Forms;
using ICRSystem.Forms;
using ICRSystem.Models;
using HandyModule;
using System.Runtime.Remoting;
using HandyProcess;

namespace ICRSystem
{
    /// <summary>
    /// Carries command-line arguments from another instance; they can be set only through the
    /// internal constructor.
    /// </summary>
    public class InstanceCallbackEventArgs : EventArgs
    {
        public string[] CommandLineArgs { get; private set; }

        internal InstanceCallbackEventArgs(string[] commandLineArgs)
        {
            CommandLineArgs = commandLineArgs;
        }
    }

}
