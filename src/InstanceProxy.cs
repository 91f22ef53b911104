/*
 * Serves the first running instance over IPC remoting. A later start calls SetCommandLineArgs
 * through a proxy, so the call runs in the first process, stores the arguments there and raises
 * the static event that Program subscribes to.
 */
using FSLib.App.SimpleUpdater;
using HandyModule;
using HandyProcess;
using ICRSystem.Forms;
using ICRSystem.Models;
using ICRSystem.Properties;
using System;
using System.IO.Compression;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Remoting.Lifetime;
using System.Security.Permissions;
using System.Windows.Forms;

namespace ICRSystem
{
    [Serializable]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    class InstanceProxy : MarshalByRefObject
    {
        public static string[] CommandLineArgs { get; internal set; }

        /// <summary>
        /// Raised in the first instance when another start hands over its arguments.
        /// </summary>
        public static event EventHandler<InstanceCallbackEventArgs> CommandLineArgsReceived;

        public void SetCommandLineArgs(string[] commandLineArgs)
        {
            CommandLineArgs = commandLineArgs;
            // Handlers run on the thread serving the remote call, which is why Program moves its
            // window work onto the UI thread with BeginInvoke.
            CommandLineArgsReceived?.Invoke(this, new InstanceCallbackEventArgs(commandLineArgs));
        }

    }
}
