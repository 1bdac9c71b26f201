/*
 * Optional service and location ids for filtering links; either may be null.
 */
namespace FenteTor.Booking.Shared.DTOs.Filters;

public class ServiceLocationFilterDTO
{
    public long? ServiceId { get; set; }
    public long? LocationId { get; set; }
}
