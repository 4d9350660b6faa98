// Stands in for Shiny / Shiny.BluetoothLE (packages not served here): no adapter and no peripherals unless one is registered.
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using Shiny.BluetoothLE;

namespace Shiny
{
    public enum AccessState { Unknown, NotSupported, NotSetup, Disabled, Restricted, Denied, Available }

    public static class ShinyHost
    {
        static readonly Dictionary<Type, object> services = new Dictionary<Type, object> { [typeof(IBleManager)] = new NoAdapterBleManager() };
        public static void Register<T>(T service) => services[typeof(T)] = service;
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
        bool IsScanning { get; }
        IObservable<IPeripheral> ScanInterval(TimeSpan scanTime, TimeSpan pauseTime);
        IObservable<IPeripheral> ScanForUniquePeripherals();
        void StopScan();
        bool TrySetAdapterState(bool enable);
    }

    class NoAdapterBleManager : IBleManager
    {
        public AccessState Status => AccessState.NotSupported;
        public bool IsScanning => false;
        public IObservable<IPeripheral> ScanInterval(TimeSpan scanTime, TimeSpan pauseTime) => Observable.Empty<IPeripheral>();
        public IObservable<IPeripheral> ScanForUniquePeripherals() => Observable.Empty<IPeripheral>();
        public void StopScan() { }
        public bool TrySetAdapterState(bool enable) => false;
    }
}
