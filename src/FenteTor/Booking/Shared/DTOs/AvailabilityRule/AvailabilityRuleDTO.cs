/*
 * A rule as returned: its own id, the service-location id, a weekday, and start and end times of
 * day.
 */
using System;

namespace FenteTor.Booking.Shared.DTOs.AvailabilityRule;

public class AvailabilityRuleDTO
{
    public long Id { get; set; }
    public long ServiceLocationId { get; set; }
    public DayOfWeek DayOfWeek { get; set; }
    public TimeOnly StartTime { get; set; }
    public TimeOnly EndTime { get; set; }
}
