// Stand-in for System.Management (Windows' WMI), compiled in when not building on Windows: Mono's
// own throws NotImplementedException at ManagementScope.Options. Only what SerialPortForm calls.
// The watcher does the work of the form's query, USB devices coming and going: every
// WithinInterval it reads the instance keys under HKLM\SYSTEM\CurrentControlSet\Enum\USB and
// raises EventArrived once for each that appeared ("__InstanceCreationEvent") or went
// ("__InstanceDeletionEvent") since the last look.
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Microsoft.Win32;

namespace System.Management
{
    public class ConnectionOptions
    {
        public bool EnablePrivileges { get; set; }
    }

    public class ManagementScope
    {
        public ManagementScope(string path)
        {
            Options = new ConnectionOptions();
        }

        public ConnectionOptions Options { get; private set; }
    }

    public class WqlEventQuery
    {
        public string EventClassName { get; set; }

        public TimeSpan WithinInterval { get; set; }

        public string Condition { get; set; }
    }

    public class EventArrivedEventArgs : EventArgs
    {
    }

    public delegate void EventArrivedEventHandler(object sender, EventArrivedEventArgs e);

    public class ManagementEventWatcher
    {
        readonly WqlEventQuery query;
        volatile bool running;

        public ManagementEventWatcher(ManagementScope scope, WqlEventQuery query)
        {
            this.query = query;
        }

        public event EventArrivedEventHandler EventArrived;

        public void Start()
        {
            List<string> seen = Instances();
            running = true;
            Thread poller = new Thread(() =>
            {
                while (running)
                {
                    Thread.Sleep(query.WithinInterval);
                    List<string> now;
                    try
                    {
                        now = Instances();
                    }
                    catch (Exception)
                    {
                        // A key deleted while it was read: the next look sees the change.
                        continue;
                    }
                    IEnumerable<string> changed = query.EventClassName == "__InstanceCreationEvent" ? now.Except(seen) : seen.Except(now);
                    seen = now;
                    foreach (string instance in changed.ToList())
                    {
                        EventArrivedEventHandler handler = EventArrived;
                        if (running && handler != null)
                        {
                            // As with WMI, an exception in a handler does not end the watcher.
                            try
                            {
                                handler(this, new EventArrivedEventArgs());
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
            });
            poller.IsBackground = true;
            poller.Start();
        }

        public void Stop()
        {
            running = false;
        }

        /// <summary>
        /// Mono's registry closes a key for every holder of the same name when one closes it, so
        /// the watcher leaves its keys open and takes a key that vanished as a failed read.
        /// </summary>
        static List<string> Instances()
        {
            List<string> instances = new List<string>();
            RegistryKey usbKey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Enum\USB");
            foreach (string device in usbKey == null ? new string[0] : usbKey.GetSubKeyNames())
            {
                RegistryKey deviceKey = usbKey.OpenSubKey(device);
                if (deviceKey == null)
                {
                    throw new InvalidOperationException("The key " + device + " went while it was read.");
                }
                instances.AddRange(deviceKey.GetSubKeyNames().Select(instance => device + "\\" + instance));
            }
            return instances;
        }
    }
}
