// Stand-in for the Windows Runtime namespace Windows.Devices.Enumeration: a DeviceWatcher
// that reports the simulated gauges in range (see Gauge.cs) instead of real BLE devices.
using System.Collections.Generic;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Devices.Bluetooth;

namespace Windows.Devices.Enumeration
{
    public enum DeviceInformationKind
    {
        Unknown,
        AssociationEndpoint,
    }

    /// <summary>
    /// A device found by a watcher.
    /// </summary>
    public sealed class DeviceInformation
    {
        public string Id { get; }
        public string Name { get; }

        private readonly Dictionary<string, object> m_Properties = new Dictionary<string, object>();

        internal DeviceInformation(string id, string name)
        {
            Id = id;
            Name = name;
        }

        /// <summary>
        /// Takes the changed properties.
        /// </summary>
        public void Update(DeviceInformationUpdate updateInfo)
        {
            foreach (KeyValuePair<string, object> property in updateInfo.Properties)
            {
                m_Properties[property.Key] = property.Value;
            }
        }

        /// <summary>
        /// The filter and the property names are not looked at: the watcher reports the
        /// simulated BLE gauges, each with its signal strength.
        /// </summary>
        public static DeviceWatcher CreateWatcher(string aqsFilter, IEnumerable<string> additionalProperties, DeviceInformationKind kind)
        {
            return new DeviceWatcher();
        }
    }

    /// <summary>
    /// Changed properties of a device found by a watcher.
    /// </summary>
    public sealed class DeviceInformationUpdate
    {
        public string Id { get; }
        public IReadOnlyDictionary<string, object> Properties { get; }

        internal DeviceInformationUpdate(string id, IReadOnlyDictionary<string, object> properties)
        {
            Id = id;
            Properties = properties;
        }
    }

    /// <summary>
    /// After Start(), every advertising gauge is reported once by Added, then EnumerationCompleted
    /// comes, then an Updated with its signal strength every 300 ms, until Stop(); then Stopped.
    /// Events come one at a time on thread-pool threads.
    /// </summary>
    public sealed class DeviceWatcher
    {
        const int ScanInterval = 300;   // ms

        public event TypedEventHandler<DeviceWatcher, DeviceInformation> Added;
        public event TypedEventHandler<DeviceWatcher, DeviceInformationUpdate> Updated;
#pragma warning disable 0067    // gauges stay in range
        public event TypedEventHandler<DeviceWatcher, DeviceInformationUpdate> Removed;
#pragma warning restore 0067
        public event TypedEventHandler<DeviceWatcher, object> EnumerationCompleted;
        public event TypedEventHandler<DeviceWatcher, object> Stopped;

        private volatile bool m_Running;

        internal DeviceWatcher()
        {
        }

        public void Start()
        {
            m_Running = true;
            Task.Run(Scan);
        }

        public void Stop()
        {
            m_Running = false;
        }

        private async Task Scan()
        {
            var added = new HashSet<Gauge>();
            bool completed = false;
            while (m_Running)
            {
                foreach (Gauge gauge in Gauge.InRange)
                {
                    // A linked gauge does not advertise.
                    if (!m_Running || !gauge.IsAdvertising)
                    {
                        continue;
                    }
                    if (added.Add(gauge))
                    {
                        Added?.Invoke(this, new DeviceInformation(gauge.Id, gauge.Name));
                    }
                    else
                    {
                        var properties = new Dictionary<string, object> { { "System.Devices.Aep.SignalStrength", gauge.SignalStrength } };
                        Updated?.Invoke(this, new DeviceInformationUpdate(gauge.Id, properties));
                    }
                }
                if (!completed && m_Running)
                {
                    completed = true;
                    EnumerationCompleted?.Invoke(this, null);
                }
                await Task.Delay(ScanInterval);
            }
            Stopped?.Invoke(this, null);
        }
    }
}
