// Stand-in for the Windows Runtime namespace Windows.Devices.Bluetooth.GenericAttributeProfile:
// the gauge's UART-like GATT service with one notify and one write-without-response
// characteristic (see Gauge.cs).
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Storage.Streams;

namespace Windows.Devices.Bluetooth.GenericAttributeProfile
{
    public enum GattCommunicationStatus
    {
        Success,
        Unreachable,
        ProtocolError,
    }

    public enum GattClientCharacteristicConfigurationDescriptorValue
    {
        None,
        Notify,
    }

    /// <summary>
    /// Only WriteWithoutResponse is defined in this stub, unlike WinRT, which also has
    /// WriteWithResponse.
    /// </summary>
    public enum GattWriteOption
    {
        WriteWithoutResponse,
    }

    public sealed class GattDeviceServicesResult
    {
        public GattCommunicationStatus Status { get; }
        public IReadOnlyList<GattDeviceService> Services { get; }

        internal GattDeviceServicesResult(GattCommunicationStatus status, params GattDeviceService[] services)
        {
            Status = status;
            Services = services;
        }
    }

    public sealed class GattCharacteristicsResult
    {
        public GattCommunicationStatus Status { get; }
        public IReadOnlyList<GattCharacteristic> Characteristics { get; }

        internal GattCharacteristicsResult(GattCommunicationStatus status, params GattCharacteristic[] characteristics)
        {
            Status = status;
            Characteristics = characteristics;
        }
    }

    public sealed class GattValueChangedEventArgs
    {
        public IBuffer CharacteristicValue { get; }

        internal GattValueChangedEventArgs(IBuffer value)
        {
            CharacteristicValue = value;
        }
    }

    /// <summary>
    /// The gauge's service on one link. Disposing it closes its characteristics.
    /// </summary>
    public sealed class GattDeviceService : IDisposable
    {
        internal readonly BluetoothLEDevice Device;
        internal readonly GattCharacteristic NotifyCharacteristic;
        internal readonly GattCharacteristic WriteCharacteristic;
        private bool m_Disposed;

        internal GattDeviceService(BluetoothLEDevice device)
        {
            Device = device;
            NotifyCharacteristic = new GattCharacteristic(this);
            WriteCharacteristic = new GattCharacteristic(this);
        }

        internal bool Closed
        {
            get { return m_Disposed || Device.Closed; }
        }

        /// <summary>
        /// The cache mode is ignored in this stub, and the result comes back as an already
        /// completed Task, whereas WinRT returns an IAsyncOperation and with Uncached asks the
        /// device itself.
        /// </summary>
        public Task<GattCharacteristicsResult> GetCharacteristicsForUuidAsync(Guid characteristicUuid, BluetoothCacheMode cacheMode)
        {
            GattCharacteristicsResult result;
            if (Closed)
            {
                result = new GattCharacteristicsResult(GattCommunicationStatus.Unreachable);
            }
            else if (characteristicUuid == Gauge.NotifyUuid)
            {
                result = new GattCharacteristicsResult(GattCommunicationStatus.Success, NotifyCharacteristic);
            }
            else if (characteristicUuid == Gauge.WriteUuid)
            {
                result = new GattCharacteristicsResult(GattCommunicationStatus.Success, WriteCharacteristic);
            }
            else
            {
                result = new GattCharacteristicsResult(GattCommunicationStatus.ProtocolError);
            }
            return Task.FromResult(result);
        }

        public Task<GattCharacteristicsResult> GetCharacteristicsForUuidAsync(Guid characteristicUuid)
        {
            return GetCharacteristicsForUuidAsync(characteristicUuid, BluetoothCacheMode.Cached);
        }

        public void Dispose()
        {
            m_Disposed = true;
        }
    }

    public sealed class GattCharacteristic
    {
        public GattDeviceService Service { get; }

        public event TypedEventHandler<GattCharacteristic, GattValueChangedEventArgs> ValueChanged;

        private bool m_Notifying;

        internal GattCharacteristic(GattDeviceService service)
        {
            Service = service;
        }

        /// <summary>
        /// Turns the notifications of the notify characteristic on or off.
        /// </summary>
        public Task<GattCommunicationStatus> WriteClientCharacteristicConfigurationDescriptorAsync(GattClientCharacteristicConfigurationDescriptorValue clientCharacteristicConfigurationDescriptorValue)
        {
            if (Service.Closed || this != Service.NotifyCharacteristic)
            {
                return Task.FromResult(GattCommunicationStatus.Unreachable);
            }
            m_Notifying = clientCharacteristicConfigurationDescriptorValue == GattClientCharacteristicConfigurationDescriptorValue.Notify;
            return Task.FromResult(GattCommunicationStatus.Success);
        }

        /// <summary>
        /// Hands the bytes to the gauge at once, so writes reach it in call order.
        /// </summary>
        public Task<GattCommunicationStatus> WriteValueAsync(IBuffer value, GattWriteOption writeOption)
        {
            if (Service.Closed || this != Service.WriteCharacteristic)
            {
                return Task.FromResult(GattCommunicationStatus.Unreachable);
            }
            // Only a ByteBuffer made by this stub is accepted, since any other IBuffer throws
            // InvalidCastException here, unlike WinRT, which takes any IBuffer.
            Service.Device.Gauge.Write(Service.Device, ((ByteBuffer)value).Bytes);
            return Task.FromResult(GattCommunicationStatus.Success);
        }

        internal bool Notifying
        {
            get { return m_Notifying && !Service.Closed; }
        }

        internal void Notify(byte[] value)
        {
            if (Notifying)
            {
                ValueChanged?.Invoke(this, new GattValueChangedEventArgs(new ByteBuffer(value)));
            }
        }
    }
}
