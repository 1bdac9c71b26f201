/*
 * A link request that joins one service id to one location id.
 */
namespace FenteTor.Booking.Shared.DTOs.ServiceLocation;

public class ServiceLocationCreationDTO
{
    public long ServiceId { get; set; }
    public long LocationId { get; set; }
}
