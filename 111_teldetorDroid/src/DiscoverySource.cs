/*
 * Declares three discovery-source values, Le, Classic and Both, with no data or behaviour of their
 * own.
 */
using Android.App;
using Android.Content;
using Ixnemex.Common.Application;
using Ixnemex.Core;
using Newtonsoft.Json;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace teldetor.Droid
{
    public enum DiscoverySource
    {
        Le,
        Classic,
        Both,
    }
}
