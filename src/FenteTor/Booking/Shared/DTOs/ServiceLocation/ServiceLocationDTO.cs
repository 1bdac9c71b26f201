/*
 * A service-location link as returned: its id, both joined ids and an active flag.
 */
namespace FenteTor.Booking.Shared.DTOs.ServiceLocation;

public class ServiceLocationDTO
{
    public long Id { get; set; }
    public long ServiceId { get; set; }
    public long LocationId { get; set; }
    public bool Active { get; set; }
}
