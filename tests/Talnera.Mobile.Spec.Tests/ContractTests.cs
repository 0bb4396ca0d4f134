/*
 * Uses reflection to fix public contract details of the service and database interfaces: default
 * argument values and whether GetPresetAsync's result is nullable. A third test opens a real
 * SQLite file in a throwaway folder to check that SQLite runs on this machine.
 */
using System.IO;
using System.Reflection;
using SQLite;
using Talnera.Mobile.Spec.Core.Db;
using Talnera.Mobile.Spec.Core.Services.DeviceManagement;
using Xunit;

namespace Talnera.Mobile.Spec.Tests
{
    public class ContractTests
    {
        [Fact]
        public void OptionalArgumentsKeepTheirDocumentedDefaults()
        {
            var devices = typeof(IDeviceManagementService);
            // Parameter positions are hard-coded: the default must sit at index 3 of
            // WriteSettingAsync and index 2 of WriteSettingsAsync, so reordering parameters breaks
            // these checks.
            Assert.Equal(DeviceCommunicationChannel.All,
                devices.GetMethod(nameof(IDeviceManagementService.WriteSettingAsync))!.GetParameters()[3].DefaultValue);
            Assert.Equal(DeviceCommunicationChannel.All,
                devices.GetMethod(nameof(IDeviceManagementService.WriteSettingsAsync))!.GetParameters()[2].DefaultValue);

            var operatingMode = typeof(IRoomManagementService)
                .GetMethod(nameof(IRoomManagementService.SetOperatingModeAsync))!.GetParameters();
            // Every parameter from the third on, range [2..], must be optional with a null
            // default; the first two are not checked.
            Assert.All(operatingMode[2..], parameter =>
            {
                Assert.True(parameter.HasDefaultValue);
                Assert.Null(parameter.DefaultValue);
            });
        }

        [Fact]
        public void GetPresetAsyncReturnsANullablePreset()
        {
            var result = typeof(IDatabase).GetMethod(nameof(IDatabase.GetPresetAsync))!.ReturnParameter;
            // The return type is generic, and its first type argument, the preset, must carry
            // nullable annotation metadata.
            var preset = new NullabilityInfoContext().Create(result).GenericTypeArguments[0];
            Assert.Equal(NullabilityState.Nullable, preset.ReadState);
        }

        [Fact]
        public void SQLiteConnectionAnswersOnThisMachine()
        {
            // The using var closes with the try block, so the connection is disposed before
            // finally deletes the folder recursively, even when the assertion fails.
            var folder = Directory.CreateTempSubdirectory().FullName;
            try
            {
                using var connection = new SQLiteConnection(Path.Combine(folder, "test.db"));
                Assert.False(string.IsNullOrEmpty(connection.ExecuteScalar<string>("select sqlite_version()")));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
