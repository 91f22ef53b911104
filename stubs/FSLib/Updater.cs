// Stand-in for FSLib.App.SimpleUpdater's Updater (the update service's client). It never contacts
// a server and never raises its events; it only gives the caller something to subscribe to.
using System;

namespace FSLib.App.SimpleUpdater
{
    public class Updater
    {
        Updater()
        {
        }

        public static Updater CreateUpdaterInstance(string url, string file)
        {
            return new Updater();
        }

        public UpdateContext Context { get; } = new UpdateContext();

#pragma warning disable 0067 // declared for subscribers; this stand-in has nothing to report
        public event EventHandler Error;
        public event EventHandler UpdatesFound;
        public event EventHandler NoUpdatesFound;
        public event EventHandler MinmumVersionRequired;
#pragma warning restore 0067
    }

    public class UpdateContext
    {
        public Exception Exception { get; internal set; }
        public UpdateInfo UpdateInfo { get; internal set; } = new UpdateInfo();
    }

    public class UpdateInfo
    {
        public string AppVersion { get; internal set; }
    }
}
