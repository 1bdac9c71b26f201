/*
 * Optional rule filters, a service-location id and a date; null leaves each unset.
 */
using System;

namespace FenteTor.Booking.Shared.DTOs.Filters;

public class AvailabilityRuleFilterDTO
{
    public long? ServiceLocationId { get; set; }
    public DateOnly? Date { get; set; }
}
