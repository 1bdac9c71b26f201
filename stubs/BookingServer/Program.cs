// A stand-in for the booking server: it answers the routes of IBookingApi from memory, so that
// the client library can be run and tried here. Start it with, for example,
//   dotnet run --project stubs/BookingServer -- --urls http://127.0.0.1:5080 --ServiceKey dev-key
using FenteTor.Booking.Client;
using FenteTor.Booking.Shared.DTOs.Availability;
using FenteTor.Booking.Shared.DTOs.AvailabilityRule;
using FenteTor.Booking.Shared.DTOs.Booking;
using FenteTor.Booking.Shared.DTOs.Location;
using FenteTor.Booking.Shared.DTOs.Resource;
using FenteTor.Booking.Shared.DTOs.Service;
using FenteTor.Booking.Shared.DTOs.ServiceLocation;

var app = WebApplication.CreateBuilder(args).Build();
var store = new BookingStore();
var serviceKey = app.Configuration["ServiceKey"];

// One request at a time, so that the in-memory lists need no locks of their own.
var gate = new SemaphoreSlim(1);
app.Use(async (context, next) =>
{
    await gate.WaitAsync();
    try { await next(context); }
    finally { gate.Release(); }
});

// Set-up writes need the service key the server was started with, when it was started with one.
var setUp = app.MapGroup("").AddEndpointFilter(async (context, next) =>
    string.IsNullOrEmpty(serviceKey)
        || context.HttpContext.Request.Headers[BookingClientRegistration.ServiceKeyHeader] == serviceKey
        ? await next(context) : Results.StatusCode(403));
// The calls whose authorization IBookingApi makes non-nullable need "Bearer <token>".
var customer = app.MapGroup("").AddEndpointFilter(async (context, next) =>
    Customer(context.HttpContext) is null ? Results.Unauthorized() : await next(context));

// ---- Consultation -----------------------------------------------------------

app.MapGet("/services", (string? name, long[]? ids) => store.Services.Where(s =>
    (name is null || s.Name == name) && (ids is not { Length: > 0 } || ids.Contains(s.Id))));
app.MapGet("/services/{id}", (long id) => Found(store.Services.Find(s => s.Id == id)));
app.MapGet("/servicelocations", (long? serviceId, long? locationId) => store.Links.Where(l =>
    (serviceId is null || l.ServiceId == serviceId) && (locationId is null || l.LocationId == locationId)));
app.MapGet("/locations/{id}", (long id) => Found(store.Locations.Find(l => l.Id == id)));
app.MapGet("/resources", (long? locationId) =>
    store.Resources.Where(r => locationId is null || r.LocationId == locationId));

app.MapGet("/availability", (long serviceId, long locationId, DateOnly date, int? durationMinutes) =>
{
    var link = store.ActiveLink(serviceId, locationId);
    var service = store.Services.Find(s => s.Id == serviceId);
    if (link is null || service is null)
        return Results.NotFound();
    var slots = store.FreeSlots(link, date, durationMinutes ?? service.DurationMinutes);
    return Results.Ok(new AvailabilityDayDTO { Date = date, Slots = slots });
});

// ---- Bookings ---------------------------------------------------------------

customer.MapPost("/bookings", (BookingCreationDTO body, HttpContext http) =>
{
    var link = store.ActiveLink(body.ServiceId, body.LocationId);
    var service = store.Services.Find(s => s.Id == body.ServiceId);
    var day = DateOnly.FromDateTime(body.Start.UtcDateTime);
    if (link is null || service is null || !store.FreeSlots(link, day, service.DurationMinutes).Contains(body.Start))
        return Results.Conflict();
    var booking = Add(store.Bookings, new BookingDTO
    {
        Id = store.Bookings.Count + 1, Code = store.NewCode(), ServiceId = body.ServiceId, LocationId = body.LocationId,
        Start = body.Start, End = body.Start.AddMinutes(service.DurationMinutes), Status = "Pending",
    });
    store.Owners[booking.Id] = Customer(http)!;
    return Results.Ok(booking);
});
customer.MapPost("/bookings/{id}/cancel", (long id) => store.Move(id, "Cancelled", "Pending", "Confirmed"));
customer.MapGet("/bookings/mine", (DateTimeOffset? from, DateTimeOffset? to, string? status, HttpContext http) =>
    FindBookings(from, to, status).Where(b => store.Owners[b.Id] == Customer(http)));
app.MapGet("/bookings/{id}", (long id) => Found(store.Bookings.Find(b => b.Id == id)));
app.MapGet("/bookings/by-code/{code}", (string code) => Found(store.Bookings.Find(b => b.Code == code)));
app.MapPost("/bookings/{id}/checkin", (long id) => store.Move(id, "CheckedIn", "Confirmed"));
app.MapPost("/bookings/{id}/noshow", (long id) => store.Move(id, "NoShow", "Confirmed"));
customer.MapPost("/bookings/{id}/confirm", (long id) => store.Move(id, "Confirmed", "Pending"));
customer.MapPost("/bookings/{id}/decline", (long id) => store.Move(id, "Declined", "Pending"));
app.MapGet("/bookings", (DateTimeOffset? from, DateTimeOffset? to, string? status) => FindBookings(from, to, status));

// ---- Set-up: locations / resources / services / mappings / rules ------------

setUp.MapPost("/locations", (LocationCreationDTO body) => Add(store.Locations,
    new LocationDTO { Id = store.Locations.Count + 1, Name = body.Name, Address = body.Address }));
setUp.MapPut("/locations/{id}", (long id, LocationUpdateDTO body) =>
    Update(store.Locations.Find(l => l.Id == id), l => (l.Name, l.Address) = (body.Name, body.Address)));

setUp.MapPost("/resources", (ResourceCreationDTO body) => !store.Locations.Exists(l => l.Id == body.LocationId)
    ? Results.NotFound()
    : Results.Ok(Add(store.Resources, new ResourceDTO
    {
        Id = store.Resources.Count + 1, LocationId = body.LocationId, Name = body.Name, Capacity = body.Capacity,
    })));
setUp.MapPut("/resources/{id}", (long id, ResourceUpdateDTO body) =>
    Update(store.Resources.Find(r => r.Id == id), r => (r.Name, r.Capacity) = (body.Name, body.Capacity)));
setUp.MapPut("/locations/{locationId}/resource-capacity", (long locationId, ResourceCapacityDTO body) =>
{
    if (!store.Locations.Exists(l => l.Id == locationId))
        return Results.NotFound();
    var resources = store.Resources.FindAll(r => r.LocationId == locationId);
    resources.ForEach(r => r.Capacity = body.Capacity);
    return Results.Ok(resources);
});

setUp.MapPost("/services", (ServiceCreationDTO body) => Add(store.Services,
    new ServiceDTO { Id = store.Services.Count + 1, Name = body.Name, DurationMinutes = body.DurationMinutes }));
setUp.MapPut("/services/{id}", (long id, ServiceUpdateDTO body) => Update(store.Services.Find(s => s.Id == id),
    s => (s.Name, s.DurationMinutes) = (body.Name, body.DurationMinutes)));

setUp.MapPost("/servicelocations", (ServiceLocationCreationDTO body) =>
    !store.Services.Exists(s => s.Id == body.ServiceId) || !store.Locations.Exists(l => l.Id == body.LocationId)
        ? Results.NotFound()
        : Results.Ok(Add(store.Links, new ServiceLocationDTO
        {
            Id = store.Links.Count + 1, ServiceId = body.ServiceId, LocationId = body.LocationId, Active = true,
        })));
setUp.MapPut("/servicelocations/{id}", (long id, ServiceLocationUpdateDTO body) =>
    Update(store.Links.Find(l => l.Id == id), l => l.Active = body.Active));

setUp.MapPost("/availabilityrules", (AvailabilityRuleCreationDTO body) =>
    !store.Links.Exists(l => l.Id == body.ServiceLocationId)
        ? Results.NotFound()
        : Results.Ok(Add(store.Rules, new AvailabilityRuleDTO
        {
            Id = ++store.RulesMade, ServiceLocationId = body.ServiceLocationId, DayOfWeek = body.DayOfWeek,
            StartTime = body.StartTime, EndTime = body.EndTime,
        })));
setUp.MapPut("/availabilityrules/{id}", (long id, AvailabilityRuleUpdateDTO body) =>
    Update(store.Rules.Find(r => r.Id == id),
        r => (r.DayOfWeek, r.StartTime, r.EndTime) = (body.DayOfWeek, body.StartTime, body.EndTime)));
setUp.MapDelete("/availabilityrules/{id}", (long id) =>
    store.Rules.RemoveAll(r => r.Id == id) == 0 ? Results.NotFound() : Results.NoContent());
app.MapGet("/availabilityrules", (long? serviceLocationId, DateOnly? date) => store.Rules.Where(r =>
    (serviceLocationId is null || r.ServiceLocationId == serviceLocationId)
    && (date is null || r.DayOfWeek == date.Value.DayOfWeek)));

app.Run();

IEnumerable<BookingDTO> FindBookings(DateTimeOffset? from, DateTimeOffset? to, string? status) =>
    store.Bookings.Where(b => (from is null || b.Start >= from) && (to is null || b.Start <= to)
        && (status is null || b.Status == status));

/// <summary>The customer a request speaks for: the token of its "Bearer &lt;token&gt;", if any.</summary>
static string? Customer(HttpContext http)
{
    var value = http.Request.Headers.Authorization.ToString();
    return value.StartsWith("Bearer ") && value[7..].Trim() is { Length: > 0 } token ? token : null;
}

static IResult Found(object? item) => item is null ? Results.NotFound() : Results.Ok(item);

static T Add<T>(List<T> list, T item)
{
    list.Add(item);
    return item;
}

static IResult Update<T>(T? item, Action<T> change) where T : class
{
    if (item is null)
        return Results.NotFound();
    change(item);
    return Results.Ok(item);
}
