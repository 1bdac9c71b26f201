/*
 * A service as returned: its id, a name and a duration in whole minutes.
 */
namespace FenteTor.Booking.Shared.DTOs.Service;

public class ServiceDTO
{
    public long Id { get; set; }
    public string Name { get; set; } = string.Empty;
    public int DurationMinutes { get; set; }
}
