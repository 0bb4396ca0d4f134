/*
 * Exposes read-only settings for sign-in, a device UDP broadcast port, the app gateway address and
 * version, and a cloud-access switch.
 */
namespace Talnera.Mobile.Spec.Core.Configuration
{
    public interface IConfigurationService
    {
        string B2CApplicationId { get; }
        string B2CAuthority { get; }
        string B2CSignUpSignInPolicy { get; }
        string[] B2CScopes { get; }
        int DeviceUdpBroadcastPort { get; }
        string TalneraAppGatewayUrl { get; }
        string TalneraAppGatewayVersion { get; }
        bool EnableCloudAccess { get; }
    }
}
