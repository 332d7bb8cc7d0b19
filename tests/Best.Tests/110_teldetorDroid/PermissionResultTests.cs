using System;
using System.Collections.Generic;
using Android.Content.PM;
using Xunit;
using static Best.Tests.P110_teldetorDroid.TeldetorApp;

namespace Best.Tests.P110_teldetorDroid
{
    /// <summary>
    /// Permission results as the system hands them to the screen on top.
    /// </summary>
    [Collection("teldetor app")]
    public class PermissionResultTests
    {
        [Fact]
        public void A_request_counts_as_granted_only_when_every_permission_is()
        {
            Home();
            var screen = Assert.IsAssignableFrom<teldetor.Droid.BaseAppCompatActivity>(Screen);
            var results = new List<bool>();

            using (screen.PermissionsGranted.Subscribe(results.Add))
            {
                // an interrupted dialog gives an empty result
                screen.OnRequestPermissionsResult(1, new string[0], new Permission[0]);
                screen.OnRequestPermissionsResult(1, new[] { "CAMERA", "ACCESS_FINE_LOCATION" }, new[] { Permission.Granted, Permission.Denied });
                screen.OnRequestPermissionsResult(1, new[] { "CAMERA", "ACCESS_FINE_LOCATION" }, new[] { Permission.Granted, Permission.Granted });
            }

            Assert.Equal(new[] { false, false, true }, results);
        }
    }
}
