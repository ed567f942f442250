// Stand-in for the Windows Runtime namespace Windows.Devices.Bluetooth: a BluetoothLEDevice is
// the link to one simulated gauge (see Gauge.cs).
using System;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Devices.Bluetooth.GenericAttributeProfile;

namespace Windows.Devices.Bluetooth
{
    public enum BluetoothCacheMode
    {
        Cached,
        Uncached,
    }

    public enum BluetoothConnectionStatus
    {
        Disconnected,
        Connected,
    }

    /// <summary>
    /// The link to a gauge. It holds the gauge until Dispose(), which ends the link and raises
    /// ConnectionStatusChanged with Disconnected.
    /// </summary>
    public sealed class BluetoothLEDevice : IDisposable
    {
        internal readonly Gauge Gauge;
        private readonly GattDeviceService m_Service;

        public string Name { get { return Gauge.Name; } }
        public BluetoothConnectionStatus ConnectionStatus { get; private set; }

        public event TypedEventHandler<BluetoothLEDevice, object> ConnectionStatusChanged;

        private BluetoothLEDevice(Gauge gauge)
        {
            Gauge = gauge;
            m_Service = new GattDeviceService(this);
            ConnectionStatus = BluetoothConnectionStatus.Connected;
        }

        /// <summary>
        /// The link to the gauge with this id, or null if there is no such gauge or it is linked
        /// already.
        /// </summary>
        public static Task<BluetoothLEDevice> FromIdAsync(string deviceId)
        {
            BluetoothLEDevice device = null;
            Gauge gauge = Gauge.Find(deviceId);
            if (gauge != null)
            {
                device = new BluetoothLEDevice(gauge);
                if (!gauge.Link(device))
                {
                    device = null;
                }
            }
            return Task.FromResult(device);
        }

        /// <summary>
        /// The gauge's one service for its UUID; any other UUID, or a closed link, gives an
        /// empty list with a failure status.
        /// </summary>
        public Task<GattDeviceServicesResult> GetGattServicesForUuidAsync(Guid serviceUuid, BluetoothCacheMode cacheMode)
        {
            GattDeviceServicesResult result;
            if (ConnectionStatus != BluetoothConnectionStatus.Connected)
            {
                result = new GattDeviceServicesResult(GattCommunicationStatus.Unreachable);
            }
            else if (serviceUuid != Gauge.ServiceUuid)
            {
                result = new GattDeviceServicesResult(GattCommunicationStatus.ProtocolError);
            }
            else
            {
                result = new GattDeviceServicesResult(GattCommunicationStatus.Success, m_Service);
            }
            return Task.FromResult(result);
        }

        internal bool Closed
        {
            get { return ConnectionStatus != BluetoothConnectionStatus.Connected; }
        }

        internal bool Notifying
        {
            get { return m_Service.NotifyCharacteristic.Notifying; }
        }

        /// <summary>
        /// Sends one notification (at most 20 bytes) from the gauge, if notifications are on.
        /// </summary>
        internal void Notify(byte[] value)
        {
            m_Service.NotifyCharacteristic.Notify(value);
        }

        public void Dispose()
        {
            if (Closed)
            {
                return;
            }
            ConnectionStatus = BluetoothConnectionStatus.Disconnected;
            Gauge.Unlink(this);
            Task.Run(() => ConnectionStatusChanged?.Invoke(this, null));
        }
    }
}
