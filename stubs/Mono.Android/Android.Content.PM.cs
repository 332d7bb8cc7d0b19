// A stand-in for Android.Content.PM and the broadcast types of Mono.Android, not the real library: the
// package is described by the AndroidManifest.xml beside the program; broadcasts go to the receivers
// registered in this process.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Android.Content.PM
{
    [Flags]
    public enum PackageInfoFlags
    {
        Permissions = 4096,
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; internal set; }

        public string VersionName { get; internal set; }

        public int VersionCode { get; internal set; }

        public IList<string> RequestedPermissions { get; internal set; } = new List<string>();
    }

    public class PackageManager : Java.Lang.Object
    {
        public class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException()
            {
            }

            public NameNotFoundException(string name) : base(name)
            {
            }
        }

        private static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

        public static string ManifestPath { get; set; } = Path.Combine(AppContext.BaseDirectory, "AndroidManifest.xml");

        internal static string OwnPackageName
        {
            get
            {
                if (!File.Exists(ManifestPath))
                {
                    return "app";
                }
                return (string)XDocument.Load(ManifestPath).Root.Attribute("package") ?? "app";
            }
        }

        /// <summary>Only this app's own package is installed here.</summary>
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            if (!File.Exists(ManifestPath) || packageName != OwnPackageName)
            {
                throw new NameNotFoundException(packageName);
            }
            var root = XDocument.Load(ManifestPath).Root;
            int.TryParse((string)root.Attribute(AndroidNs + "versionCode"), out var code);
            return new PackageInfo
            {
                PackageName = packageName,
                VersionName = (string)root.Attribute(AndroidNs + "versionName"),
                VersionCode = code,
                RequestedPermissions = root.Elements("uses-permission").Select(e => (string)e.Attribute(AndroidNs + "name")).ToList(),
            };
        }

        public PackageInfo GetPackageInfo(string packageName, int flags) => GetPackageInfo(packageName, (PackageInfoFlags)flags);
    }
}

namespace Android.Content
{
    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        protected BroadcastReceiver()
        {
        }

        protected BroadcastReceiver(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public abstract void OnReceive(Context context, Intent intent);
    }

    public class IntentFilter : Java.Lang.Object
    {
        private readonly List<string> actions = new List<string>();

        public IntentFilter()
        {
        }

        public IntentFilter(string action)
        {
            actions.Add(action);
        }

        public void AddAction(string action)
        {
            actions.Add(action);
        }

        public bool HasAction(string action) => actions.Contains(action);
    }
}
