/*
 * Describes the booking service's HTTP endpoints as a Refit interface, plus the URL formatter
 * Refit uses to turn parameter values into path and query text. CreateSettings plugs
 * IsoUrlParameterFormatter in, so parameter values from the methods here pass through its Format.
 * The lookup methods in the first section and the rules listing take no Authorization parameter;
 * every other method takes it per call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Refit;
using FenteTor.Booking.Shared.DTOs.Availability;
using FenteTor.Booking.Shared.DTOs.AvailabilityRule;
using FenteTor.Booking.Shared.DTOs.Booking;
using FenteTor.Booking.Shared.DTOs.Filters;
using FenteTor.Booking.Shared.DTOs.Location;
using FenteTor.Booking.Shared.DTOs.Resource;
using FenteTor.Booking.Shared.DTOs.Service;
using FenteTor.Booking.Shared.DTOs.ServiceLocation;

namespace FenteTor.Booking.Client;

/// <summary>
/// Writes DateTimeOffset and DateOnly values in ISO forms instead of the base formatter's default
/// text, unless a Query attribute asks for its own format.
/// </summary>
public class IsoUrlParameterFormatter : DefaultUrlParameterFormatter
{
    public override string? Format(object? value, ICustomAttributeProvider attributeProvider, Type type)
    {
        // True when the parameter or property carries a Query attribute with a non-empty Format;
        // inherited attributes count too.
        var hasCustomFormat = attributeProvider
            .GetCustomAttributes(typeof(QueryAttribute), true)
            .OfType<QueryAttribute>()
            .Any(q => !string.IsNullOrEmpty(q.Format));
        // Explicit formats win: such values go straight to the base formatter, which applies the
        // attribute's Format.
        if (!hasCustomFormat)
        {
            // The round-trip pattern keeps fractional seconds and the offset, such as +02:00, so
            // the server receives the exact instant.
            if (value is DateTimeOffset instant)
                return instant.ToString("O", CultureInfo.InvariantCulture);
            // Four-digit year, two-digit month and day; the invariant culture keeps digits and
            // separators fixed.
            if (value is DateOnly date)
                return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }
        // Other types and explicitly formatted values use the base formatting.
        return base.Format(value, attributeProvider, type);
    }
}

/// <summary>
/// Refit builds the implementation; a {name} route segment is filled from the parameter of that
/// name, and simple parameters not named in the route become query keys.
/// </summary>
public interface IBookingApi
{
    // ---- Consultation (no auth) ----------------------------------------------

    [Get("/services")]
    Task<List<ServiceDTO>> GetServicesAsync([Query] ServiceFilterDTO filter);

    [Get("/services/{id}")]
    Task<ServiceDTO> GetServiceAsync(long id);

    [Get("/servicelocations")]
    Task<List<ServiceLocationDTO>> GetServiceLocationsAsync([Query] ServiceLocationFilterDTO filter);

    [Get("/locations/{id}")]
    Task<LocationDTO> GetLocationAsync(long id);

    [Get("/resources")]
    Task<List<ResourceDTO>> GetResourcesAsync([Query] ResourceFilterDTO filter);

    /// <summary>
    /// serviceId and locationId are not in the route, so they go in the query. The date's explicit
    /// Format bypasses the ISO branch of IsoUrlParameterFormatter but yields the same yyyy-MM-dd
    /// text. A null durationMinutes adds no key.
    /// </summary>
    [Get("/availability")]
    Task<AvailabilityDayDTO> GetAvailabilityAsync(
        long serviceId, long locationId,
        [Query(Format = "yyyy-MM-dd")] DateOnly date,
        int? durationMinutes = null);

    // ---- Bookings ------------------------------------------------------------

    [Post("/bookings")]
    Task<BookingDTO> CreateBookingAsync(
        [Body] BookingCreationDTO body,
        [Header("Authorization")] string authorization);

    /// <summary>
    /// The caller passes the full header value, such as the string BookingAuth.Bearer returns, not
    /// the bare token.
    /// </summary>
    [Post("/bookings/{id}/cancel")]
    Task<BookingDTO> CancelBookingAsync(
        long id,
        [Header("Authorization")] string authorization);

    [Get("/bookings/mine")]
    Task<List<BookingDTO>> GetMyBookingsAsync(
        [Query] BookingFilterDTO filter,
        [Header("Authorization")] string authorization);

    /// <summary>
    /// Authorization is optional here; a null value sends the request without that header.
    /// </summary>
    [Get("/bookings/{id}")]
    Task<BookingDTO> GetBookingAsync(long id,
        [Header("Authorization")] string? authorization = null);

    [Get("/bookings/by-code/{code}")]
    Task<BookingDTO> GetBookingByCodeAsync(string code,
        [Header("Authorization")] string? authorization = null);

    [Post("/bookings/{id}/checkin")]
    Task<BookingDTO> CheckInAsync(long id,
        [Header("Authorization")] string? authorization = null);

    [Post("/bookings/{id}/noshow")]
    Task<BookingDTO> NoShowAsync(long id,
        [Header("Authorization")] string? authorization = null);

    /// <summary>
    /// Like create and cancel, confirm and decline require a token, while check-in and no-show take
    /// an optional one.
    /// </summary>
    [Post("/bookings/{id}/confirm")]
    Task<BookingDTO> ConfirmBookingAsync(long id,
        [Header("Authorization")] string authorization);

    [Post("/bookings/{id}/decline")]
    Task<BookingDTO> DeclineBookingAsync(long id,
        [Header("Authorization")] string authorization);

    /// <summary>
    /// Each filter property becomes its own query key; a collection property repeats its key
    /// because of CollectionFormat.Multi.
    /// </summary>
    [Get("/bookings")]
    Task<List<BookingDTO>> GetBookingsAsync(
        [Query] BookingFilterDTO filter,
        [Header("Authorization")] string? authorization = null);

    // ---- Staff: locations / resources / services / mappings -------------------

    [Post("/locations")]
    Task<LocationDTO> CreateLocationAsync([Body] LocationCreationDTO body,
        [Header("Authorization")] string? authorization = null);

    [Put("/locations/{id}")]
    Task<LocationDTO> UpdateLocationAsync(long id, [Body] LocationUpdateDTO body,
        [Header("Authorization")] string? authorization = null);

    [Post("/resources")]
    Task<ResourceDTO> CreateResourceAsync([Body] ResourceCreationDTO body,
        [Header("Authorization")] string? authorization = null);

    [Put("/resources/{id}")]
    Task<ResourceDTO> UpdateResourceAsync(long id, [Body] ResourceUpdateDTO body,
        [Header("Authorization")] string? authorization = null);

    /// <summary>
    /// Sends the capacity body for one location with PUT and gets back a list of resources rather
    /// than a single one.
    /// </summary>
    [Put("/locations/{locationId}/resource-capacity")]
    Task<List<ResourceDTO>> SetResourceCapacityAsync(long locationId, [Body] ResourceCapacityDTO body,
        [Header("Authorization")] string? authorization = null);

    [Post("/services")]
    Task<ServiceDTO> CreateServiceAsync([Body] ServiceCreationDTO body,
        [Header("Authorization")] string? authorization = null);

    [Put("/services/{id}")]
    Task<ServiceDTO> UpdateServiceAsync(long id, [Body] ServiceUpdateDTO body,
        [Header("Authorization")] string? authorization = null);

    [Post("/servicelocations")]
    Task<ServiceLocationDTO> CreateServiceLocationAsync([Body] ServiceLocationCreationDTO body,
        [Header("Authorization")] string? authorization = null);

    [Put("/servicelocations/{id}")]
    Task<ServiceLocationDTO> UpdateServiceLocationAsync(long id, [Body] ServiceLocationUpdateDTO body,
        [Header("Authorization")] string? authorization = null);

    // ---- Availability rules --------------------------------------------------

    [Post("/availabilityrules")]
    Task<AvailabilityRuleDTO> CreateAvailabilityRuleAsync([Body] AvailabilityRuleCreationDTO body,
        [Header("Authorization")] string? authorization = null);

    [Put("/availabilityrules/{id}")]
    Task<AvailabilityRuleDTO> UpdateAvailabilityRuleAsync(long id, [Body] AvailabilityRuleUpdateDTO body,
        [Header("Authorization")] string? authorization = null);

    /// <summary>
    /// Returns a bare Task, so no response body is deserialized.
    /// </summary>
    [Delete("/availabilityrules/{id}")]
    Task DeleteAvailabilityRuleAsync(long id,
        [Header("Authorization")] string? authorization = null);

    /// <summary>
    /// Takes no Authorization parameter, so only the client's default headers, such as the service
    /// key, are sent.
    /// </summary>
    [Get("/availabilityrules")]
    Task<List<AvailabilityRuleDTO>> GetAvailabilityRulesAsync(
        [Query] AvailabilityRuleFilterDTO filter);
}
