/*
 * Declares the contract for the app's local data and a provider of SQLite connections. Devices,
 * rooms, device discoveries and the room-related categories are read as whole sets. Parameter and
 * setting values are keyed by a device id string, while descriptors are keyed by a DeviceModelId.
 * Every write method accepts any IEnumerable.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Threading.Tasks;
using Talnera.Mobile.Spec.Domain.Models.Devices;
using Talnera.Mobile.Spec.Domain.Models.Parameters;
using Talnera.Mobile.Spec.Domain.Models.Presets;
using Talnera.Mobile.Spec.Domain.Models.Rooms;
using Talnera.Mobile.Spec.Domain.Models.Settings;

namespace Talnera.Mobile.Spec.Core.Db
{
    /// <summary>
    /// Reads return IImmutableList except GetOperatingModes, which returns IReadOnlyCollection. The
    /// two preset reads are the only Task-returning members, so they are the only ones callers
    /// await.
    /// </summary>
    public interface IDatabase
    {
        void ClearAll();

        IImmutableList<Device> GetDevices();

        void CreateOrUpdateDevices(IEnumerable<Device> devices);

        void DeleteDevices();

        IImmutableList<ParameterDescriptor> GetParameterDescriptors(DeviceModelId deviceModelId);

        IImmutableList<SettingDescriptor> GetSettingDescriptors(DeviceModelId deviceModelId);

        IImmutableList<Parameter> GetParameters(string deviceId);

        void CreateOrUpdateParameters(string deviceId, IEnumerable<Parameter> parameters);

        IImmutableList<Setting> GetSettings(string deviceId);

        void CreateOrUpdateSettings(string deviceId, IEnumerable<Setting> settings);

        /// <summary>
        /// Has its own read and write pair beside GetSettings and CreateOrUpdateSettings, with the
        /// same device id key.
        /// </summary>
        IImmutableList<Setting> GetLastSettings(string deviceId);

        void CreateOrUpdateLastSettings(string deviceId, IEnumerable<Setting> settings);

        void CreateOrUpdateDeviceDiscoveries(IEnumerable<DeviceDiscovery> deviceDiscoveries);

        IImmutableList<DeviceDiscovery> GetDeviceDiscoveries();

        IReadOnlyCollection<OperatingMode> GetOperatingModes();

        /// <summary>
        /// The result is nullable, so callers must handle null.
        /// </summary>
        Task<Preset?> GetPresetAsync(OperatingMode operatingMode,
            DeviceModelId deviceModelId);

        Task<IImmutableList<Preset>> GetPresetsAsync(OperatingMode operatingMode);

        IImmutableList<Room> GetRooms();

        void CreateOrUpdateRooms(IEnumerable<Room> rooms);

        void DeleteRooms();

        IImmutableList<LivingSituationCategory> GetLivingSituationCategories();

        IImmutableList<RoomTypeCategory> GetRoomTypeCategories();

        IImmutableList<RoomSizeCategory> GetRoomSizeCategories();
    }

    /// <summary>
    /// The connection is returned as the library type SQLite.SQLiteConnection, so callers and
    /// implementers depend on that library directly.
    /// </summary>
    public interface ISQLiteConnectionProvider
    {
        SQLite.SQLiteConnection GetConnection();
    }
}
