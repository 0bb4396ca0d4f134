/*
 * Opens a SQLite database file to confirm it works, then builds a sample room, device and preset
 * and prints them. Main needs exactly one argument, the database path, which
 * FileConnectionProvider hands to each new SQLiteConnection. The connection is disposed before the
 * sample records are built, and the records never touch the database.
 */
using System;
using SQLite;
using Talnera.Mobile.Spec.Core.Db;
using Talnera.Mobile.Spec.Domain.Models.Devices;
using Talnera.Mobile.Spec.Domain.Models.Presets;
using Talnera.Mobile.Spec.Domain.Models.Rooms;
using Talnera.Mobile.Spec.Domain.Models.Settings;

namespace Talnera.Mobile.Spec.Example
{
    /// <summary>
    /// The part an app hands in: a connection provider over one database file.
    /// </summary>
    public class FileConnectionProvider : ISQLiteConnectionProvider
    {
        private readonly string path;

        public FileConnectionProvider(string path) => this.path = path;

        public SQLiteConnection GetConnection() => new SQLiteConnection(path);
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            // Any other count, including none, prints the usage text and exits with status 1.
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- <database file>");
                return 1;
            }

            ISQLiteConnectionProvider provider = new FileConnectionProvider(args[0]);
            using (var connection = provider.GetConnection())
            {
                // Running one query proves the connection can execute statements before the
                // program goes on.
                Console.WriteLine($"SQLite {connection.ExecuteScalar<string>("select sqlite_version()")} at {connection.DatabasePath}");
            }

            var room = new Room("room-1", "Living room", new RoomTypeCategory("living", "Living room"),
                new RoomSizeCategory("medium", "Medium"), new LivingSituationCategory("family", "Family"));
            // The device links to its room through the room's Id string, not the Room record
            // itself.
            var device = new Device("device-1", room.Id, new DeviceModelId("model-1"));
            // The preset reuses the device's model id, so its settings belong to that model.
            var preset = new Preset(new OperatingMode("eco", "Eco"), device.DeviceModelId,
                new SettingCollection { new Setting("fan-level", 2) });
            Console.WriteLine(room);
            Console.WriteLine(device);
            // The settings are joined one by one because a collection's own ToString gives only
            // its type name.
            Console.WriteLine($"{preset} with {string.Join(", ", preset.Settings)}");
            return 0;
        }
    }
}
