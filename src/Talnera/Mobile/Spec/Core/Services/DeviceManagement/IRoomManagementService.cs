/*
 * Declares room operations for the device-management layer: listing, fetching, creating and
 * deleting rooms, reading category lookups, managing a room's operating mode, partial updates,
 * per-room parameter and warning reads, and a cloud sync. GetRooms is the only synchronous member,
 * the three category lookups are observables, and the rest return tasks.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Talnera.Mobile.Spec.Domain.Models.Parameters;
using Talnera.Mobile.Spec.Domain.Models.Rooms;

namespace Talnera.Mobile.Spec.Core.Services.DeviceManagement
{
    public interface IRoomManagementService
    {
        IEnumerable<Room> GetRooms();

        Task<IEnumerable<Room>> GetRoomsAsync();

        Task<Room> GetRoomAsync(string id);

        Task<Room> CreateRoomAsync(Room room);

        Task DeleteRoomAsync(string id);

        IObservable<IReadOnlyCollection<RoomTypeCategory>> GetRoomTypes();

        IObservable<IReadOnlyCollection<LivingSituationCategory>> GetLivingSituations();

        IObservable<IReadOnlyCollection<RoomSizeCategory>> GetRoomSizeCategories();

        Task<IReadOnlyCollection<OperatingMode>> GetOperatingModesAsync();

        /// <summary>
        /// settingId and settingValue are optional and default to null, so a call with only roomId
        /// and operatingMode leaves both null.
        /// </summary>
        Task SetOperatingModeAsync(string roomId, OperatingMode operatingMode, string settingId = null, object settingValue = null);

        Task<OperatingMode> CheckOperatingModeAsync(string roomId);

        Task ResetOperatingModeAsync(string roomId);

        /// <summary>
        /// Updates only the values that are not null
        /// </summary>
        Task Update(string roomId, string name, RoomTypeCategory roomTypeCategory, RoomSizeCategory roomSizeCategory, LivingSituationCategory livingSituationCategory);

        Task<Parameter> GetParameterAsync(string roomId, string parameterName);

        Task<IReadOnlyCollection<string>> GetWarningsAsync(string roomId);

        Task SyncCloudAsync();
    }
}
