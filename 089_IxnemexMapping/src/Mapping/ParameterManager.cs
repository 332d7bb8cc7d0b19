using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Common;
using Ixnemex.Common.Logging;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Mapping.Models;
using Microsoft.Extensions.Logging;

namespace Ixnemex.Mapping.Mapping
{
	public sealed class ParameterManager : IParameterManager, IDisposable, IParameterMappingHintProvider
	{
		// - - - - - - F I E L D S - - - - - -

		private readonly MappingHandler _mappingHandler;
		private readonly Dictionary<string, Parameter> _parametersDict;
		private readonly Dictionary<string, Register> _registersDict;
		private readonly View[] _views;
		private readonly int _userLevel;
		private readonly ILogger _logger = ApplicationLogging.CreateLogger<ParameterManager>();


		// - - - - - - - C T O R - - - - - - -

		public ParameterManager(MappingConfig mappingConfig, View[] views, Parameter[] parameters, Register[] registers, Localizer localizer, Func<string> languageIdProvider, int userLevel, IError error, MappingHandler.IDeviceRegisterAccessQuery registerAccessQuery)
		{
			_userLevel = userLevel;
			_views = views ?? throw new ArgumentNullException( $"{nameof(views)}");
			// Duplicate parameter or register ids throw from ToDictionary, and a null array throws
			// as well.
			_parametersDict = parameters.ToDictionary(x => x.Id, x => x);
			_registersDict = registers.ToDictionary(x => x.Id, x => x);

			// The handler gets the same parameter and register objects that fill the lookup
			// tables, so both work on the same instances.
			_mappingHandler = new MappingHandler(mappingConfig, parameters, registers, localizer, languageIdProvider, error, registerAccessQuery);
			_mappingHandler.ParameterMappingHintTextIdsUpdated += OnParameterMappingHintTextIdUpdated;
		}


		// - - - - - - P R O P E R T I E S - - - - - -

		public event Action<object, ParameterMappingHintTextIdUpdateEventArgs> ParameterMappingHintTextIdsUpdated;

		public bool IsUserValueMappingEnabled
		{
			get => _mappingHandler.IsUserValueMappingEnabled;
			set => _mappingHandler.IsUserValueMappingEnabled = value;
		}

		public Action<Action> Invoker
		{
			get => _mappingHandler.Invoker;
			set => _mappingHandler.Invoker = value;
		}

		public MappingHandler MappingHandler => _mappingHandler;


		// - - - - - - R E P O R T - -  M A P P I N G - - - E V E N T S - - - -

		private void OnParameterMappingHintTextIdUpdated(object sendert, ParameterMappingHintTextIdUpdateEventArgs e)
		{
			// Exceptions thrown by subscribers are swallowed, so a failing handler cannot
			// interrupt the mapping handler's update.
			try { ParameterMappingHintTextIdsUpdated?.Invoke(sendert, e); } catch { /* IGNORE */ }
		}


		// - - - - - - - M E T H O D S - - - - - - -

		public void EnableMappingEvents()
		{
			_mappingHandler.EnableMappingEvents();
		}

		public void DisableMappingEvents()
		{
			_mappingHandler.DisableMappingEvents();
		}

		public void EnableUserValueMapping()
		{
			IsUserValueMappingEnabled = true;
		}

		public void DisableUserValueMapping()
		{
			IsUserValueMappingEnabled = false;
		}

		public void UpdateDeviceRegisterAccess()
		{
			_mappingHandler.UpdateDeviceRegisterAccess();
		}

		public bool IsMappingHandlerBusy()
		{
			return _mappingHandler.IsMappingHandlerBusy();
		}

		public IEnumerable<Register> GetRegistersWithUserValueMappedFromParameter(Parameter parameter)
		{
			var registers = new HashSet<Register>();
			// Only mappings that write the register's UserValue are kept, and only registers that
			// currently have a user value are returned. The HashSet removes repeats.
			var registerPropertyMappings = _mappingHandler.GetRegisterPropertyMappingsForSourceParameter(parameter.Id, ItemProperty.UserValue);
			if (registerPropertyMappings != null)
			{
				foreach (var regPropMapping in registerPropertyMappings)
				{
					if (regPropMapping == null) continue;
					if (regPropMapping.TargetProperty != ItemProperty.UserValue) continue;
					if (_registersDict.TryGetValue(regPropMapping.TargetRegisterId, out var register))
					{
						if (register.HasUserValue)
							registers.Add(register);
					}
				}
			}

			return registers;
		}

		private IEnumerable<Register> GetRegistersWithDefaultValueMappedFromParameter(Parameter parameter)
		{
			var registers = new HashSet<Register>();

			if (_mappingHandler.MappingConfig.ParameterMappingDictionary.TryGetValue(parameter.Id, out var mapping))
			{
				if (mapping != null)
				{
					foreach (var paramMap in mapping.GetTargetPropertyMappings(ItemProperty.DefaultValue))
					{
						foreach (var sourceRegisterId in paramMap.SourceRegisterProperties.Keys)
						{
							if (_registersDict.TryGetValue(sourceRegisterId, out var register))
							{
								// A source register counts only when the mapping reads its
								// DefaultValue and the register has one.
								if (paramMap.SourceRegisterProperties[sourceRegisterId].Contains(ItemProperty.DefaultValue))
								{
									if (register.HasDefaultValue)
										registers.Add(register);
								}
							}
						}
					}
				}
			}

			return registers;
		}

		public IEnumerable<Register> GetRegistersWithActualValueMappingToParameter(Parameter parameter)
		{
			var registers = new HashSet<Register>();

			if (_mappingHandler.MappingConfig.ParameterMappingDictionary.TryGetValue(parameter.Id, out var mapping))
			{
				if (mapping != null)
				{
					foreach (var paramMap in mapping.GetTargetPropertyMappings(ItemProperty.ActualValue))
					{
						// Only source registers whose ActualValue is read are used. The register's
						// own HasActualValue is not checked here.
						foreach (var sourceRegisterId in paramMap.SourceRegisterProperties.Where(pair => pair.Value.Contains(ItemProperty.ActualValue)).Select(pair => pair.Key))
						{
							if (_registersDict.TryGetValue(sourceRegisterId, out var register))
								registers.Add(register);
						}
					}
				}
			}

			return registers;
		}

		public void CopyActualToUserValue(bool copyHidden, string[] excludeList = null)
		{
			// Mapping events stay off while values are copied in bulk, and the finally block turns
			// them back on even when a copy throws.
			_mappingHandler.DisableMappingEvents();

			try
			{
				// A null exclude list means nothing is excluded.
				excludeList ??= new string[0];

				foreach (var param in _parametersDict.Values.Where(x => !excludeList.Contains(x.Id)))
				{
					if (!param.ReadOnly)
					{
						if (param.HasActualValue)
						{
							// A visible parameter, or any parameter when copyHidden is set, gets
							// its actual value as user value. Read-only, hidden or value-less
							// parameters have their user value cleared instead of keeping an old
							// one.
							if (copyHidden || !param.IsParameterHidden(_userLevel))
							{
								// Numeric parameters copy the typed value; all other kinds go
								// through the file-string form.
								if (param is ParameterNumeric numericParam)
									numericParam.UserValue = numericParam.ActualValue;
								else
									param.UserValueFileString = param.ActualValueFileString;
							}
							else
								param.ClearUserValue();
						}
						else
							param.ClearUserValue();
					}
					else
						param.ClearUserValue();
				}

				// Registers follow parameters. A register counts as visible when its actual value
				// reaches at least one visible parameter that has an actual value.
				foreach (var reg in _registersDict.Values.Where(x => !excludeList.Contains(x.Id)))
				{
					if (!reg.ReadOnly)
					{
						if (reg.HasActualValue)
						{
							if (!copyHidden && !IsRegisterActualValueMappingToVisibleParameters(reg, true, null))
								reg.ClearUserValue();
							else if (reg is RegisterNumeric numericReg)
								numericReg.UserValue = numericReg.ActualValue;
							else
								reg.UserValueFileString = reg.ActualValueFileString;
						}
						else
							reg.ClearUserValue();
					}
					else
						reg.ClearUserValue();
				}
			}
			finally
			{
				_mappingHandler.EnableMappingEvents();
			}
		}

		public bool IsRegisterActualValueMappingToVisibleParameters(Register register, bool requiresParamActualValue = true, int? userLevel = null)
		{
			// When no level is given, the level passed to the constructor is used.
			userLevel ??= _userLevel;

			var regPropMaps = _mappingHandler.GetParameterPropertyMappingsForSourceRegister(register.Id, ItemProperty.ActualValue);
			if (regPropMaps != null)
			{
				foreach (var map in regPropMaps)
				{
					if (string.IsNullOrEmpty(map.TargetParameterId)) continue;
					if (map.TargetProperty != ItemProperty.ActualValue) continue;
					if (_parametersDict.TryGetValue(map.TargetParameterId, out var par))
					{
						if (!par.IsParameterHidden(userLevel.Value))
						{
							// With requiresParamActualValue false, one visible target is enough
							// even if it has no actual value yet.
							if (!requiresParamActualValue || par.HasActualValue)
								return true;
						}
					}
				}
			}

			return false;
		}

		public bool IsRegisterValueMappedFromVisibleConfigParameters(Register register, ItemProperty registerProperty)
		{
			if (_mappingHandler.MappingConfig.RegisterMappingDictionary.TryGetValue(register.Id, out var regMap))
			{
				if (regMap != null)
				{
					// Every user-value mapping of the register is checked on its own, and the
					// first one that passes returns true. A mapping passes only if it has at least
					// one user-value source parameter and every such source is in the config view
					// and not hidden. For a UserValue check, each source must also have a user
					// value.
					foreach (var itemPropMap in regMap.GetTargetPropertyMappings(ItemProperty.UserValue))
					{
						var allParamsVisible = true;
						var foundConfigParameter = false;
						foreach (var paramId in itemPropMap.SourceParameterProperties.Keys)
						{
							foreach (var prop in itemPropMap.SourceParameterProperties[paramId])
							{
								if (prop == ItemProperty.UserValue)
								{
									foundConfigParameter = true;

									if (!ParameterExistsInView(paramId, ViewId.Config))
										allParamsVisible = false;
									else
									{
										// A source that is in the view but missing from the
										// parameter table does not make the mapping fail.
										if (_parametersDict.TryGetValue(paramId, out var param))
										{
											if (registerProperty == ItemProperty.UserValue)
											{
												if (param.IsParameterHidden(_userLevel) || !param.HasUserValue)
													allParamsVisible = false;
											}
											else
											{
												if (param.IsParameterHidden(_userLevel))
													allParamsVisible = false;
											}
										}
									}
								}
							}
						}

						if (foundConfigParameter && allParamsVisible)
							return true;
					}
				}
			}

			return false;
		}

		public bool IsRegisterDefaultValueMappedToNotIgnoredDiffParameters(Register register, bool includeVisibleParams, bool includeHiddenParams)
		{
			// The dependency registry also returns indirect dependents, so parameters reached over
			// several mapping steps are checked too.
			foreach (var regPar in _mappingHandler.MappingConfig.MappingDependencyRegistry.GetParametersDeeplyDependentOnRegister(register.Id, ItemProperty.DefaultValue))
			{
				if (regPar.Value.Contains(ItemProperty.DefaultValue))
				{
					if (_parametersDict.TryGetValue(regPar.Key, out var parameter))
					{
						// Visibility here uses the static Parameter.UserLevel compared with the
						// parameter's write level, not the level stored by this manager.
						var isVisible = Parameter.UserLevel >= parameter.UserLevelWrite;
						// && binds tighter than ||, so this reads as (visible and visible wanted)
						// or (hidden and hidden wanted).
						if (isVisible && includeVisibleParams || !isVisible && includeHiddenParams)
						{
							if (parameter.IsDefaultValueNotActual)
							{
								if (!parameter.IgnorePropertyDiffs)
									return true;
							}
						}
					}
				}
			}

			return false;
		}

		public bool IsParameterUserValueMappedInVisibleConfigParameter(Parameter parameter)
		{
			/* If the parameter is not visible the parameter will not be displayed and no Warning is shown 
			 * in case of differing user values. */
			if (!ParameterExistsInView(parameter, ViewId.Config))
				return false;

			/* Check all Registers having a user value mapping from the given Parameter.
			 * Every one of the mapped registers must be part of a mapping having a visible configuration parameter as target. 
			 * The mapping between register and parameter may be direct or indirect.
			 * As soon as one single register is not mapped into a visible config parameter the check result is false. */
			// First we are interested in all registers, where the given parameter is mapped to the user value of the register.
			var registers = GetRegistersWithUserValueMappedFromParameter(parameter);
			// If the parameter has no mapping to registers or if no registers have been found, the check result is false.
			// Mostly the warning shall then be shown for those parameters. 
			if (registers == null || !registers.Any()) return false;

			foreach (var register in registers)
			{
				if (!IsRegisterValueMappedFromVisibleConfigParameters(register, ItemProperty.UserValue))
					return false;
			}

			return true;
		}

		public bool IsParameterDefaultValueMappedInVisibleConfigParameter(Parameter parameter)
		{
			/* If the given parameter is not visible the parameter will not be displayed and no Warning is shown
			 * in case of differing user values. */
			if (!ParameterExistsInView(parameter, ViewId.Config))
				return false;

			/* Check all Registers having a default value mapping from the given Parameter.
			 * Every one of the mapped registers must be part of a mapping having a visible configuration parameter as target.
			 * The mapping between register and parameter may be direct or indirect.
			 * As soon as one single register is not mapped into a visible config parameter the check result is false. */
			// First we are interested in all registers, where the given parameter is mapped to the default value of the register.
			var registers = GetRegistersWithDefaultValueMappedFromParameter(parameter);
			// If the parameter has no mapping to registers or if no registers have been found, the check result is false.
			// Mostly the warning shall then be shown for those parameters.
			if (registers == null || !registers.Any()) return false;

			foreach (var register in registers)
			{
				if (!IsRegisterValueMappedFromVisibleConfigParameters(register, ItemProperty.DefaultValue))
					return false;
			}

			return true;
		}

		public void Dispose()
		{
			_mappingHandler?.Dispose();

			// The tables are cleared after the handler is disposed, so lookups on a disposed
			// manager find nothing.
			_registersDict.Clear();
			_parametersDict.Clear();
		}

		public bool ParameterExistsInView(Parameter parameter, ViewId viewId)
		{
			return ParameterExistsInView(parameter.Id, viewId);
		}

		public bool ParameterExistsInView(string parameterId, ViewId viewId)
		{
			foreach (var view in _views)
			{
				// View ids are strings holding the numeric ViewId value. Only the first view with
				// a matching id is searched, and a missing view gives false.
				if (view.Id == $"{(int)viewId}")
				{
					foreach (var parGrp in view.Groups)
					{
						foreach (var viewParId in parGrp.ParameterIds)
						{
							if (viewParId == parameterId)
								return true;
						}
					}

					return false;
				}
			}

			return false;
		}

		public IEnumerable<Parameter> GetParametersDependingOnEitherRegister(ItemProperty targetProperty, (string registerId, ItemProperty registerProperty)[] sourceRegisterProperties, bool onlyDirectlyMapped = false)
		{
			var depPars = new List<Parameter>();
			foreach (var mapping in _mappingHandler.MappingConfig.ParameterMappingDictionary.Values)
			{
				var foundSource = false;
				foreach (var tpm in mapping.GetTargetPropertyMappings(targetProperty))
				{
					foreach (var mappingSourceRegisterProperties in tpm.SourceRegisterProperties)
					{
						foreach (var (registerId, registerProperty) in sourceRegisterProperties.Where(x => x.registerId == mappingSourceRegisterProperties.Key))
						{
							if (mappingSourceRegisterProperties.Value.Contains(registerProperty))
							{
								if (!onlyDirectlyMapped || (tpm.AutogeneratedDirect || (tpm.SourceRegisterProperties.Count == 1 && tpm.SourceRegisterProperties.First().Value.Count == 1 && tpm.SourceRegisterProperties.First().Value.First() == targetProperty)))
									foundSource = true;
							}
						}
					}
				}

				if (foundSource)
				{
					// The parameter mapping keys are not used; the result is looked up by the
					// mapping's TargetParameterId.
					if (_parametersDict.TryGetValue(mapping.TargetParameterId, out var depPar))
						depPars.Add(depPar);
				}
			}

			return depPars.Distinct().ToArray();
		}

		[Obsolete("Poor method naming that is too close to  GetRegistersWithUserValueMappedFromParameter - use GetRegistersWithUserValueDependingOnParameter instead.")]
		public IEnumerable<Register> GetRegistersWithUserValueMappingFromParameter(Parameter parameter)
		{
			return GetRegistersWithUserValueDependingOnParameter(parameter);
		}

		public IEnumerable<Register> GetRegistersWithUserValueDependingOnParameter(Parameter parameter)
		{
			var regs = new List<Register>();

			foreach (var mapping in _mappingHandler.MappingConfig.RegisterMappingDictionary.Values)
			{
				// A register matches when any of its user-value mappings takes the user value of
				// this parameter as a source.
				if (mapping.GetTargetPropertyMappings(ItemProperty.UserValue).Any(c => c.SourceParameterProperties.TryGetValue(parameter.Id, out var props) && props.Contains(ItemProperty.UserValue)))
				{
					if (_registersDict.TryGetValue(mapping.TargetRegisterId, out var reg))
						regs.Add(reg);
				}
			}

			return regs.Distinct().ToArray();
		}

		// Returns a list of direct or indirect source properties (Parameters or Registers) that are read only or hidden if the given 
		public IEnumerable<(Parameter.ParameterReadOnlyReason reason, ModelId sourcePropertyId)> GetSuggestedParameterReadOnlyReasons(Parameter parameter)
		{
			// Suggested 'read only' reasons can only be found, if the selected parameter is itself visible and read-only!
			if (!parameter.ReadOnly || !parameter.Visible || parameter.UserLevelRead > Parameter.UserLevel)
				return Enumerable.Empty<(Parameter.ParameterReadOnlyReason reason, ModelId sourcePropertyId)>();

			// Return list of properties that cause this parameter to be read only
			var targetProperties = new List<(Parameter.ParameterReadOnlyReason reason, ModelId sourcePropertyId)>();

			// If the selected parameter has a ParameterMapping, 
			if (_mappingHandler.MappingConfig.ParameterMappingDictionary.TryGetValue(parameter.Id, out var mapping))
			{
				// First step: Determine if this parameter is direct read-only
				var parPropMaps = mapping.GetTargetPropertyMappings(ItemProperty.ReadOnly).ToDictionary(x => x, x => _mappingHandler.ParameterReadOnlyMappingStates.TryGetValue(x, out var value) ? value : false);
				// Only mappings whose read-only state is currently true explain anything. If none
				// is active, an empty result is returned here and the reason is left to the
				// parameters further up the mapping chain.
				if (!parPropMaps.Any(x => x.Value))
					return Enumerable.Empty<(Parameter.ParameterReadOnlyReason reason, ModelId sourcePropertyId)>(); // If this is not the case, the check result is determined from the next mappings in parameter hierarchy. Not at this level.

				// An active read-only mapping with no source parameter, no source register and no
				// device connection is a fixed setting on this parameter, so it is reported as a
				// direct user setting and the source checks below are skipped.
				if (parPropMaps.Any(kvp => kvp.Value && !kvp.Key.SourceParameterProperties.Any() && !kvp.Key.SourceRegisterProperties.Any() && !kvp.Key.DeviceConnection))
					targetProperties.Add(GetTargetProperty(Parameter.ParameterReadOnlyReason.DirectUserSetting, parameter));

				// If there are no direct readonly source properties determine the see if one of the 
				// other properties of the parameter is the cause for it being 'read only'
				if (!targetProperties.Any())
				{
					foreach (var parPropMap in parPropMaps.Where(x => x.Value).Select(x => x.Key))
					{
						// Check source parameter properties
						foreach (var paramSource in parPropMap.SourceParameterProperties)
						{
							if (_parametersDict.TryGetValue(paramSource.Key, out var sourceParameter))
							{
								// Check read-only property of source parameter
								if (paramSource.Value.Contains(ItemProperty.ReadOnly))
								{
									if (sourceParameter.ReadOnly)
										targetProperties.Add(GetTargetProperty(Parameter.ParameterReadOnlyReason.ReadOnlyParameter, sourceParameter));
								}

								// Check hidden/visible property of source parameter
								if (paramSource.Value.Contains(ItemProperty.Hidden))
								{
									if (!sourceParameter.Visible)
										targetProperties.Add(GetTargetProperty(Parameter.ParameterReadOnlyReason.HiddenParameter, sourceParameter));
								}

								// Check enabled/disabled property of source parameter
								if (paramSource.Value.Contains(ItemProperty.Disabled))
								{
									if (!sourceParameter.Enabled)
										targetProperties.Add(GetTargetProperty(Parameter.ParameterReadOnlyReason.DisabledParameter, sourceParameter));
								}

								// Check actual value of source parameter
								if (paramSource.Value.Contains(ItemProperty.ActualValue))
								{
									// Parameter has no actual value
									if (sourceParameter.Visible && sourceParameter.Enabled && !sourceParameter.HasActualValue)
										targetProperties.Add(GetTargetProperty(Parameter.ParameterReadOnlyReason.MissingActual, sourceParameter));
								}
							}
						}

						// Check source Register properties
						foreach (var regSource in parPropMap.SourceRegisterProperties)
						{
							if (_registersDict.TryGetValue(regSource.Key, out var sourceRegister))
							{
								// ReadOnly property of source register
								if (regSource.Value.Contains(ItemProperty.ReadOnly))
								{
									// A register that is read-only on the device or not allowed to
									// be active counts as a direct user setting. A register that
									// is merely inactive is reported as inactive, and only when
									// the first test fails, so one register gives one reason for
									// this property.
									if (sourceRegister.DeviceReadOnly || !sourceRegister.AllowedActive)
										targetProperties.Add(GetTargetProperty(Parameter.ParameterReadOnlyReason.DirectUserSetting, parameter, sourceRegister));
									else if (!sourceRegister.Active)
										targetProperties.Add(GetTargetProperty(Parameter.ParameterReadOnlyReason.InactiveRegister, parameter, sourceRegister));
								}

								// Active (or inactive) property of source register
								if (regSource.Value.Contains(ItemProperty.Active))
								{
									if (!sourceRegister.Active)
										targetProperties.Add(GetTargetProperty(Parameter.ParameterReadOnlyReason.InactiveRegister, parameter, sourceRegister));
								}

								// Actual value of source register
								if (regSource.Value.Contains(ItemProperty.ActualValue))
								{
									// Register has no actual value
									if (sourceRegister.Active && !sourceRegister.HasActualValue)
										targetProperties.Add(GetTargetProperty(Parameter.ParameterReadOnlyReason.MissingActual, parameter, sourceRegister));
								}
							}
						}
					}
				} // if (!targetProperties.Any())


				// - - - - - - - Secondary readonly reasons - - - if parameter is 
										
				// check if there are parameters and registers with their "user value" as source property and find out why the value combination is invalid
				if (!targetProperties.Any())
				{
					foreach (var parPropMap in parPropMaps.Where(x => x.Value).Select(x => x.Key))
					{
						// Check source parameter properties
						foreach (var paramSource in parPropMap.SourceParameterProperties)
						{
							if (_parametersDict.TryGetValue(paramSource.Key, out var sourceParameter))
							{
								if (paramSource.Value.Contains(ItemProperty.UserValue))
								{
									if (sourceParameter.HasUserValue)
									{
										if (!sourceParameter.UserValueCombinationValid)
											targetProperties.Add(GetTargetProperty(Parameter.ParameterReadOnlyReason.InvalidParameterValueCombination, sourceParameter));
									}
								}
							}
						}

						// Check source register properties
						foreach (var regSource in parPropMap.SourceRegisterProperties)
						{
							if (_registersDict.TryGetValue(regSource.Key, out var sourceRegister))
							{
								// Registers are tested for the UserValueCombinationValid property
								// here, while parameters above are tested for UserValue.
								if (regSource.Value.Contains(ItemProperty.UserValueCombinationValid))
								{
									if (sourceRegister.HasUserValue)
									{
										if (!sourceRegister.UserValueCombinationValid)
											targetProperties.Add(GetTargetProperty(Parameter.ParameterReadOnlyReason.InvalidParameterValueCombination, parameter, sourceRegister));
									}
								}
							}
						}
					}
				}

				// Check if a parameter or register has a value (e.g.: hardcoded value, default value)
				if (!targetProperties.Any())
				{
					foreach (var parPropMap in parPropMaps.Where(x => x.Value).Select(x => x.Key))
					{
						// Check source parameter properties
						foreach (var paramSource in parPropMap.SourceParameterProperties)
						{
							if (_parametersDict.TryGetValue(paramSource.Key, out var sourceParameter))
							{
								if (paramSource.Value.Contains(ItemProperty.ActualValue) && sourceParameter.HasActualValue || paramSource.Value.Contains(ItemProperty.UserValue) && sourceParameter.HasUserValue)
									targetProperties.Add(GetTargetProperty(Parameter.ParameterReadOnlyReason.DefaultValue, sourceParameter));
							}
						}

						// Check source register properties
						foreach (var regSource in parPropMap.SourceRegisterProperties)
						{
							if (_registersDict.TryGetValue(regSource.Key, out var sourceRegister))
							{
								if (regSource.Value.Contains(ItemProperty.ActualValue) && sourceRegister.HasActualValue || regSource.Value.Contains(ItemProperty.UserValue) && sourceRegister.HasUserValue)
									targetProperties.Add(GetTargetProperty(Parameter.ParameterReadOnlyReason.DefaultValue, parameter, sourceRegister));
							}
						}
					}
				}

			} // if (_mappingHandler.MappingConfig.ParameterMappingDictionary.TryGetValue(parameter.Id, out var mapping))

			// Distinct removes repeats, since the same source can be reported through several
			// active mappings.
			return targetProperties.Distinct();
		}

		public IEnumerable<Parameter> GetVisibleParametersWithUserValueMappingToRegister(Register register)
		{
			var pars = new List<Parameter>();

			if (_mappingHandler.MappingConfig.RegisterMappingDictionary.TryGetValue(register.Id, out var mapping))
			{
				var regPropMap = mapping.GetTargetPropertyMappings(ItemProperty.UserValue);
				if (regPropMap != null)
				{
					foreach (var propMap in regPropMap)
					{
						foreach (var paramSource in propMap.SourceParameterProperties)
						{
							if (_parametersDict.TryGetValue(paramSource.Key, out var par))
							{
								if (!par.IsParameterHidden(_userLevel))
								{
									if (paramSource.Value.Contains(ItemProperty.UserValue))
										pars.Add(par);
								}
							}
						}
					}
				}
			}

			return pars.Distinct();
		}

		public IEnumerable<Parameter> GetAllParametersWithUserValueMappingToRegister(Register register)
		{
			var pars = new List<Parameter>();

			if (_mappingHandler.MappingConfig.RegisterMappingDictionary.TryGetValue(register.Id, out var mapping))
			{
				var regPropMap = mapping.GetTargetPropertyMappings(ItemProperty.UserValue);
				if (regPropMap != null)
				{
					foreach (var propMap in regPropMap)
					{
						foreach (var paramSource in propMap.SourceParameterProperties)
						{
							if (_parametersDict.TryGetValue(paramSource.Key, out var par))
							{
								if (paramSource.Value.Contains(ItemProperty.UserValue))
									pars.Add(par);
							}
						}
					}
				}
			}

			return pars.Distinct();
		}

		public IEnumerable<Parameter> GetParametersWithActualValueMappingToRegister(Register register)
		{
			// Any source property of the register counts here, not just its actual value, because
			// GetRegisterMaps filters only on the target property.
			return GetRegisterMaps(register, ItemProperty.ActualValue).Select(x => x.parameter).Distinct().ToList();
		}

		private IEnumerable<(Parameter parameter, ParameterPropertyMapping paramPropMap)> GetRegisterMaps(Register register, ItemProperty itemProperty)
		{
			var mapList = new List<(Parameter parameter, ParameterPropertyMapping paramPropMap)>();

			foreach (var mapping in _mappingHandler.MappingConfig.ParameterMappingDictionary.Values)
			{
				foreach (var map in mapping.GetTargetPropertyMappings(itemProperty))
				{
					foreach (var regSource in map.SourceRegisterProperties)
					{
						if (regSource.Key.Equals(register.Id))
						{
							if (_parametersDict.TryGetValue(mapping.TargetParameterId, out var par))
								mapList.Add((par, map));
						}
					}
				}
			}

			return mapList;
		}

		public IEnumerable<Parameter> GetParametersWithActualValueMappingToParameter(string parId)
		{
			var pars = new List<Parameter>();

			foreach (var mapping in _mappingHandler.MappingConfig.ParameterMappingDictionary.Values)
			{
				foreach (var map in mapping.GetTargetPropertyMappings(ItemProperty.ActualValue))
				{
					foreach (var paramSource in map.SourceParameterProperties)
					{
						if (paramSource.Key.Equals(parId))
						{
							if (_parametersDict.TryGetValue(mapping.TargetParameterId, out var par))
								pars.Add(par);
						}
					}
				}
			}

			return pars.Distinct();
		}

		/// <summary>
		/// Gets the current parameter hint text id.
		/// </summary>
		/// <param name="parameterId">The parameter identifier.</param>
		/// <returns>The mapping hint text, if there is one</returns>
		public IEnumerable<string> GetCurrentParameterHintTextIds(string parameterId, ItemProperty property)
		{
			var hintTextIds = _mappingHandler?.GetCurrentParameterHintTextIds(parameterId, property);
			// An empty list is returned in place of null, so callers can enumerate the result
			// without a null check.
			if(hintTextIds == null) hintTextIds = new List<string>();
			
			return hintTextIds;
		}

		private (Parameter.ParameterReadOnlyReason reason, ModelId sourcePropertyId) GetTargetProperty(Parameter.ParameterReadOnlyReason reason, Parameter param)
		{
			return (reason, param);
		}

		private (Parameter.ParameterReadOnlyReason reason, ModelId sourcePropertyId) GetTargetProperty(Parameter.ParameterReadOnlyReason reason, Parameter userParam, Register reg)
		{
			var paramList = GetRegisterMaps(reg, ItemProperty.ActualValue);
			var targetParamList = paramList.Select(x => (param: x.parameter, weight: GetMappingWeight(x.paramPropMap))).ToList();

			var userParamList = GetVisibleParametersWithUserValueMappingToRegister(reg);
			targetParamList.AddRange(userParamList.Select(x => (param: x, weight: 2)));

			// Candidates are ranked by lowest read level, then writable before read-only, then by
			// mapping weight; visible user-value sources get weight 2, so a direct or implicit
			// actual-value map (weight 1) outranks them. If the asking parameter is among the
			// candidates it is reported itself; otherwise the first ranked candidate is, and with
			// no candidate the register is reported.
			var filteredList = targetParamList?.OrderBy(x => x.param.UserLevelRead).ThenBy(x => x.param.ReadOnly ? 1 : 0).ThenBy(x => x.weight).Select(x => x.param).ToList();
			if (filteredList != null && filteredList.Contains(userParam))
				return (reason, userParam);

			// The cast makes the fallback a ModelId, so the register is reported when the ranked
			// list is empty.
			return (reason, filteredList?.FirstOrDefault() ?? (ModelId)reg);
		}

		public ParameterMapping GetMappingForParameter(string ParameterId)
		{
			// The match on parameter id ignores case. SingleOrDefault throws if two mappings
			// target ids that differ only in case, and returns null when none match.
			return MappingHandler.MappingConfig.ParameterMappingDictionary.Values.SingleOrDefault(x => string.Equals(x.TargetParameterId, ParameterId, StringComparison.InvariantCultureIgnoreCase));
		}

		internal static int GetMappingWeight(ParameterPropertyMapping mapping)
		{
			// A direct or implicit mapping always weighs 1. Otherwise the weight is the count of
			// all source properties plus one for a device connection; for example two properties
			// from one parameter, one from a register and a device connection give 2 + 1 + 1 = 4.
			if (mapping.Flags.HasFlag(MappingAttrFlags.AutoMappedDirect) || mapping.Flags.HasFlag(MappingAttrFlags.Implicit))
				return 1;

			var sourceParameterPropertyCount = mapping.SourceParameterProperties.SelectMany(x => x.Value).Count();
			var sourceRegisterPropertyCount = mapping.SourceRegisterProperties.SelectMany(x => x.Value).Count();
			var deviceConnectionCount = mapping.DeviceConnection ? 1 : 0;

			return sourceParameterPropertyCount + sourceRegisterPropertyCount + deviceConnectionCount;
		}
	}
}
