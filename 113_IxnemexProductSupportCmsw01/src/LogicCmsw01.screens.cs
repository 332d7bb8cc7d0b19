using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Units;
using Ixnemex.ProductSupport.Model.Widget;

namespace Ixnemex.ProductSupport.Cmsw01
{
    /// <summary>
    /// Register ids of the temperatures shown on screen 4.
    /// </summary>
    public static class TemperatureRegisterIds
    {
        public const string TdisRegisterId = "_USER.CompStatus.Tdis";
        public const string TsucRegisterId = "_USER.CompStatus.Tsuc";
        public const string OutdoorTempRegisterId = "_USER.Input.Toutdoor";
        public const string TbrineinRegisterId = "_USER.Input.TbrineIn";
        public const string TbrineoutRegisterId = "_USER.Input.TbrineOut";
        public const string TwwtInRegisterId = "_USER.Input.TwwtIn";
        public const string TwwtOutRegisterId = "_USER.Input.TwwtOut";
    }

    /// <summary>
    /// Register ids of the currents shown on screen 4.
    /// </summary>
    public static class CurrentRegisterIds
    {
        public const string PeakCurrentRegisterId = "_USER.Input.PeakCurrent";
        public const string TotalCurrentRegisterId = "_USER.Input.TotalCurrent";
    }

    /// <summary>
    /// The widgets of the product's screens 1 (compressor status), 2 (pressures and capacity) and 4
    /// (temperatures and currents): each parameter the product has, keyed by its id, with its widget
    /// and the action that refreshes it.
    /// </summary>
    public partial class LogicCmsw01
    {
        // set by the constructor before the screens are first built
        private IUnitSystemService _screenUnitSystemService;
        private IDictionary<string, (IWidget, Action)> _pageBuilderForScreen1;
        private IDictionary<string, (IWidget, Action)> _pageBuilderForScreen2;
        private IDictionary<string, (IWidget, Action)> _pageBuilderForScreen4;

        public IDictionary<string, (IWidget, Action)> PageBuilderForScreen1 =>
            _pageBuilderForScreen1 ?? (_pageBuilderForScreen1 = BuildScreen(
                InternalParam_ComprStatus,
                "_USER.CprStart.ShCycRemain",
                "_USER.Status.CapacityAct"));

        public IDictionary<string, (IWidget, Action)> PageBuilderForScreen2 =>
            _pageBuilderForScreen2 ?? (_pageBuilderForScreen2 = BuildScreen(
                "_USER.Input.Psuc",
                "_USER.Input.Pdis",
                "_USER.Input.Poil2",
                Status_CapacityAvg));

        public IDictionary<string, (IWidget, Action)> PageBuilderForScreen4 =>
            _pageBuilderForScreen4 ?? (_pageBuilderForScreen4 = BuildScreen(
                TemperatureRegisterIds.TdisRegisterId,
                TemperatureRegisterIds.TsucRegisterId,
                CompStatus_SatTempSuc,
                CompStatus_SatTempDis,
                Control_Setpoint,
                TemperatureRegisterIds.OutdoorTempRegisterId,
                TemperatureRegisterIds.TbrineinRegisterId,
                TemperatureRegisterIds.TbrineoutRegisterId,
                TemperatureRegisterIds.TwwtInRegisterId,
                TemperatureRegisterIds.TwwtOutRegisterId,
                CurrentRegisterIds.PeakCurrentRegisterId,
                CurrentRegisterIds.TotalCurrentRegisterId));

        /// <summary>
        /// Ids the product has no parameter for are left out; the compressor status gets its icon widget.
        /// </summary>
        private IDictionary<string, (IWidget, Action)> BuildScreen(params string[] ids) =>
            ids.Where(Parameters.ContainsKey)
               .Select(id => id == InternalParam_ComprStatus
                   ? CompressorStatusWidgetFactory(Parameters[id])
                   : DefaultWidgetFactory(Parameters[id], _screenUnitSystemService))
               .ToDictionary(w => w.Item1, w => (w.Item2, w.Item3));

        /// <summary>
        /// The measure widgets of the given ids show their unit localized after each refresh.
        /// </summary>
        private void AddLocalizedDisplayUnit(IDictionary<string, (IWidget, Action)> pageBuilder, IEnumerable<string> ids)
        {
            foreach (var id in ids.Where(pageBuilder.ContainsKey))
            {
                var (widget, refresh) = pageBuilder[id];
                if (widget is MeasureWidget measureWidget)
                {
                    pageBuilder[id] = (widget, () =>
                    {
                        refresh?.Invoke();
                        measureWidget.Unit = Localizer.Localize(ProductConfig.LanguageId ?? CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, measureWidget.Unit) ?? measureWidget.Unit;
                    });
                }
            }
        }
    }
}
