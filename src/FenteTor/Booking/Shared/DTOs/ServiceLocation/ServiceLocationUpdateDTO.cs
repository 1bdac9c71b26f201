/*
 * Only the active flag, which switches an existing service-location link on or off.
 */
namespace FenteTor.Booking.Shared.DTOs.ServiceLocation;

public class ServiceLocationUpdateDTO
{
    public bool Active { get; set; }
}
