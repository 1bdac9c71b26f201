/*
 * Implements the booking client interface on top of Refit. Each method packs its arguments into an
 * object array and asks the injected IRequestBuilder for the request function that matches its
 * method name and parameter types. It then invokes that function with the stored HttpClient and
 * awaits the Task it returns. The two instance fields set by the constructor are the only
 * per-instance state, and every call reads both of them. Each endpoint appears twice, as a public
 * method and as an explicit IBookingApi implementation, and each copy has its own static type
 * array with equal content.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using Refit;

namespace Refit.Implementation;

/// <summary>
/// This class is never referenced by name from this project's code. Refit locates its nested
/// implementation types through reflection at run time, so the attributes here keep it visible to
/// that lookup and out of debugger stepping, coverage figures and IntelliSense.
/// </summary>
[ExcludeFromCodeCoverage]
[DebuggerNonUserCode]
[FenteTor.Booking.ClientRefitInternalGenerated.Preserve]
[global::System.Reflection.Obfuscation(Exclude=true)]
[EditorBrowsable(EditorBrowsableState.Never)]
internal static class GeneratedFenteTor_Booking_Client
{
    /// <summary>
    /// The module initializer runs once when the module loads, before any other code in it. The
    /// body is empty because the attributes do the work. A module initializer is always kept, and
    /// DynamicDependency with All tells the IL trimmer to keep every member of this class whenever
    /// this method is kept. Together they stop a trimmed app from dropping the private nested
    /// implementation type, which reflection must still find at run time.
    /// </summary>
    [ModuleInitializer]
    [DynamicDependency(DynamicallyAccessedMemberTypes.All, typeof(GeneratedFenteTor_Booking_Client))]
    public static void Initialize()
    {
    }

    /// <inheritdoc />
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    [FenteTor.Booking.ClientRefitInternalGenerated.Preserve]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private class FenteTorBookingClientIBookingApi : global::FenteTor.Booking.Client.IBookingApi
    {
        /// <inheritdoc />
        public System.Net.Http.HttpClient Client { get; }
        /// <summary>
        /// This field is assigned once in the constructor and never reassigned. Every endpoint
        /// method asks it for its request function, so whatever settings this builder carries apply
        /// to every call made through this instance.
        /// </summary>
        readonly global::Refit.IRequestBuilder requestBuilder;

        /// <inheritdoc />
        public FenteTorBookingClientIBookingApi(System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder) 
        {
            // The HttpClient is stored as given and passed to every request function. Its base
            // address and default headers therefore shape every request this instance sends.
            Client = client;
            // The builder must be the one built for IBookingApi. Each method looks up its request
            // function by an IBookingApi member name, and a builder for another interface would
            // not know those names.
            this.requestBuilder = requestBuilder;
        }

        /// <summary>
        /// These arrays are the parameter-type signatures passed with each method name so the
        /// builder can pick the right overload. ______typeParameters through ______typeParameters27
        /// serve the public methods in declaration order. ______typeParameters28 through
        /// ______typeParameters56 serve the explicit interface methods, in the same order. Public
        /// array k therefore pairs with explicit array k + 29, and the unsuffixed array pairs with
        /// ______typeParameters28.
        /// </summary>
        static readonly System.Type[] ______typeParameters = new[] { typeof(global::FenteTor.Booking.Shared.DTOs.Filters.ServiceFilterDTO) };

        /// <summary>
        /// GetServiceAsync uses this array, and its explicit twin uses ______typeParameters29. Both
        /// hold only typeof(long), matching the single id parameter.
        /// </summary>
        static readonly System.Type[] ______typeParameters0 = new[] { typeof(long) };

        /// <summary>
        /// The filter DTO is the only parameter here. An array holding any other filter type would
        /// not describe the GetServiceLocationsAsync signature.
        /// </summary>
        static readonly System.Type[] ______typeParameters1 = new[] { typeof(global::FenteTor.Booking.Shared.DTOs.Filters.ServiceLocationFilterDTO) };

        static readonly System.Type[] ______typeParameters2 = new[] { typeof(long) };

        /// <summary>
        /// This signature is used by GetResourcesAsync, and ______typeParameters32 is its explicit
        /// counterpart.
        /// </summary>
        static readonly System.Type[] ______typeParameters3 = new[] { typeof(global::FenteTor.Booking.Shared.DTOs.Filters.ResourceFilterDTO) };

        /// <summary>
        /// The four entries follow the order serviceId, locationId, date, durationMinutes.
        /// typeof(int?) is Nullable&lt;int&gt;, a different Type from typeof(int). That difference
        /// matters wherever these arrays are compared with declared parameter types.
        /// </summary>
        static readonly System.Type[] ______typeParameters4 = new[] { typeof(long), typeof(long), typeof(System.DateOnly), typeof(int?) };

        /// <summary>
        /// The body comes first, then authorization. string and string? share one runtime Type,
        /// because nullable reference annotations are not part of the type, so typeof(string)
        /// describes the nullable authorization parameter.
        /// </summary>
        static readonly System.Type[] ______typeParameters5 = new[] { typeof(global::FenteTor.Booking.Shared.DTOs.Booking.BookingCreationDTO), typeof(string) };

        /// <summary>
        /// CancelBookingAsync, GetBookingAsync, CheckInAsync, NoShowAsync, ConfirmBookingAsync,
        /// DeclineBookingAsync and DeleteAvailabilityRuleAsync all have this same {long, string}
        /// shape. Each still gets its own array, and the method name passed alongside keeps them
        /// apart.
        /// </summary>
        static readonly System.Type[] ______typeParameters6 = new[] { typeof(long), typeof(string) };

        static readonly System.Type[] ______typeParameters7 = new[] { typeof(global::FenteTor.Booking.Shared.DTOs.Filters.BookingFilterDTO), typeof(string) };

        static readonly System.Type[] ______typeParameters8 = new[] { typeof(long), typeof(string) };

        /// <summary>
        /// GetBookingByCodeAsync takes two strings, so its signature is {string, string}. The types
        /// alone cannot tell the booking code from the authorization value, so the argument array
        /// must keep the declared order.
        /// </summary>
        static readonly System.Type[] ______typeParameters9 = new[] { typeof(string), typeof(string) };

        static readonly System.Type[] ______typeParameters10 = new[] { typeof(long), typeof(string) };

        static readonly System.Type[] ______typeParameters11 = new[] { typeof(long), typeof(string) };

        static readonly System.Type[] ______typeParameters12 = new[] { typeof(long), typeof(string) };

        static readonly System.Type[] ______typeParameters13 = new[] { typeof(long), typeof(string) };

        static readonly System.Type[] ______typeParameters14 = new[] { typeof(global::FenteTor.Booking.Shared.DTOs.Filters.BookingFilterDTO), typeof(string) };

        static readonly System.Type[] ______typeParameters15 = new[] { typeof(global::FenteTor.Booking.Shared.DTOs.Location.LocationCreationDTO), typeof(string) };

        /// <summary>
        /// Update signatures put the id first, then the update DTO, then authorization. The
        /// matching arguments array must use the same three positions.
        /// </summary>
        static readonly System.Type[] ______typeParameters16 = new[] { typeof(long), typeof(global::FenteTor.Booking.Shared.DTOs.Location.LocationUpdateDTO), typeof(string) };

        static readonly System.Type[] ______typeParameters17 = new[] { typeof(global::FenteTor.Booking.Shared.DTOs.Resource.ResourceCreationDTO), typeof(string) };

        static readonly System.Type[] ______typeParameters18 = new[] { typeof(long), typeof(global::FenteTor.Booking.Shared.DTOs.Resource.ResourceUpdateDTO), typeof(string) };

        /// <summary>
        /// For SetResourceCapacityAsync the leading long is the location id, not a resource id. The
        /// body is a ResourceCapacityDTO.
        /// </summary>
        static readonly System.Type[] ______typeParameters19 = new[] { typeof(long), typeof(global::FenteTor.Booking.Shared.DTOs.Resource.ResourceCapacityDTO), typeof(string) };

        static readonly System.Type[] ______typeParameters20 = new[] { typeof(global::FenteTor.Booking.Shared.DTOs.Service.ServiceCreationDTO), typeof(string) };

        static readonly System.Type[] ______typeParameters21 = new[] { typeof(long), typeof(global::FenteTor.Booking.Shared.DTOs.Service.ServiceUpdateDTO), typeof(string) };

        static readonly System.Type[] ______typeParameters22 = new[] { typeof(global::FenteTor.Booking.Shared.DTOs.ServiceLocation.ServiceLocationCreationDTO), typeof(string) };

        static readonly System.Type[] ______typeParameters23 = new[] { typeof(long), typeof(global::FenteTor.Booking.Shared.DTOs.ServiceLocation.ServiceLocationUpdateDTO), typeof(string) };

        static readonly System.Type[] ______typeParameters24 = new[] { typeof(global::FenteTor.Booking.Shared.DTOs.AvailabilityRule.AvailabilityRuleCreationDTO), typeof(string) };

        static readonly System.Type[] ______typeParameters25 = new[] { typeof(long), typeof(global::FenteTor.Booking.Shared.DTOs.AvailabilityRule.AvailabilityRuleUpdateDTO), typeof(string) };

        /// <summary>
        /// DeleteAvailabilityRuleAsync uses this signature. ______typeParameters55 holds the same
        /// two types for the explicit copy.
        /// </summary>
        static readonly System.Type[] ______typeParameters26 = new[] { typeof(long), typeof(string) };

        /// <summary>
        /// This is the last array used by the public methods. The next array starts the
        /// explicit-implementation set, again beginning with GetServicesAsync.
        /// </summary>
        static readonly System.Type[] ______typeParameters27 = new[] { typeof(global::FenteTor.Booking.Shared.DTOs.Filters.AvailabilityRuleFilterDTO) };

        /// <summary>
        /// The explicit GetServicesAsync uses this array, which has the same single filter type as
        /// the unsuffixed ______typeParameters.
        /// </summary>
        static readonly System.Type[] ______typeParameters28 = new[] { typeof(global::FenteTor.Booking.Shared.DTOs.Filters.ServiceFilterDTO) };

        static readonly System.Type[] ______typeParameters29 = new[] { typeof(long) };

        static readonly System.Type[] ______typeParameters30 = new[] { typeof(global::FenteTor.Booking.Shared.DTOs.Filters.ServiceLocationFilterDTO) };

        static readonly System.Type[] ______typeParameters31 = new[] { typeof(long) };

        static readonly System.Type[] ______typeParameters32 = new[] { typeof(global::FenteTor.Booking.Shared.DTOs.Filters.ResourceFilterDTO) };

        /// <summary>
        /// This array mirrors ______typeParameters4, including the Nullable&lt;int&gt; last entry,
        /// for the explicit GetAvailabilityAsync.
        /// </summary>
        static readonly System.Type[] ______typeParameters33 = new[] { typeof(long), typeof(long), typeof(System.DateOnly), typeof(int?) };

        static readonly System.Type[] ______typeParameters34 = new[] { typeof(global::FenteTor.Booking.Shared.DTOs.Booking.BookingCreationDTO), typeof(string) };

        static readonly System.Type[] ______typeParameters35 = new[] { typeof(long), typeof(string) };

        static readonly System.Type[] ______typeParameters36 = new[] { typeof(global::FenteTor.Booking.Shared.DTOs.Filters.BookingFilterDTO), typeof(string) };

        static readonly System.Type[] ______typeParameters37 = new[] { typeof(long), typeof(string) };

        /// <summary>
        /// This array mirrors ______typeParameters9, the two-string signature, for the explicit
        /// GetBookingByCodeAsync.
        /// </summary>
        static readonly System.Type[] ______typeParameters38 = new[] { typeof(string), typeof(string) };

        static readonly System.Type[] ______typeParameters39 = new[] { typeof(long), typeof(string) };

        static readonly System.Type[] ______typeParameters40 = new[] { typeof(long), typeof(string) };

        static readonly System.Type[] ______typeParameters41 = new[] { typeof(long), typeof(string) };

        static readonly System.Type[] ______typeParameters42 = new[] { typeof(long), typeof(string) };

        static readonly System.Type[] ______typeParameters43 = new[] { typeof(global::FenteTor.Booking.Shared.DTOs.Filters.BookingFilterDTO), typeof(string) };

        static readonly System.Type[] ______typeParameters44 = new[] { typeof(global::FenteTor.Booking.Shared.DTOs.Location.LocationCreationDTO), typeof(string) };

        static readonly System.Type[] ______typeParameters45 = new[] { typeof(long), typeof(global::FenteTor.Booking.Shared.DTOs.Location.LocationUpdateDTO), typeof(string) };

        static readonly System.Type[] ______typeParameters46 = new[] { typeof(global::FenteTor.Booking.Shared.DTOs.Resource.ResourceCreationDTO), typeof(string) };

        static readonly System.Type[] ______typeParameters47 = new[] { typeof(long), typeof(global::FenteTor.Booking.Shared.DTOs.Resource.ResourceUpdateDTO), typeof(string) };

        static readonly System.Type[] ______typeParameters48 = new[] { typeof(long), typeof(global::FenteTor.Booking.Shared.DTOs.Resource.ResourceCapacityDTO), typeof(string) };

        static readonly System.Type[] ______typeParameters49 = new[] { typeof(global::FenteTor.Booking.Shared.DTOs.Service.ServiceCreationDTO), typeof(string) };

        static readonly System.Type[] ______typeParameters50 = new[] { typeof(long), typeof(global::FenteTor.Booking.Shared.DTOs.Service.ServiceUpdateDTO), typeof(string) };

        static readonly System.Type[] ______typeParameters51 = new[] { typeof(global::FenteTor.Booking.Shared.DTOs.ServiceLocation.ServiceLocationCreationDTO), typeof(string) };

        static readonly System.Type[] ______typeParameters52 = new[] { typeof(long), typeof(global::FenteTor.Booking.Shared.DTOs.ServiceLocation.ServiceLocationUpdateDTO), typeof(string) };

        static readonly System.Type[] ______typeParameters53 = new[] { typeof(global::FenteTor.Booking.Shared.DTOs.AvailabilityRule.AvailabilityRuleCreationDTO), typeof(string) };

        static readonly System.Type[] ______typeParameters54 = new[] { typeof(long), typeof(global::FenteTor.Booking.Shared.DTOs.AvailabilityRule.AvailabilityRuleUpdateDTO), typeof(string) };

        static readonly System.Type[] ______typeParameters55 = new[] { typeof(long), typeof(string) };

        /// <summary>
        /// This is the final array, used by the explicit GetAvailabilityRulesAsync and mirroring
        /// ______typeParameters27.
        /// </summary>
        static readonly System.Type[] ______typeParameters56 = new[] { typeof(global::FenteTor.Booking.Shared.DTOs.Filters.AvailabilityRuleFilterDTO) };

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::FenteTor.Booking.Shared.DTOs.Service.ServiceDTO>> GetServicesAsync(global::FenteTor.Booking.Shared.DTOs.Filters.ServiceFilterDTO filter)
        {
            // Positions must follow the method's parameter list, because the request function
            // reads arguments by index against the method it resolved. A null filter is kept as a
            // null element and does not shrink the array.
            var arguments = new object[] { filter };
            // The name string must match the interface member exactly, and the type array narrows
            // the choice among members with that name. This lookup runs on every call and is not
            // stored in a field here.
            var func = requestBuilder.BuildRestResultFuncForMethod("GetServicesAsync", ______typeParameters);
            try
            {
                // The request function returns object. For a method declared to return
                // Task<List<ServiceDTO>>, Refit hands back a Task of that type, and this cast
                // recovers it. A mismatched object would raise InvalidCastException inside the
                // try.
                var ___result = (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::FenteTor.Booking.Shared.DTOs.Service.ServiceDTO>>)func(Client, arguments);
                // ConfigureAwait(false) lets the continuation run without the caller's
                // SynchronizationContext. A caller that blocks on this Task from a single-threaded
                // context therefore does not deadlock waiting for the method to resume there.
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                // The caught exception is thrown again as the same object, neither wrapped nor
                // swallowed. Callers see whatever the request function or the cast raised. A
                // failure from BuildRestResultFuncForMethod happens before the try and reaches the
                // caller directly.
                throw ___ex;
            }
        }


        ///<inheritdoc />
        async global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::FenteTor.Booking.Shared.DTOs.Service.ServiceDTO>> global::FenteTor.Booking.Client.IBookingApi.GetServicesAsync(global::FenteTor.Booking.Shared.DTOs.Filters.ServiceFilterDTO filter)
        {
            // Calls made through IBookingApi land here, not on the public method above with the
            // same signature, because C# maps an interface member to its explicit implementation
            // first.
            var arguments = new object[] { filter };
            // This copy differs from the public one only in its type array,
            // ______typeParameters28, whose content equals the unsuffixed array.
            var func = requestBuilder.BuildRestResultFuncForMethod("GetServicesAsync", ______typeParameters28);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::FenteTor.Booking.Shared.DTOs.Service.ServiceDTO>>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                // As in the public copy, the caught exception propagates unchanged in type to
                // whoever called through the interface.
                throw ___ex;
            }
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Service.ServiceDTO> GetServiceAsync(long id)
        {
            // The long id is boxed into the array. For example, GetServiceAsync(42) builds { 42L
            // }, and arguments[0] is an object whose runtime type is long.
            var arguments = new object[] { id };
            // ______typeParameters0 holds only typeof(long), matching this single-parameter
            // signature.
            var func = requestBuilder.BuildRestResultFuncForMethod("GetServiceAsync", ______typeParameters0);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Service.ServiceDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }


        ///<inheritdoc />
        async global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Service.ServiceDTO> global::FenteTor.Booking.Client.IBookingApi.GetServiceAsync(long id)
        {
            // This is the explicit twin of GetServiceAsync. It boxes the id the same way but
            // resolves the request function with ______typeParameters29.
            var arguments = new object[] { id };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetServiceAsync", ______typeParameters29);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Service.ServiceDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::FenteTor.Booking.Shared.DTOs.ServiceLocation.ServiceLocationDTO>> GetServiceLocationsAsync(global::FenteTor.Booking.Shared.DTOs.Filters.ServiceLocationFilterDTO filter)
        {
            // The filter object is passed by reference into the array. Anything the request
            // function reads from it comes from the caller's instance at the time of the call.
            var arguments = new object[] { filter };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetServiceLocationsAsync", ______typeParameters1);
            try
            {
                // The expected result is a list of ServiceLocationDTO. A different generic
                // argument in this cast would fail at run time, not at compile time.
                var ___result = (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::FenteTor.Booking.Shared.DTOs.ServiceLocation.ServiceLocationDTO>>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }


        ///<inheritdoc />
        async global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::FenteTor.Booking.Shared.DTOs.ServiceLocation.ServiceLocationDTO>> global::FenteTor.Booking.Client.IBookingApi.GetServiceLocationsAsync(global::FenteTor.Booking.Shared.DTOs.Filters.ServiceLocationFilterDTO filter)
        {
            // Interface calls reach this copy, which builds the same one-element array and uses
            // ______typeParameters30.
            var arguments = new object[] { filter };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetServiceLocationsAsync", ______typeParameters30);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::FenteTor.Booking.Shared.DTOs.ServiceLocation.ServiceLocationDTO>>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Location.LocationDTO> GetLocationAsync(long id)
        {
            // The shape matches GetServiceAsync: one boxed long id and a single DTO result, here a
            // LocationDTO.
            var arguments = new object[] { id };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetLocationAsync", ______typeParameters2);
            try
            {
                // The Task returned by the request function represents the whole round trip.
                // Awaiting it below is the point where network or deserialization failures
                // surface.
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Location.LocationDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }


        ///<inheritdoc />
        async global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Location.LocationDTO> global::FenteTor.Booking.Client.IBookingApi.GetLocationAsync(long id)
        {
            // This is the explicit copy of GetLocationAsync, which uses ______typeParameters31.
            var arguments = new object[] { id };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetLocationAsync", ______typeParameters31);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Location.LocationDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::FenteTor.Booking.Shared.DTOs.Resource.ResourceDTO>> GetResourcesAsync(global::FenteTor.Booking.Shared.DTOs.Filters.ResourceFilterDTO filter)
        {
            // The resource filter is the only argument, so the array always has length 1, even
            // when the filter is null.
            var arguments = new object[] { filter };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetResourcesAsync", ______typeParameters3);
            try
            {
                // The awaited value is the list produced by the request function. This method
                // passes that list through without copying or filtering it.
                var ___result = (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::FenteTor.Booking.Shared.DTOs.Resource.ResourceDTO>>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }


        ///<inheritdoc />
        async global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::FenteTor.Booking.Shared.DTOs.Resource.ResourceDTO>> global::FenteTor.Booking.Client.IBookingApi.GetResourcesAsync(global::FenteTor.Booking.Shared.DTOs.Filters.ResourceFilterDTO filter)
        {
            // This is the explicit copy of GetResourcesAsync, which uses ______typeParameters32.
            var arguments = new object[] { filter };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetResourcesAsync", ______typeParameters32);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::FenteTor.Booking.Shared.DTOs.Resource.ResourceDTO>>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Availability.AvailabilityDayDTO> GetAvailabilityAsync(long serviceId, long locationId, System.DateOnly date, int? durationMinutes)
        {
            // Boxing a null int? yields a null reference, so a call with durationMinutes null
            // gives arguments[3] == null. A call with 30 gives a boxed int, not a boxed int?. The
            // DateOnly value is boxed as a struct copy, so later changes to the caller's variable
            // do not reach the array.
            var arguments = new object[] { serviceId, locationId, date, durationMinutes };
            // ______typeParameters4 must list the four types in this same order. Swapping
            // serviceId and locationId in the array would still type-check, because both are long,
            // but the values would land in the wrong positions.
            var func = requestBuilder.BuildRestResultFuncForMethod("GetAvailabilityAsync", ______typeParameters4);
            try
            {
                // The result is one AvailabilityDayDTO, not a list, even though the call takes a
                // single date.
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Availability.AvailabilityDayDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }


        ///<inheritdoc />
        async global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Availability.AvailabilityDayDTO> global::FenteTor.Booking.Client.IBookingApi.GetAvailabilityAsync(long serviceId, long locationId, System.DateOnly date, int? durationMinutes)
        {
            // This is the explicit copy of GetAvailabilityAsync, with the same four positions and
            // null handling. It resolves with ______typeParameters33.
            var arguments = new object[] { serviceId, locationId, date, durationMinutes };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetAvailabilityAsync", ______typeParameters33);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Availability.AvailabilityDayDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO> CreateBookingAsync(global::FenteTor.Booking.Shared.DTOs.Booking.BookingCreationDTO body, string? authorization)
        {
            // authorization may be null. Its element is still present, so arguments.Length stays 2
            // and body remains at index 0.
            var arguments = new object[] { body, authorization };
            // ______typeParameters5 pairs the creation DTO with string, the runtime type of the
            // nullable authorization parameter.
            var func = requestBuilder.BuildRestResultFuncForMethod("CreateBookingAsync", ______typeParameters5);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }


        ///<inheritdoc />
        async global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO> global::FenteTor.Booking.Client.IBookingApi.CreateBookingAsync(global::FenteTor.Booking.Shared.DTOs.Booking.BookingCreationDTO body, string? authorization)
        {
            // This is the explicit copy of CreateBookingAsync, which uses ______typeParameters34.
            var arguments = new object[] { body, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("CreateBookingAsync", ______typeParameters34);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO> CancelBookingAsync(long id, string? authorization)
        {
            // Only the id and the optional authorization travel with the call. The response is the
            // updated BookingDTO returned by the request function.
            var arguments = new object[] { id, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("CancelBookingAsync", ______typeParameters6);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }


        ///<inheritdoc />
        async global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO> global::FenteTor.Booking.Client.IBookingApi.CancelBookingAsync(long id, string? authorization)
        {
            // This is the explicit copy of CancelBookingAsync, which uses ______typeParameters35.
            var arguments = new object[] { id, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("CancelBookingAsync", ______typeParameters35);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO>> GetMyBookingsAsync(global::FenteTor.Booking.Shared.DTOs.Filters.BookingFilterDTO filter, string? authorization)
        {
            // The filter goes at index 0 and authorization at index 1. GetBookingsAsync further
            // down takes the same two types and is kept apart only by its method name.
            var arguments = new object[] { filter, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetMyBookingsAsync", ______typeParameters7);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO>>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }


        ///<inheritdoc />
        async global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO>> global::FenteTor.Booking.Client.IBookingApi.GetMyBookingsAsync(global::FenteTor.Booking.Shared.DTOs.Filters.BookingFilterDTO filter, string? authorization)
        {
            // This is the explicit copy of GetMyBookingsAsync, which uses ______typeParameters36.
            var arguments = new object[] { filter, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetMyBookingsAsync", ______typeParameters36);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO>>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO> GetBookingAsync(long id, string? authorization)
        {
            // The shape matches CancelBookingAsync: a boxed long id plus a possibly null
            // authorization string.
            var arguments = new object[] { id, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetBookingAsync", ______typeParameters8);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }


        ///<inheritdoc />
        async global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO> global::FenteTor.Booking.Client.IBookingApi.GetBookingAsync(long id, string? authorization)
        {
            // This is the explicit copy of GetBookingAsync, which uses ______typeParameters37.
            var arguments = new object[] { id, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetBookingAsync", ______typeParameters37);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO> GetBookingByCodeAsync(string code, string? authorization)
        {
            // Both elements are strings, so swapping code and authorization here would compile and
            // still match the {string, string} signature. Only the order in this array decides
            // which value is which.
            var arguments = new object[] { code, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetBookingByCodeAsync", ______typeParameters9);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }


        ///<inheritdoc />
        async global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO> global::FenteTor.Booking.Client.IBookingApi.GetBookingByCodeAsync(string code, string? authorization)
        {
            // This is the explicit copy of GetBookingByCodeAsync, and it must keep the same
            // code-first order. It resolves with ______typeParameters38.
            var arguments = new object[] { code, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetBookingByCodeAsync", ______typeParameters38);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO> CheckInAsync(long id, string? authorization)
        {
            // CheckInAsync, NoShowAsync, ConfirmBookingAsync and DeclineBookingAsync share this
            // exact body shape. Only the method name string and the type-array field differ among
            // them.
            var arguments = new object[] { id, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("CheckInAsync", ______typeParameters10);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }


        ///<inheritdoc />
        async global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO> global::FenteTor.Booking.Client.IBookingApi.CheckInAsync(long id, string? authorization)
        {
            // This is the explicit copy of CheckInAsync, which uses ______typeParameters39.
            var arguments = new object[] { id, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("CheckInAsync", ______typeParameters39);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO> NoShowAsync(long id, string? authorization)
        {
            var arguments = new object[] { id, authorization };
            // The request function is chosen by the name "NoShowAsync". A typo in this string
            // would be caught only at run time, when the builder cannot find the method.
            var func = requestBuilder.BuildRestResultFuncForMethod("NoShowAsync", ______typeParameters11);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }


        ///<inheritdoc />
        async global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO> global::FenteTor.Booking.Client.IBookingApi.NoShowAsync(long id, string? authorization)
        {
            // This is the explicit copy of NoShowAsync, which uses ______typeParameters40.
            var arguments = new object[] { id, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("NoShowAsync", ______typeParameters40);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO> ConfirmBookingAsync(long id, string? authorization)
        {
            var arguments = new object[] { id, authorization };
            // ______typeParameters12 has the same content as the arrays for the other
            // status-change calls. The name "ConfirmBookingAsync" is what selects this endpoint.
            var func = requestBuilder.BuildRestResultFuncForMethod("ConfirmBookingAsync", ______typeParameters12);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }


        ///<inheritdoc />
        async global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO> global::FenteTor.Booking.Client.IBookingApi.ConfirmBookingAsync(long id, string? authorization)
        {
            // This is the explicit copy of ConfirmBookingAsync, which uses ______typeParameters41.
            var arguments = new object[] { id, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("ConfirmBookingAsync", ______typeParameters41);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO> DeclineBookingAsync(long id, string? authorization)
        {
            var arguments = new object[] { id, authorization };
            // The name "DeclineBookingAsync" selects this endpoint. The {long, string} array
            // matches the parameter list.
            var func = requestBuilder.BuildRestResultFuncForMethod("DeclineBookingAsync", ______typeParameters13);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }


        ///<inheritdoc />
        async global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO> global::FenteTor.Booking.Client.IBookingApi.DeclineBookingAsync(long id, string? authorization)
        {
            // This is the explicit copy of DeclineBookingAsync, which uses ______typeParameters42.
            var arguments = new object[] { id, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("DeclineBookingAsync", ______typeParameters42);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO>> GetBookingsAsync(global::FenteTor.Booking.Shared.DTOs.Filters.BookingFilterDTO filter, string? authorization)
        {
            // This call sends the same filter and authorization types as GetMyBookingsAsync. The
            // method name alone routes it to a different request function.
            var arguments = new object[] { filter, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetBookingsAsync", ______typeParameters14);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO>>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }


        ///<inheritdoc />
        async global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO>> global::FenteTor.Booking.Client.IBookingApi.GetBookingsAsync(global::FenteTor.Booking.Shared.DTOs.Filters.BookingFilterDTO filter, string? authorization)
        {
            var arguments = new object[] { filter, authorization };
            // This is the explicit copy of GetBookingsAsync. ______typeParameters43 equals
            // ______typeParameters14.
            var func = requestBuilder.BuildRestResultFuncForMethod("GetBookingsAsync", ______typeParameters43);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::FenteTor.Booking.Shared.DTOs.Booking.BookingDTO>>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Location.LocationDTO> CreateLocationAsync(global::FenteTor.Booking.Shared.DTOs.Location.LocationCreationDTO body, string? authorization)
        {
            // The creation DTO sits at index 0, and a null authorization keeps index 1 as a null
            // element.
            var arguments = new object[] { body, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("CreateLocationAsync", ______typeParameters15);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Location.LocationDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }


        ///<inheritdoc />
        async global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Location.LocationDTO> global::FenteTor.Booking.Client.IBookingApi.CreateLocationAsync(global::FenteTor.Booking.Shared.DTOs.Location.LocationCreationDTO body, string? authorization)
        {
            // This is the explicit copy of CreateLocationAsync, which uses ______typeParameters44.
            var arguments = new object[] { body, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("CreateLocationAsync", ______typeParameters44);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Location.LocationDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Location.LocationDTO> UpdateLocationAsync(long id, global::FenteTor.Booking.Shared.DTOs.Location.LocationUpdateDTO body, string? authorization)
        {
            // The order is id, body, authorization. Because the array is object[], placing body
            // before id would compile but would not match the parameter positions the request
            // function reads.
            var arguments = new object[] { id, body, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("UpdateLocationAsync", ______typeParameters16);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Location.LocationDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }


        ///<inheritdoc />
        async global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Location.LocationDTO> global::FenteTor.Booking.Client.IBookingApi.UpdateLocationAsync(long id, global::FenteTor.Booking.Shared.DTOs.Location.LocationUpdateDTO body, string? authorization)
        {
            // This is the explicit copy of UpdateLocationAsync, which uses ______typeParameters45.
            var arguments = new object[] { id, body, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("UpdateLocationAsync", ______typeParameters45);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Location.LocationDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Resource.ResourceDTO> CreateResourceAsync(global::FenteTor.Booking.Shared.DTOs.Resource.ResourceCreationDTO body, string? authorization)
        {
            // The shape matches CreateLocationAsync, with a resource creation DTO and a
            // ResourceDTO result.
            var arguments = new object[] { body, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("CreateResourceAsync", ______typeParameters17);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Resource.ResourceDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }


        ///<inheritdoc />
        async global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Resource.ResourceDTO> global::FenteTor.Booking.Client.IBookingApi.CreateResourceAsync(global::FenteTor.Booking.Shared.DTOs.Resource.ResourceCreationDTO body, string? authorization)
        {
            // This is the explicit copy of CreateResourceAsync, which uses ______typeParameters46.
            var arguments = new object[] { body, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("CreateResourceAsync", ______typeParameters46);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Resource.ResourceDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Resource.ResourceDTO> UpdateResourceAsync(long id, global::FenteTor.Booking.Shared.DTOs.Resource.ResourceUpdateDTO body, string? authorization)
        {
            // This follows the same three-position order as UpdateLocationAsync, with a
            // ResourceUpdateDTO body.
            var arguments = new object[] { id, body, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("UpdateResourceAsync", ______typeParameters18);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Resource.ResourceDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }


        ///<inheritdoc />
        async global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Resource.ResourceDTO> global::FenteTor.Booking.Client.IBookingApi.UpdateResourceAsync(long id, global::FenteTor.Booking.Shared.DTOs.Resource.ResourceUpdateDTO body, string? authorization)
        {
            // This is the explicit copy of UpdateResourceAsync, which uses ______typeParameters47.
            var arguments = new object[] { id, body, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("UpdateResourceAsync", ______typeParameters47);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Resource.ResourceDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::FenteTor.Booking.Shared.DTOs.Resource.ResourceDTO>> SetResourceCapacityAsync(long locationId, global::FenteTor.Booking.Shared.DTOs.Resource.ResourceCapacityDTO body, string? authorization)
        {
            // The leading long here is a location id. The call returns a list of resources rather
            // than one, so the cast below uses List<ResourceDTO>.
            var arguments = new object[] { locationId, body, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("SetResourceCapacityAsync", ______typeParameters19);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::FenteTor.Booking.Shared.DTOs.Resource.ResourceDTO>>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }


        ///<inheritdoc />
        async global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::FenteTor.Booking.Shared.DTOs.Resource.ResourceDTO>> global::FenteTor.Booking.Client.IBookingApi.SetResourceCapacityAsync(long locationId, global::FenteTor.Booking.Shared.DTOs.Resource.ResourceCapacityDTO body, string? authorization)
        {
            // This is the explicit copy of SetResourceCapacityAsync, which uses
            // ______typeParameters48.
            var arguments = new object[] { locationId, body, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("SetResourceCapacityAsync", ______typeParameters48);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::FenteTor.Booking.Shared.DTOs.Resource.ResourceDTO>>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Service.ServiceDTO> CreateServiceAsync(global::FenteTor.Booking.Shared.DTOs.Service.ServiceCreationDTO body, string? authorization)
        {
            // The service creation DTO is at index 0 and authorization is at index 1. The result
            // is a single ServiceDTO.
            var arguments = new object[] { body, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("CreateServiceAsync", ______typeParameters20);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Service.ServiceDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }


        ///<inheritdoc />
        async global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Service.ServiceDTO> global::FenteTor.Booking.Client.IBookingApi.CreateServiceAsync(global::FenteTor.Booking.Shared.DTOs.Service.ServiceCreationDTO body, string? authorization)
        {
            // This is the explicit copy of CreateServiceAsync, which uses ______typeParameters49.
            var arguments = new object[] { body, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("CreateServiceAsync", ______typeParameters49);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Service.ServiceDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Service.ServiceDTO> UpdateServiceAsync(long id, global::FenteTor.Booking.Shared.DTOs.Service.ServiceUpdateDTO body, string? authorization)
        {
            // The order is id, ServiceUpdateDTO, authorization, matching ______typeParameters21.
            var arguments = new object[] { id, body, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("UpdateServiceAsync", ______typeParameters21);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Service.ServiceDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }


        ///<inheritdoc />
        async global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Service.ServiceDTO> global::FenteTor.Booking.Client.IBookingApi.UpdateServiceAsync(long id, global::FenteTor.Booking.Shared.DTOs.Service.ServiceUpdateDTO body, string? authorization)
        {
            // This is the explicit copy of UpdateServiceAsync, which uses ______typeParameters50.
            var arguments = new object[] { id, body, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("UpdateServiceAsync", ______typeParameters50);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.Service.ServiceDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.ServiceLocation.ServiceLocationDTO> CreateServiceLocationAsync(global::FenteTor.Booking.Shared.DTOs.ServiceLocation.ServiceLocationCreationDTO body, string? authorization)
        {
            // The body is a ServiceLocationCreationDTO, and the result is a ServiceLocationDTO.
            var arguments = new object[] { body, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("CreateServiceLocationAsync", ______typeParameters22);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.ServiceLocation.ServiceLocationDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }


        ///<inheritdoc />
        async global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.ServiceLocation.ServiceLocationDTO> global::FenteTor.Booking.Client.IBookingApi.CreateServiceLocationAsync(global::FenteTor.Booking.Shared.DTOs.ServiceLocation.ServiceLocationCreationDTO body, string? authorization)
        {
            // This is the explicit copy of CreateServiceLocationAsync, which uses
            // ______typeParameters51.
            var arguments = new object[] { body, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("CreateServiceLocationAsync", ______typeParameters51);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.ServiceLocation.ServiceLocationDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.ServiceLocation.ServiceLocationDTO> UpdateServiceLocationAsync(long id, global::FenteTor.Booking.Shared.DTOs.ServiceLocation.ServiceLocationUpdateDTO body, string? authorization)
        {
            // The order is id, ServiceLocationUpdateDTO, authorization, matching
            // ______typeParameters23.
            var arguments = new object[] { id, body, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("UpdateServiceLocationAsync", ______typeParameters23);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.ServiceLocation.ServiceLocationDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }


        ///<inheritdoc />
        async global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.ServiceLocation.ServiceLocationDTO> global::FenteTor.Booking.Client.IBookingApi.UpdateServiceLocationAsync(long id, global::FenteTor.Booking.Shared.DTOs.ServiceLocation.ServiceLocationUpdateDTO body, string? authorization)
        {
            // This is the explicit copy of UpdateServiceLocationAsync, which uses
            // ______typeParameters52.
            var arguments = new object[] { id, body, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("UpdateServiceLocationAsync", ______typeParameters52);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.ServiceLocation.ServiceLocationDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.AvailabilityRule.AvailabilityRuleDTO> CreateAvailabilityRuleAsync(global::FenteTor.Booking.Shared.DTOs.AvailabilityRule.AvailabilityRuleCreationDTO body, string? authorization)
        {
            // The rule creation DTO is at index 0 and authorization is at index 1. The result is
            // the AvailabilityRuleDTO produced by the request function.
            var arguments = new object[] { body, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("CreateAvailabilityRuleAsync", ______typeParameters24);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.AvailabilityRule.AvailabilityRuleDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }


        ///<inheritdoc />
        async global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.AvailabilityRule.AvailabilityRuleDTO> global::FenteTor.Booking.Client.IBookingApi.CreateAvailabilityRuleAsync(global::FenteTor.Booking.Shared.DTOs.AvailabilityRule.AvailabilityRuleCreationDTO body, string? authorization)
        {
            // This is the explicit copy of CreateAvailabilityRuleAsync, which uses
            // ______typeParameters53.
            var arguments = new object[] { body, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("CreateAvailabilityRuleAsync", ______typeParameters53);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.AvailabilityRule.AvailabilityRuleDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.AvailabilityRule.AvailabilityRuleDTO> UpdateAvailabilityRuleAsync(long id, global::FenteTor.Booking.Shared.DTOs.AvailabilityRule.AvailabilityRuleUpdateDTO body, string? authorization)
        {
            // The order is id, AvailabilityRuleUpdateDTO, authorization, matching
            // ______typeParameters25.
            var arguments = new object[] { id, body, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("UpdateAvailabilityRuleAsync", ______typeParameters25);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.AvailabilityRule.AvailabilityRuleDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }


        ///<inheritdoc />
        async global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.AvailabilityRule.AvailabilityRuleDTO> global::FenteTor.Booking.Client.IBookingApi.UpdateAvailabilityRuleAsync(long id, global::FenteTor.Booking.Shared.DTOs.AvailabilityRule.AvailabilityRuleUpdateDTO body, string? authorization)
        {
            // This is the explicit copy of UpdateAvailabilityRuleAsync, which uses
            // ______typeParameters54.
            var arguments = new object[] { id, body, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("UpdateAvailabilityRuleAsync", ______typeParameters54);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::FenteTor.Booking.Shared.DTOs.AvailabilityRule.AvailabilityRuleDTO>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task DeleteAvailabilityRuleAsync(long id, string? authorization)
        {
            var arguments = new object[] { id, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("DeleteAvailabilityRuleAsync", ______typeParameters26);
            try
            {
                // The endpoint yields no value, so the function's result is cast to the
                // non-generic Task. It is awaited only for completion or failure, and the method
                // returns nothing.
                var ___result = (global::System.Threading.Tasks.Task)func(Client, arguments);
                // A failure stored in the Task surfaces at this await and is caught below, just as
                // in the methods that return a value.
                await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }


        ///<inheritdoc />
        async global::System.Threading.Tasks.Task global::FenteTor.Booking.Client.IBookingApi.DeleteAvailabilityRuleAsync(long id, string? authorization)
        {
            var arguments = new object[] { id, authorization };
            var func = requestBuilder.BuildRestResultFuncForMethod("DeleteAvailabilityRuleAsync", ______typeParameters55);
            try
            {
                // This is the explicit copy of DeleteAvailabilityRuleAsync, also cast to the
                // non-generic Task. It uses ______typeParameters55.
                var ___result = (global::System.Threading.Tasks.Task)func(Client, arguments);
                await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }

        /// <inheritdoc />
        public async System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::FenteTor.Booking.Shared.DTOs.AvailabilityRule.AvailabilityRuleDTO>> GetAvailabilityRulesAsync(global::FenteTor.Booking.Shared.DTOs.Filters.AvailabilityRuleFilterDTO filter)
        {
            // The filter is the only argument, and this call takes no authorization parameter.
            var arguments = new object[] { filter };
            var func = requestBuilder.BuildRestResultFuncForMethod("GetAvailabilityRulesAsync", ______typeParameters27);
            try
            {
                // The expected result is a list of AvailabilityRuleDTO, awaited and returned as
                // produced.
                var ___result = (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::FenteTor.Booking.Shared.DTOs.AvailabilityRule.AvailabilityRuleDTO>>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                throw ___ex;
            }
        }


        ///<inheritdoc />
        async global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::FenteTor.Booking.Shared.DTOs.AvailabilityRule.AvailabilityRuleDTO>> global::FenteTor.Booking.Client.IBookingApi.GetAvailabilityRulesAsync(global::FenteTor.Booking.Shared.DTOs.Filters.AvailabilityRuleFilterDTO filter)
        {
            var arguments = new object[] { filter };
            // This is the explicit copy of GetAvailabilityRulesAsync and the last method here. It
            // resolves with ______typeParameters56.
            var func = requestBuilder.BuildRestResultFuncForMethod("GetAvailabilityRulesAsync", ______typeParameters56);
            try
            {
                var ___result = (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::FenteTor.Booking.Shared.DTOs.AvailabilityRule.AvailabilityRuleDTO>>)func(Client, arguments);
                return await ___result.ConfigureAwait(false);
            }
            catch(Exception ___ex)
            {
                // The caught exception goes back to the interface caller as the same object, as in
                // every other method here.
                throw ___ex;
            }
        }
    }
}
