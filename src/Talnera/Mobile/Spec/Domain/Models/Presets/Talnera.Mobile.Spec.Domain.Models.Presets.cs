/*
 * A preset pairs an operating mode with a device model id and the settings it holds for that mode
 * and model.
 */
using Talnera.Mobile.Spec.Domain.Models.Devices;
using Talnera.Mobile.Spec.Domain.Models.Rooms;
using Talnera.Mobile.Spec.Domain.Models.Settings;

namespace Talnera.Mobile.Spec.Domain.Models.Presets
{
    public record Preset(OperatingMode OperatingMode, DeviceModelId DeviceModelId, SettingCollection Settings);
}
