// Walks one booking through the booking service with the client library:
//   dotnet run --project examples/BookingClientExample -- [base address] [service key]
using FenteTor.Booking.Client;
using FenteTor.Booking.Shared.DTOs.AvailabilityRule;
using FenteTor.Booking.Shared.DTOs.Booking;
using FenteTor.Booking.Shared.DTOs.Location;
using FenteTor.Booking.Shared.DTOs.Resource;
using FenteTor.Booking.Shared.DTOs.Service;
using FenteTor.Booking.Shared.DTOs.ServiceLocation;
using Microsoft.Extensions.DependencyInjection;

// With no arguments the client targets the local default address, and a missing second argument
// leaves the service key null.
var baseUrl = args.Length > 0 ? args[0] : "http://127.0.0.1:5080";
var serviceKey = args.Length > 1 ? args[1] : null;
// The client is obtained as an application would get it: registered on a fresh service collection
// and resolved as IBookingApi; GetRequiredService throws if nothing is registered rather than
// returning null.
var api = new ServiceCollection()
    .AddBookingClient(baseUrl, serviceKey)
    .BuildServiceProvider()
    .GetRequiredService<IBookingApi>();

// Staff set up where, with what and when the service is given.
var location = await api.CreateLocationAsync(new LocationCreationDTO { Name = "Centre", Address = "1 High Street" });
Console.WriteLine($"Location {location.Id}: {location.Name}, {location.Address}");
var resource = await api.CreateResourceAsync(
    new ResourceCreationDTO { LocationId = location.Id, Name = "Room 1", Capacity = 1 });
Console.WriteLine($"Resource {resource.Id}: {resource.Name}, capacity {resource.Capacity}");
var service = await api.CreateServiceAsync(new ServiceCreationDTO { Name = "Consultation", DurationMinutes = 30 });
Console.WriteLine($"Service {service.Id}: {service.Name}, {service.DurationMinutes} minutes");
var link = await api.CreateServiceLocationAsync(
    new ServiceLocationCreationDTO { ServiceId = service.Id, LocationId = location.Id });
Console.WriteLine($"Service-location {link.Id}: active {link.Active}");
// Tomorrow is taken from the UTC date, and the rule below uses its weekday, so the rule covers the
// very day the availability query asks about.
var tomorrow = DateOnly.FromDateTime(DateTime.UtcNow).AddDays(1);
var rule = await api.CreateAvailabilityRuleAsync(new AvailabilityRuleCreationDTO
{
    ServiceLocationId = link.Id, DayOfWeek = tomorrow.DayOfWeek,
    StartTime = new TimeOnly(9, 0), EndTime = new TimeOnly(12, 0),
});
Console.WriteLine($"Rule {rule.Id}: {rule.DayOfWeek} {rule.StartTime}-{rule.EndTime}");

// A customer reads tomorrow's free slots and books the first.
var day = await api.GetAvailabilityAsync(service.Id, location.Id, tomorrow);
// Slots[0] throws ArgumentOutOfRangeException when the day has no free slot, so the walk relies on
// the rule above opening at least one; the u format prints each instant in UTC.
Console.WriteLine($"Availability {day.Date:yyyy-MM-dd}: {day.Slots.Count} free slots, first {day.Slots[0]:u}");
// The first free slot becomes the booking's start, and the bearer value names the customer making
// this call.
var booking = await api.CreateBookingAsync(
    new BookingCreationDTO { ServiceId = service.Id, LocationId = location.Id, Start = day.Slots[0] },
    BookingAuth.Bearer("customer-1"));
Console.WriteLine($"Booking {booking.Id}: code {booking.Code}, {booking.Start:u} to {booking.End:u}, {booking.Status}");
// The lookup by code passes no authorization, only the code returned at creation.
var found = await api.GetBookingByCodeAsync(booking.Code);
Console.WriteLine($"Found by code {found.Code}: booking {found.Id}, {found.Status}");

// Staff confirm the booking, then check the customer in.
var confirmed = await api.ConfirmBookingAsync(booking.Id, BookingAuth.Bearer("staff-1"));
Console.WriteLine($"Confirmed {confirmed.Code}: {confirmed.Status}");
// Check-in is called with no authorization argument, unlike the confirmation just before it.
var checkedIn = await api.CheckInAsync(booking.Id);
Console.WriteLine($"Checked in {checkedIn.Code}: {checkedIn.Status}");
