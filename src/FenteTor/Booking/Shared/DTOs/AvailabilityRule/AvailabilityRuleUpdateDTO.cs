/*
 * New weekday, start and end times for a rule; it carries no service-location id.
 */
using System;

namespace FenteTor.Booking.Shared.DTOs.AvailabilityRule;

public class AvailabilityRuleUpdateDTO
{
    public DayOfWeek DayOfWeek { get; set; }
    public TimeOnly StartTime { get; set; }
    public TimeOnly EndTime { get; set; }
}
