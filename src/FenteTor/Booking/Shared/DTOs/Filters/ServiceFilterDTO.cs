/*
 * Optional service filters, a name and a list of ids; null leaves each unset.
 */
using System.Collections.Generic;

namespace FenteTor.Booking.Shared.DTOs.Filters;

public class ServiceFilterDTO
{
    public string? Name { get; set; }
    public List<long>? Ids { get; set; }
}
