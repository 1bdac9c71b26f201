/*
 * Booking request: a service id, a location id, and a start instant with its offset.
 */
using System;

namespace FenteTor.Booking.Shared.DTOs.Booking;

public class BookingCreationDTO
{
    public long ServiceId { get; set; }
    public long LocationId { get; set; }
    public DateTimeOffset Start { get; set; }
}
