using System;
using System.IO;
using System.Threading.Tasks;
using CALMENO.Mobile.Services;
using Xunit;

namespace Best.Tests.CALMENOMobileServices010
{
    public class AndroidServicesTests
    {
        public class Settings
        {
            public string Server { get; set; }
            public int Port { get; set; }
        }

        private static Android.Content.Context AppContext()
        {
            return Android.App.Application.Context ?? new Android.App.Application();
        }

        [Fact]
        public void Preferences_keep_values_and_report_missing_keys_with_their_defaults()
        {
            var writer = new AppSharedPreferences(AppContext());
            var key = Guid.NewGuid().ToString();

            Assert.Equal(-1, writer.IntForKey(key));
            Assert.False(writer.BoolForKey(key));
            Assert.Null(writer.ObjectForKey<Settings>(key));
            Assert.Equal(DateTime.MinValue.ToUniversalTime(), writer.DateForKey(key));

            writer.SetObject(key, new Settings { Server = "127.0.0.1", Port = 8080 });
            writer.SetBool(key + "b", true);
            writer.SetDate(key + "d", new DateTime(2020, 1, 2, 13, 45, 30));

            // A second instance reads the same store, as the app's services do.
            var reader = new AppSharedPreferences(AppContext());
            Assert.Equal(8080, reader.ObjectForKey<Settings>(key).Port);
            Assert.True(reader.BoolForKey(key + "b"));
            Assert.Equal(new DateTime(2020, 1, 2, 13, 45, 0), reader.DateForKey(key + "d"));

            reader.RemoveKey(key);
            Assert.Null(writer.StringForKey(key));
        }

        [Fact]
        public async Task Config_loader_reads_the_json_file_from_the_app_assets()
        {
            var assets = Directory.CreateTempSubdirectory().FullName;
            File.WriteAllText(Path.Combine(assets, "config.json"), "{ \"Server\": \"127.0.0.1\", \"Port\": 5000 }");
            var previousRoot = Android.Content.Res.AssetManager.Root;
            Android.Content.Res.AssetManager.Root = assets;
            AppContext();
            try
            {
                var config = await new AndroidConfigLoader<Settings>("config.json").LoadConfig();

                Assert.Equal("127.0.0.1", config.Server);
                Assert.Equal(5000, config.Port);
                await Assert.ThrowsAnyAsync<Exception>(() => new AndroidConfigLoader<Settings>("missing.json").LoadConfig());
            }
            finally
            {
                Android.Content.Res.AssetManager.Root = previousRoot;
            }
        }

        [Fact]
        public void Device_serial_falls_back_to_the_device_id_when_the_build_serial_is_unknown()
        {
            AppContext();

            var serial = new AndroidDeviceService(null).DeviceSerialNumber;

            Assert.False(string.IsNullOrEmpty(serial));
            Assert.NotEqual("android_id", serial);
        }

        [Fact]
        public void Toast_length_switches_to_long_above_two_and_a_half_seconds()
        {
            var messages = new Messages(AppContext());

            Assert.Equal(Android.Widget.ToastLength.Short, messages.GetToastLength(2500));
            Assert.Equal(Android.Widget.ToastLength.Long, messages.GetToastLength(2501));
        }
    }
}
