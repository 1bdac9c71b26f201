/*
 * A new name and a duration in minutes for an existing service.
 */
namespace FenteTor.Booking.Shared.DTOs.Service;

public class ServiceUpdateDTO
{
    public string Name { get; set; } = string.Empty;
    public int DurationMinutes { get; set; }
}
