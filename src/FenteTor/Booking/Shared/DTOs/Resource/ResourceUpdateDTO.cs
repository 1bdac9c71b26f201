/*
 * A new name and capacity for a resource; it carries no location id.
 */
namespace FenteTor.Booking.Shared.DTOs.Resource;

public class ResourceUpdateDTO
{
    public string Name { get; set; } = string.Empty;
    public int Capacity { get; set; }
}
