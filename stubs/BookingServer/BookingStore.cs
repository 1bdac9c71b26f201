// A stand-in for the booking server: the in-memory state behind its routes, and the slot rules.
using System.Security.Cryptography;
using FenteTor.Booking.Shared.DTOs.AvailabilityRule;
using FenteTor.Booking.Shared.DTOs.Booking;
using FenteTor.Booking.Shared.DTOs.Location;
using FenteTor.Booking.Shared.DTOs.Resource;
using FenteTor.Booking.Shared.DTOs.Service;
using FenteTor.Booking.Shared.DTOs.ServiceLocation;

public class BookingStore
{
    public List<ServiceDTO> Services { get; } = new();
    public List<LocationDTO> Locations { get; } = new();
    public List<ResourceDTO> Resources { get; } = new();
    public List<ServiceLocationDTO> Links { get; } = new();
    public List<AvailabilityRuleDTO> Rules { get; } = new();
    public List<BookingDTO> Bookings { get; } = new();
    /// <summary>The customer, named by the bearer token, that made each booking.</summary>
    public Dictionary<long, string> Owners { get; } = new();
    /// <summary>Rules can be deleted, so their ids come from a count of their own.</summary>
    public long RulesMade { get; set; }

    public ServiceLocationDTO? ActiveLink(long serviceId, long locationId) =>
        Links.Find(l => l.ServiceId == serviceId && l.LocationId == locationId && l.Active);

    /// <summary>
    /// The starts of the slots of the given length that the link's rules open on that date (UTC),
    /// leaving out those where the location's live bookings already fill its resources' capacity.
    /// </summary>
    public List<DateTimeOffset> FreeSlots(ServiceLocationDTO link, DateOnly date, int minutes)
    {
        var length = TimeSpan.FromMinutes(minutes);
        if (length <= TimeSpan.Zero)
            return new();
        var capacity = Resources.Where(r => r.LocationId == link.LocationId).Sum(r => r.Capacity);
        var day = new DateTimeOffset(date.ToDateTime(TimeOnly.MinValue), TimeSpan.Zero);
        var slots = new List<DateTimeOffset>();
        foreach (var rule in Rules.Where(r => r.ServiceLocationId == link.Id && r.DayOfWeek == date.DayOfWeek))
        {
            for (var start = day + rule.StartTime.ToTimeSpan(); start + length <= day + rule.EndTime.ToTimeSpan(); start += length)
            {
                var taken = Bookings.Count(b => b.LocationId == link.LocationId
                    && b.Status is not ("Declined" or "Cancelled") && b.Start < start + length && b.End > start);
                if (taken < capacity)
                    slots.Add(start);
            }
        }
        return slots.Distinct().Order().ToList();
    }

    public string NewCode()
    {
        string code;
        do code = RandomNumberGenerator.GetString("ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789", 8);
        while (Bookings.Exists(b => b.Code == code));
        return code;
    }

    /// <summary>Moves a booking to a new status when it is in one of the given ones, else 409.</summary>
    public IResult Move(long id, string status, params string[] from)
    {
        var booking = Bookings.Find(b => b.Id == id);
        if (booking is null)
            return Results.NotFound();
        if (!from.Contains(booking.Status))
            return Results.Conflict();
        booking.Status = status;
        return Results.Ok(booking);
    }
}
