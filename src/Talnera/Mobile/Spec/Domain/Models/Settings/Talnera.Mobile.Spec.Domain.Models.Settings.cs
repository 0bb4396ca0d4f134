/*
 * Records for setting id–value pairs, descriptors that give a device model's setting a default
 * value, and a mutable list type; all values are untyped objects.
 */
using System.Collections.ObjectModel;
using Talnera.Mobile.Spec.Domain.Models.Devices;

namespace Talnera.Mobile.Spec.Domain.Models.Settings
{
    public record Setting(string Id, object Value);

    public record SettingDescriptor(DeviceModelId DeviceModelId, string Id, object DefaultValue);

    public class SettingCollection : Collection<Setting>
    {
    }
}
