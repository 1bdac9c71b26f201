/*
 * An optional location id for filtering resources; null leaves it unset.
 */
namespace FenteTor.Booking.Shared.DTOs.Filters;

public class ResourceFilterDTO
{
    public long? LocationId { get; set; }
}
