/*
 * Records for rooms and their three categories, each category an id–name pair; because records
 * compare by value, two categories with the same Id and Name are equal.
 */
namespace Talnera.Mobile.Spec.Domain.Models.Rooms
{
    public record Room(string Id, string Name, RoomTypeCategory RoomTypeCategory, RoomSizeCategory RoomSizeCategory, LivingSituationCategory LivingSituationCategory);

    public record RoomTypeCategory(string Id, string Name);

    public record RoomSizeCategory(string Id, string Name);

    public record LivingSituationCategory(string Id, string Name);

    public record OperatingMode(string Id, string Name);
}
