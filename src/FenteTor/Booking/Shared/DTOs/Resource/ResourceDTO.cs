/*
 * A resource as returned: its id, the owning location id, a name and a capacity.
 */
namespace FenteTor.Booking.Shared.DTOs.Resource;

public class ResourceDTO
{
    public long Id { get; set; }
    public long LocationId { get; set; }
    public string Name { get; set; } = string.Empty;
    public int Capacity { get; set; }
}
