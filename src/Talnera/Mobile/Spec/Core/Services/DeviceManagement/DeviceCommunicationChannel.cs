/*
 * Selects which channel a settings write uses; IDeviceManagementService defaults it to All.
 */
namespace Talnera.Mobile.Spec.Core.Services.DeviceManagement
{
    public enum DeviceCommunicationChannel
    {
        All,
        LanOnly,
        CloudOnly
    }
}
