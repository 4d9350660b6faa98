// Stands in for Shiny / Shiny.BluetoothLE (packages not served here): the BLE adapter and peripherals of the device.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using Shiny.BluetoothLE;

namespace Shiny
{
    public enum AccessState { Disabled, Available }

    public static class ShinyHost
    {
        static readonly Dictionary<Type, object> services = new Dictionary<Type, object> { [typeof(IBleManager)] = new DeviceBleManager() };
        public static T Resolve<T>() => services.TryGetValue(typeof(T), out var service) ? (T)service : default;
    }
}

namespace Shiny.BluetoothLE
{
    public class CharacteristicGattResult { }

    public interface IGattCharacteristic
    {
        Guid Uuid { get; }
        IObservable<CharacteristicGattResult> Write(byte[] value, bool withResponse = true);
        bool CanWrite();
        bool CanRead();
        bool CanNotify();
        bool CanIndicate();
    }

    public interface IPeripheral
    {
        string Name { get; }
        bool IsConnected();
        void Connect();
        void CancelConnection();
        IObservable<IGattCharacteristic> WhenAnyCharacteristicDiscovered();
    }

    public interface IBleManager
    {
        AccessState Status { get; }
        IObservable<AccessState> WhenStatusChanged();
        bool IsScanning { get; }
        IObservable<IPeripheral> ScanInterval(TimeSpan scanTime, TimeSpan pauseTime);
        IObservable<IPeripheral> ScanForUniquePeripherals();
        void StopScan();
        bool TrySetAdapterState(bool enable);
    }

    // The device's BLE side from the Android stand-in's device facts: on unless bluetooth_enabled=false or until the app
    // switches it on; a scan finds the peripherals named in ble ("Name;Name") and runs until stopped.
    class DeviceBleManager : IBleManager
    {
        static string Prop(string key, string def) => Type.GetType("Android.Runtime.DeviceHost, Mono.Android")?.GetMethod("Prop")?.Invoke(null, new object[] { key, def }) as string ?? def;
        bool? switchedOn;
        public AccessState Status => (switchedOn ?? Prop("bluetooth_enabled", "true") == "true") ? AccessState.Available : AccessState.Disabled;
        public IObservable<AccessState> WhenStatusChanged() => Observable.Defer(() => Observable.Return(Status));
        public bool IsScanning { get; private set; }
        /// <summary>
        /// Completes at once with no peripherals, unlike Shiny, which scans in timed rounds.
        /// </summary>
        public IObservable<IPeripheral> ScanInterval(TimeSpan scanTime, TimeSpan pauseTime) => Observable.Empty<IPeripheral>();
        public void StopScan() => IsScanning = false;
        /// <summary>
        /// Only sets the flag Status reads and always returns true; Shiny can return false where
        /// the platform cannot switch the adapter.
        /// </summary>
        public bool TrySetAdapterState(bool enable) { switchedOn = enable; return true; }

        public IObservable<IPeripheral> ScanForUniquePeripherals() => Observable.Defer(() =>
        {
            IsScanning = true;
            return Prop("ble", "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(name => (IPeripheral)new Peripheral(name)).ToObservable(TaskPoolScheduler.Default);
        });
    }

    class Peripheral : IPeripheral
    {
        public Peripheral(string name) { Name = name; }
        public string Name { get; }
        public bool IsConnected() => false;
        /// <summary>
        /// Does nothing here and IsConnected stays false, unlike Shiny, which connects to the
        /// peripheral.
        /// </summary>
        public void Connect() { }
        public void CancelConnection() { }
        public IObservable<IGattCharacteristic> WhenAnyCharacteristicDiscovered() => Observable.Empty<IGattCharacteristic>();
    }
}
