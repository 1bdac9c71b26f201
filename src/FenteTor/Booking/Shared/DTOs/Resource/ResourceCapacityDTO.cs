/*
 * One capacity value, which SetResourceCapacityAsync sends under a location's id.
 */
namespace FenteTor.Booking.Shared.DTOs.Resource;

public class ResourceCapacityDTO
{
    public int Capacity { get; set; }
}
