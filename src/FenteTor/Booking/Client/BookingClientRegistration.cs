/*
 * Registers a Refit-generated IBookingApi client in dependency injection, pointed at the given
 * base URL. It also defines the Refit settings that client uses: Web JSON defaults, repeated query
 * keys for collections, and ISO date text in URLs.
 */
using System;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Refit;

namespace FenteTor.Booking.Client;

public static class BookingClientRegistration
{
    public const string ServiceKeyHeader = "X-Service-Key";

    public static IServiceCollection AddBookingClient(
        this IServiceCollection services, string baseUrl, string? serviceKey = null)
    {
        services.AddRefitClient<IBookingApi>(CreateSettings())
                .ConfigureHttpClient(client =>
                {
                    client.BaseAddress = new Uri(baseUrl);
                    // A blank or null key adds no header; otherwise every request from this client
                    // carries it.
                    if (!string.IsNullOrWhiteSpace(serviceKey))
                        client.DefaultRequestHeaders.Add(ServiceKeyHeader, serviceKey);
                });
        return services;
    }

    public static RefitSettings CreateSettings() => new()
    {
        ContentSerializer = new SystemTextJsonContentSerializer(new JsonSerializerOptions(JsonSerializerDefaults.Web)),
        CollectionFormat = CollectionFormat.Multi,
        UrlParameterFormatter = new IsoUrlParameterFormatter(),
    };
}
