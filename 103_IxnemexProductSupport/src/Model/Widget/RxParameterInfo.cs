/*
 * Wraps a parameter info service as a data widget. It takes its initial Data from the service
 * snapshot, then copies visibility and data from each listener callback.
 */
using System;
using System.Collections.Immutable;
using Ixnemex.ProductSupport.Services;

namespace Ixnemex.ProductSupport.Model.Widget
{
    /// <summary>
    /// This widget is part of the configuration, monitoring and presets view
    /// </summary>
    public sealed class RxParameterInfo : RxDataWidget<ParameterData>
    {
        private readonly IParameterInfoService _parameterInfoService;

        public RxParameterInfo(IParameterInfoService parameterInfoService, Func<ParameterData, ParameterData> DataTransform = null)
            : base(parameterInfoService.SnapShot())
        {
            _parameterInfoService = parameterInfoService ??
                                    throw new ArgumentNullException(nameof(parameterInfoService));

            _parameterInfoService.AddListener(
                data =>
                {
                    Visible = data.IsVisible;
                    // Only listener updates go through DataTransform, and a null result falls back
                    // to the raw data; the initial snapshot passed to the base is used as is.
                    Data = DataTransform?.Invoke(data) ?? data;
                });
        }

        /// <summary>
        /// These values are read from the service on each access, not cached.
        /// </summary>
        public string Id => _parameterInfoService.Id;
        public ParameterEditMode EditMode => _parameterInfoService.EditMode;
        public IImmutableList<string> ValueChoices => _parameterInfoService.ValueChoices;
        public bool HasValueChoices => _parameterInfoService.HasValueChoices;
    }
}
