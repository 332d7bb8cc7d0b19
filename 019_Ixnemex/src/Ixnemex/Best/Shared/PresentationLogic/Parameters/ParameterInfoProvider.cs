/*
 * Builds the user-facing explanation of why a parameter is read-only. GetReadOnlyHint first asks
 * the parameter manager for explicit hint text ids and resolves each one to display text. Only
 * when that yields no text does it fall back to the manager's suggested reasons, turning each
 * reason and its related parameter into a formatted resource sentence. Writable parameters get an
 * empty sequence without any manager call.
 */
using Ixnemex.Core.Models;
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Common;
using Ixnemex.Best.Shared.Resources.Properties;

namespace Ixnemex.Best.Shared.PresentationLogic.Parameters
{
    using Resources = global::Ixnemex.Best.Shared.Resources.Properties.Resources;

    public class ParameterInfoProvider : IParameterInfoProvider
    {
        private readonly IParameterManager _parameterManager;

        public ParameterInfoProvider(IParameterManager parameterManager)
        {
            _parameterManager = parameterManager ?? throw new ArgumentNullException("parameterManager");
        }

        /// <summary>
        /// The result is never null, but it may be empty when a read-only parameter has neither
        /// hint ids nor a reason this method can phrase.
        /// </summary>
        public IEnumerable<string> GetReadOnlyHint(Parameter parameter, IStringLookup stringLookup)
        {
            if (parameter == null)
            {
                throw new ArgumentNullException("parameter");
            }

            if (parameter.ReadOnly == false)
            {
                return Enumerable.Empty<string>();
            }

            // Explicit hint texts take precedence over the derived reasons below; a null result
            // from the manager is tolerated by the null-conditional Select.
            var hintTextIds = _parameterManager.GetCurrentParameterHintTextIds(parameter.Id, ItemProperty.ReadOnlyCurrent);
            var hintTextList = hintTextIds?.Select(id =>
            {
                // Each id is resolved through the caller's lookup, then the shared resources, then
                // the id itself, so an unknown id is shown raw rather than dropped and there is
                // one entry per id.
                var text = stringLookup.GetString(id);
                if (string.IsNullOrEmpty(text))
                {
                    text = Resources.ResourceManager.GetString(id);
                }
                if (string.IsNullOrEmpty(text))
                {
                    text = id;
                }
                return text;
            }).ToList();
            // An empty id list is treated the same as null and falls through to the reason-based
            // text.
            if (hintTextList != null && hintTextList.Count() > 0)
            {
                return hintTextList;
            }

            var awesomeLongList = new List<string>();
            foreach(var (reason, relatedParameter) in _parameterManager.GetSuggestedParameterReadOnlyReasons(parameter))
            {
                // A related object that is not a Parameter, including null, gets the generic
                // ARelatedParameter wording because there is no display text to read from it.
                var relatedParameterModel = relatedParameter as Parameter;
                // Reference equality decides whether the reason points back at this parameter; for
                // example, a different parameter with DisplayText Speed yields 'Speed' in quotes,
                // while the same instance yields the TheParameter resource.
                var relatedParameterDisplayText = relatedParameterModel != null ? (object)relatedParameterModel == (object)parameter ? Resources.TheParameter : ("'" + relatedParameterModel.DisplayText + "'") : Resources.ARelatedParameter;

                // Reasons without a case here are skipped, so each sentence corresponds to one
                // handled reason, in the order the manager returns them.
                switch (reason)
                {
                    case Parameter.ParameterReadOnlyReason.SourceParameterDeviceReadOnly:
                        awesomeLongList.Add(string.Format(Resources.ParamReadOnlyReasonTextRegisterDeviceReadOnly, relatedParameterDisplayText));
                        break;
                    case Parameter.ParameterReadOnlyReason.SourceParameterNotActive:
                        awesomeLongList.Add(string.Format(Resources.ParamReadOnlyReasonTextRegisterNotActive, relatedParameterDisplayText));
                        break;
                    case Parameter.ParameterReadOnlyReason.SourceParameterReadOnly:
                        awesomeLongList.Add(string.Format(Resources.ParamReadOnlyReasonTextSrcParameterReadOnly, relatedParameterDisplayText));
                        break;
                    case Parameter.ParameterReadOnlyReason.SourceParameterNotVisible:
                        awesomeLongList.Add(string.Format(Resources.ParamReadOnlyReasonTextSrcParameterNotVisible, relatedParameterDisplayText));
                        break;
                    case Parameter.ParameterReadOnlyReason.SourceParameterNotEnabled:
                        awesomeLongList.Add(string.Format(Resources.ParamReadOnlyReasonTextSrcParameterDisabled, relatedParameterDisplayText));
                        break;
                    case Parameter.ParameterReadOnlyReason.SourceParameterNotReadFromDevice:
                        awesomeLongList.Add(string.Format(Resources.ParamReadOnlyReasonTextSrcParameterNotReadFromDevice, relatedParameterDisplayText));
                        break;
                    case Parameter.ParameterReadOnlyReason.SourceParameterInvalidUserValue:
                        awesomeLongList.Add(string.Format(Resources.ParamReadOnlyReasonTextSrcParameterInvalidUserValue, relatedParameterDisplayText));
                        break;
                    case Parameter.ParameterReadOnlyReason.SourceParameterValue:
                        awesomeLongList.Add(string.Format(Resources.ParamReadOnlyReasonTextSrcParameterValue, relatedParameterDisplayText));
                        break;
                }
            }
            return awesomeLongList;
        }
    }
}
