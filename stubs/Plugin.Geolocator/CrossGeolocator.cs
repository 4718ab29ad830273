// Stands in for Plugin.Geolocator (CrossGeolocator, IGeolocator, Position): this machine has no location provider, so
// geolocation is neither available nor enabled, no fix is known, and a request for one times out; unless a caller (a
// test, the host example) puts the device somewhere through GeolocatorImplementation.Location, which is then its fix.
using System;
using System.Threading;
using System.Threading.Tasks;
using Plugin.Geolocator.Abstractions;

namespace Plugin.Geolocator.Abstractions
{
    public class Position
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public interface IGeolocator
    {
        double DesiredAccuracy { get; set; }
        bool IsGeolocationAvailable { get; }
        bool IsGeolocationEnabled { get; }
        Task<Position> GetLastKnownLocationAsync();
        Task<Position> GetPositionAsync(TimeSpan? timeout = null, CancellationToken? token = null, bool includeHeading = false);
    }
}

namespace Plugin.Geolocator
{
    public static class CrossGeolocator
    {
        public static bool IsSupported => true;

        public static IGeolocator Current { get; } = new GeolocatorImplementation();
    }

    public class GeolocatorImplementation : IGeolocator
    {
        /// <summary>
        /// Where the device is; null: it has no location provider.
        /// </summary>
        public static Position Location { get; set; }

        public double DesiredAccuracy { get; set; }

        public bool IsGeolocationAvailable => Location != null;

        public bool IsGeolocationEnabled => Location != null;

        public Task<Position> GetLastKnownLocationAsync()
        {
            return Task.FromResult(Location);
        }

        // Without a provider no fix comes: the request waits out its timeout.
        public async Task<Position> GetPositionAsync(TimeSpan? timeout = null, CancellationToken? token = null, bool includeHeading = false)
        {
            if (Location != null)
                return Location;
            await Task.Delay(timeout ?? Timeout.InfiniteTimeSpan, token ?? CancellationToken.None);
            throw new TimeoutException("no position fix");
        }
    }
}
