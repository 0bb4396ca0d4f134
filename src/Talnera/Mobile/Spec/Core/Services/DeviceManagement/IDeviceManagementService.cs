using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Talnera.Mobile.Spec.Domain.Models.Devices;
using Talnera.Mobile.Spec.Domain.Models.Parameters;
using Talnera.Mobile.Spec.Domain.Models.Settings;

namespace Talnera.Mobile.Spec.Core.Services.DeviceManagement
{
    /// <summary>
    /// Devices are keyed by string id throughout, apart from GetWarningsAsync and GetDeviceModel.
    /// </summary>
    public interface IDeviceManagementService
    {
        //******************************
        // GENERAL
        //******************************
        void StartPolling();

        /// <summary>
        /// Counterpart of StartPolling.
        /// </summary>
        void StopPolling();

        //******************************
        // DEVICES
        //******************************
        /// <summary>
        /// Adds a new device, which has not been added yet (ie device does not exist in DB).
        /// All setting are initiated with the default values.
        /// All parameters are initiated as corrupted data.
        /// </summary>
        Task<Device> CreateDevice(Device device);

        Task<IReadOnlyCollection<Device>> GetDevicesAsync();

        /// <summary>
        /// Overload restricted to the devices of one room, given by its id.
        /// </summary>
        Task<IReadOnlyCollection<Device>> GetDevicesAsync(string roomId);

        Task<Device> GetDeviceAsync(string id);

        /// <summary>
        /// Returns a Task despite lacking the Async suffix, so callers must await it.
        /// </summary>
        Task DeleteDevice(string id);

        //******************************
        // MEASUREMENT
        //******************************
        Task<ParameterCollection> GetParametersAsync(string deviceId);

        /// <summary>
        /// Pushes parameter collections over time, whereas GetParametersAsync yields one snapshot.
        /// </summary>
        IObservable<ParameterCollection> GetParametersObservable(string deviceId);

        //******************************
        // SETTINGS
        //******************************
        /// <summary>
        /// Sets a single setting of a device
        /// </summary>
        Task WriteSettingAsync(string deviceId, string settingId, object value, DeviceCommunicationChannel channel = DeviceCommunicationChannel.All);

        /// <summary>
        /// Sets multiple device settings of a device
        /// </summary>
        /// <returns>ack identifier used to verify that settings have been set correctly</returns>
        Task<string> WriteSettingsAsync(string deviceId, SettingCollection settings, DeviceCommunicationChannel channel = DeviceCommunicationChannel.All);

        /// <summary>
        ///     Gets an observable with all devices and their settings
        /// </summary>
        /// <returns>An observable with a collection of all devices and theirs settings</returns>
        IObservable<IReadOnlyDictionary<string, SettingCollection>> GetSettingsObservable();

        /// <summary>
        ///     Gets the settings for the device with the given device id
        /// </summary>
        /// <param name="deviceId">The device identifier</param>
        SettingCollection GetSettings(string deviceId);

        /// <summary>
        /// Awaitable variant of GetSettings; the observable overload below pushes later changes as
        /// well.
        /// </summary>
        Task<SettingCollection> GetSettingsAsync(string deviceId);

        IObservable<SettingCollection> GetSettingsObservable(string deviceId);

        /// <summary>
        ///     Refreshes the settings of the device with the given device id
        /// </summary>
        /// <param name="deviceId">The device identifier</param>
        void RefreshSettings(string deviceId);

        /// <summary>
        ///     Refreshes the settings of all devices
        /// </summary>
        void RefreshSettings();

        /// <summary>
        /// Paired with StoreLastSettingsAsync, which keeps a settings collection per device id.
        /// </summary>
        Task<SettingCollection> GetLastSettingsAsync(string deviceId);

        /// <summary>
        /// The bool result reports whether storing succeeded, so callers must check it.
        /// </summary>
        Task<bool> StoreLastSettingsAsync(string deviceId, SettingCollection settings);

        /// <summary>
        /// The result depends on the firmware version as well as the device.
        /// </summary>
        Task<SettingCollection> GetAirSenseColorConfigurationAsync(string deviceId, string firmwareVersion);

        /// <summary>
        /// Takes the whole Device rather than its id.
        /// </summary>
        Task<IReadOnlyCollection<Warning>> GetWarningsAsync(Device device);

        /// <summary>
        /// Synchronous lookup keyed by model id, with no device involved.
        /// </summary>
        DeviceModel GetDeviceModel(DeviceModelId deviceModelId);
    }
}
