/*
 * Optional From and To instants and a status text; null leaves each unset.
 */
using System;

namespace FenteTor.Booking.Shared.DTOs.Filters;

public class BookingFilterDTO
{
    public DateTimeOffset? From { get; set; }
    public DateTimeOffset? To { get; set; }
    public string? Status { get; set; }
}
