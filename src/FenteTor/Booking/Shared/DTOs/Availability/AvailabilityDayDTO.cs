/*
 * One date and its slot start instants; Slots starts as an empty list, not null.
 */
using System;
using System.Collections.Generic;

namespace FenteTor.Booking.Shared.DTOs.Availability;

public class AvailabilityDayDTO
{
    public DateOnly Date { get; set; }
    public List<DateTimeOffset> Slots { get; set; } = new();
}
