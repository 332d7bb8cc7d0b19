/*
 * Reactive contracts for a logical device. ILogicDevice offers observables for connection state,
 * features, tiles, main page, localizer, product info and firmware-version prompts, plus a
 * parameter data provider. ILogicDeviceSubject extends it with a StatefullTracker for each of
 * those values except the firmware-check one, which already has ShouldCheckFirmwareVersion on the
 * base interface.
 */
using Ixnemex.Common;
using Ixnemex.Common.Functional;
using Ixnemex.Common.Observe;
using Ixnemex.DataProvider;
using Ixnemex.ProductSupport.Model.Widget;
using System;
using System.Collections.Immutable;
using System.Data;
using Ixnemex.ProductSupport.Model;

namespace Ixnemex.ProductSupport.Model
{
    public interface ILogicDevice
    {
        IObservable<ConnectionState> WhenConnectionStateChange { get; }

        IObservable<FeatureRegistry<ILogicFeature>> WhenFeaturesChange { get; }

        IObservable<IImmutableList<IWidget>> WhenTilesChange { get; }

        IObservable<Option<RxMasterDetailWidget>> WhenMainPageChange { get; }

        IObservable<Localizer> WhenLocalizerChange { get; }

        IObservable<ProductInfo> WhenProductInfoChange { get; }

        IObservable<bool> WhenUnknownFwVersionShouldBeNotified { get; }

        IObservable<bool> WhenFirmwareVersionShouldBeChecked { get; }

        StatefullTracker<bool> ShouldCheckFirmwareVersion { get; }

        IParameterDataProvider ParameterDataProvider { get; }
    }

    public interface ILogicDeviceSubject : ILogicDevice
    {
        StatefullTracker<IImmutableList<IWidget>> ChangeTiles { get; }

        StatefullTracker<FeatureRegistry<ILogicFeature>> ChangeFeatures { get; }

        StatefullTracker<ConnectionState> ChangeConnectionState { get; }

        StatefullTracker<Option<RxMasterDetailWidget>> ChangeMainPage { get; }

        StatefullTracker<Localizer> ChangeLocalizer { get; }

        StatefullTracker<ProductInfo> ChangeProductInfo { get; }

        StatefullTracker<bool> ShouldNotifyUnknownFwVersion { get; }
    }
}
