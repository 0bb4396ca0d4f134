/*
 * Records for parameter name–value pairs, descriptors that tie a parameter name to a device model
 * id, and a mutable list type for parameters.
 */
using System.Collections.ObjectModel;
using Talnera.Mobile.Spec.Domain.Models.Devices;

namespace Talnera.Mobile.Spec.Domain.Models.Parameters
{
    public record Parameter(string Name, object Value);

    public record ParameterDescriptor(DeviceModelId DeviceModelId, string Name);

    public class ParameterCollection : Collection<Parameter>
    {
    }
}
