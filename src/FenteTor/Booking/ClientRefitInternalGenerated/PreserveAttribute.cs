using System;

namespace FenteTor.Booking.ClientRefitInternalGenerated;

/// <summary>
/// Marks the checked-in Refit implementation so that linkers keep it; Refit's source generator,
/// which would otherwise write this attribute, is turned off for this project.
/// </summary>
[AttributeUsage(AttributeTargets.All)]
internal sealed class PreserveAttribute : Attribute
{
}
