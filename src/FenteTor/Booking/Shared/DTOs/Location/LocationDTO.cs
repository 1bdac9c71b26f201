/*
 * A location as returned: its id, a name and an address, with empty strings as defaults.
 */
namespace FenteTor.Booking.Shared.DTOs.Location;

public class LocationDTO
{
    public long Id { get; set; }
    public string Name { get; set; } = string.Empty;
    public string Address { get; set; } = string.Empty;
}
