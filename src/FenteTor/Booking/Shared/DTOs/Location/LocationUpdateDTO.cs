/*
 * A new name and address for an existing location; both default to empty.
 */
namespace FenteTor.Booking.Shared.DTOs.Location;

public class LocationUpdateDTO
{
    public string Name { get; set; } = string.Empty;
    public string Address { get; set; } = string.Empty;
}
