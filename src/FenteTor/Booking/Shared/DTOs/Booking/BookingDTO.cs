/*
 * A booking as returned: its id, a code, the service and location ids, start and end instants, and
 * the status as text; the strings default to empty.
 */
using System;

namespace FenteTor.Booking.Shared.DTOs.Booking;

public class BookingDTO
{
    public long Id { get; set; }
    public string Code { get; set; } = string.Empty;
    public long ServiceId { get; set; }
    public long LocationId { get; set; }
    public DateTimeOffset Start { get; set; }
    public DateTimeOffset End { get; set; }
    public string Status { get; set; } = string.Empty;
}
