/*
 * Fetches the device's current GPS position through Xamarin.Essentials Geolocation and publishes a
 * busy flag around each lookup. The flag turns true, a default-accuracy request with a
 * three-second timeout runs, and any returned position is copied out.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using teldetor.Domain;
using teldetor.Services;
using Xamarin.Essentials;

using System.Reactive.Subjects;

namespace vellevo.Droid.Services
{
    public class LocationService : BaseService, ILocationService
    {
        /// <summary>
        /// Starts at false, and a BehaviorSubject replays its latest value, so a new subscriber
        /// learns at once whether a lookup is running.
        /// </summary>
        private BehaviorSubject<bool> _awaitingCoordinates = new BehaviorSubject<bool>(false);

        public LocationService(IServiceFactory factory) : base(factory)
        {
        }

        public System.IObservable<bool> AwaitingCoordinates
        {
            get
            {
                return _awaitingCoordinates;
            }
        }

        public async Task<GpsCoordinate> GetCurrentGpsCoodinate()
        {
            _awaitingCoordinates.OnNext(true);

            // Always returned, even on failure; latitude and longitude stay unset when no position was
            // obtained.
            var result = new GpsCoordinate();

            // All exceptions from the lookup are swallowed, so callers never see a failure and get
            // the empty coordinate instead.
            try
            {
                var location = await Geolocation.GetLocationAsync(request: new GeolocationRequest
                {
                    DesiredAccuracy = GeolocationAccuracy.Default,
                    Timeout = TimeSpan.FromSeconds(3),
                 });

                if (location is object)
                {
                    result.Latitude = location.Latitude;
                    result.Longitude = location.Longitude;
                }
            }
            catch (FeatureNotSupportedException)
            {
            }
            catch (FeatureNotEnabledException)
            {
            }
            catch (PermissionException)
            {
            }
            catch (Exception)
            {
            }

            // Reached after success and after any caught exception, so the flag returns to false.
            _awaitingCoordinates.OnNext(false);
            return result;
        }
    }
}
