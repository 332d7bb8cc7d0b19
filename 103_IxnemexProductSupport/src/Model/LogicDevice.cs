/*
 * Holds a device's shared state as StatefullTracker properties, each created with a starting
 * value. The When* properties are read-only observable views of those trackers for subscribers,
 * while code that updates the state writes through the tracker properties themselves. The starting
 * values are an empty widget list, an empty feature registry, a Closed connection, no main page, a
 * localizer over three resource managers, default product info and false for both firmware flags.
 */
using System.Reactive.Linq;

namespace Ixnemex.ProductSupport.Model {
	public class LogicDevice : ILogicDevice, ILogicDeviceSubject {

		public System.IObservable<System.Collections.Immutable.IImmutableList<Widget.IWidget>> WhenTilesChange
			=> ChangeTiles.AsObservable();
		public System.IObservable<FeatureRegistry<ILogicFeature>> WhenFeaturesChange => ChangeFeatures.AsObservable();
		public System.IObservable<System.Data.ConnectionState> WhenConnectionStateChange
			=> ChangeConnectionState.AsObservable();
		public System.IObservable<Common.Functional.Option<Widget.RxMasterDetailWidget>> WhenMainPageChange
			=> ChangeMainPage.AsObservable();
		public System.IObservable<Common.Localizer> WhenLocalizerChange => ChangeLocalizer.AsObservable();
		/// <summary>
		/// A plain settable property with no tracker, so assigning it produces nothing on any When*
		/// stream.
		/// </summary>
		public DataProvider.IParameterDataProvider ParameterDataProvider { get; set; }
		public System.IObservable<ProductInfo> WhenProductInfoChange => ChangeProductInfo.AsObservable();
		/// <summary>
		/// Unlike the other When* properties, these two return the tracker object itself rather
		/// than an AsObservable wrapper, so a caller can cast it back to the tracker type.
		/// </summary>
		public System.IObservable<bool> WhenUnknownFwVersionShouldBeNotified => ShouldNotifyUnknownFwVersion;
		public System.IObservable<bool> WhenFirmwareVersionShouldBeChecked => ShouldCheckFirmwareVersion;

		public Common.Observe.StatefullTracker<System.Collections.Immutable.IImmutableList<Widget.IWidget>>
			ChangeTiles { get; }
			= new Common.Observe.StatefullTracker<System.Collections.Immutable.IImmutableList<Widget.IWidget>>(
				System.Collections.Immutable.ImmutableList<Widget.IWidget>.Empty);
		/// <summary>
		/// Starts with a registry over an empty type-to-feature dictionary, so the first value is
		/// an empty registry rather than null.
		/// </summary>
		public Common.Observe.StatefullTracker<FeatureRegistry<ILogicFeature>> ChangeFeatures { get; }
			= new Common.Observe.StatefullTracker<FeatureRegistry<ILogicFeature>>(
				new FeatureRegistry<ILogicFeature>(new System.Collections.Generic.Dictionary<System.Type, ILogicFeature>()));
		public Common.Observe.StatefullTracker<System.Data.ConnectionState> ChangeConnectionState { get; }
			= new Common.Observe.StatefullTracker<System.Data.ConnectionState>(System.Data.ConnectionState.Closed);
		public Common.Observe.StatefullTracker<Common.Functional.Option<Widget.RxMasterDetailWidget>>
			ChangeMainPage { get; }
			= new Common.Observe.StatefullTracker<Common.Functional.Option<Widget.RxMasterDetailWidget>>(
				Common.Functional.F.None);
		/// <summary>
		/// The starting localizer gets null as its first argument, then this assembly's, Common's
		/// and Core's resource managers.
		/// </summary>
		public Common.Observe.StatefullTracker<Common.Localizer> ChangeLocalizer { get; }
			= new Common.Observe.StatefullTracker<Common.Localizer>(new Common.Localizer(null,
				Properties.Resources.ResourceManager, Common.Properties.Resources.ResourceManager,
				Core.Properties.Resources.ResourceManager));
		public Common.Observe.StatefullTracker<ProductInfo> ChangeProductInfo
			{ get; } = new Common.Observe.StatefullTracker<ProductInfo>(default);
		public Common.Observe.StatefullTracker<bool> ShouldNotifyUnknownFwVersion { get; }
			= new Common.Observe.StatefullTracker<bool>(false);
		public Common.Observe.StatefullTracker<bool> ShouldCheckFirmwareVersion { get; }
			= new Common.Observe.StatefullTracker<bool>(false);
	}
}
