/*
 * Immutable records for devices, device models, discovered device addresses and warnings, where a
 * device refers to its room and model by id.
 */
namespace Talnera.Mobile.Spec.Domain.Models.Devices
{
    public record Device(string Id, string RoomId, DeviceModelId DeviceModelId);

    public record DeviceModelId(string Value);

    public record DeviceModel(DeviceModelId Id, string Name);

    public record DeviceDiscovery(string DeviceId, string IpAddress);

    public record Warning(string Message);
}
