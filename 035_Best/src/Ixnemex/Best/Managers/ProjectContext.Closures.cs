/*
 * Holds the helper objects that ProjectContext hands to LINQ queries, device writes and event
 * raising. Each captures a few values, such as an owner context, a key or a flag, and exposes a
 * predicate, selector or action over Parameter and Register models. DelegateCache supplies
 * stateless tests and selectors, and its static delegate fields are built once and reused by
 * CustomValuesCapture and WritePartRunner, which turn captured pairs into dictionaries for the
 * device manager's WriteValues. FirmwareCheckClosure waits for a time parameter update, then
 * checks firmware and datalog state through dialogs and may write an erase set. The state machine
 * structs carry an async method's locals and awaiters across awaits, and the State field chooses
 * where MoveNext resumes.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows;
using System.Xml.Linq;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;
using Ixnemex.Communication;
using Ixnemex.Common.Extensions;
using Ixnemex.Datalog.Csv;
using Ixnemex.Datalog.DataSource;
using Ixnemex.Device.DateTime;
using Ixnemex.Leloc;
using Ixnemex.Mapping.Mapping;
using static Ixnemex.Mapping.Mapping.MappingHandler;

#endregion

namespace Ixnemex.Best.Managers;

public sealed partial class ProjectContext : IProjectContext, INotifyPropertyChanged, IDisposable, IParameterMappingHintProvider, IDeviceRegisterAccessQuery, LoggedDataCsvExport.IRegisterAccessInfoProvider
{
	[Serializable]
	private sealed partial class DelegateCache
	{
		/// <summary>
		/// True only when the user value differs from the actual value, property diffs are not
		/// ignored and the parameter is not read-only. For example, a writable parameter with a
		/// pending user value but IgnorePropertyDiffs set yields false.
		/// </summary>
		internal bool IsWritableUserValue(Parameter parameter)
		{
			if (parameter.IsUserValueNotActual)
			{
				if (!parameter.IgnorePropertyDiffs)
				{
					return !parameter.ReadOnly;
				}
			}
			return false;
		}

		/// <summary>
		/// Applies the same writability test as IsWritableUserValue but does not require a pending
		/// user value.
		/// </summary>
		internal bool IsWritable(Parameter parameter)
		{
			if (!parameter.IgnorePropertyDiffs)
			{
				return !parameter.ReadOnly;
			}
			return false;
		}

		/// <summary>
		/// This getter and the other Id getters below all return the same ModelId Id of the model.
		/// </summary>
		internal string GetRegisterId(Register register)
		{
			return ((ModelId)register).Id;
		}

		internal string GetParameterId2(Parameter parameter)
		{
			return ((ModelId)parameter).Id;
		}

		internal object GetParameterActualValue(Parameter parameter)
		{
			return ParameterExtensions.GetActualValue(parameter);
		}

		internal string GetRegisterIdForWrite(Register register)
		{
			return ((ModelId)register).Id;
		}

		internal object GetRegisterActualValue(Register register)
		{
			return RegisterExtension.GetActualValue(register);
		}

		internal string GetRegisterIdForClear(Register register)
		{
			return ((ModelId)register).Id;
		}

		internal string GetRegisterIdForCopy(Register register)
		{
			return ((ModelId)register).Id;
		}

		/// <summary>
		/// True only for commissioning registers that hold a user value which is not yet the actual
		/// value.
		/// </summary>
		internal bool IsCommissioningUserValue(Register register)
		{
			if (register.HasUserValue)
			{
				if (register.IsUserValueNotActual)
				{
					return register.CommissioningRegister;
				}
			}
			return false;
		}

		/// <summary>
		/// Adds false as the third item of the pair. WritePartRunner reads the third item of the
		/// first entry as its writeOnlyChanged flag, so sets built here write every value.
		/// </summary>
		internal (Register, object, bool) ToWriteSetPart((Register, object) item)
		{
			return (item.Item1, item.Item2, false);
		}
	}

	private sealed class UserValueTransferScope
	{
		public ProjectContext Owner;

		public IEnumerable<string> userValues;

		public UserValueTransferScope()
		{
		}

		/// <summary>
		/// Passes the captured ids to Owner.ClearUserValues, so Owner and userValues must both be
		/// assigned before the call.
		/// </summary>
		internal void WriteUserValues()
		{
			Owner.ClearUserValues(userValues);
		}
	}

	private sealed class CustomValuesCapture
	{
		public ProjectContext Owner;

		public IEnumerable<(string, object)> customValues;

		public CustomValuesCapture()
		{
		}

		internal IEnumerable<string> WriteCustomValues()
		{
			IDeviceManager manager = Owner.DeviceManager;
			IEnumerable<(string, object)> values = customValues;
			// The key selector is read from a static cache field and is created from
			// DelegateCache.Instance only while that field is null, so all calls share one
			// delegate. The value selector on the return line uses the same pattern inline.
			System.Func<(string, object), string> keySelector = DelegateCache.KeySelector;
			if (keySelector == null)
			{
				keySelector = DelegateCache.Instance.GetKey;
				DelegateCache.KeySelector = keySelector;
			}
			// ToDictionary throws on a repeated key, so customValues must not name the same value
			// twice. writeOnlyChanged is false here, so every value is sent.
			return manager.WriteValues(values.ToDictionary(keySelector, DelegateCache.ValueSelector ?? (DelegateCache.ValueSelector = DelegateCache.Instance.GetValue)), false);
		}
	}

	private sealed class WritePartRunner
	{
		public IEnumerable<(Register, object, bool)> writeSetPart;

		public ProjectContext Owner;

		public WritePartRunner()
		{
		}

		internal IEnumerable<string> WriteWriteSet()
		{
			IDeviceManager manager = Owner.DeviceManager;
			IEnumerable<(Register, object, bool)> values = writeSetPart;
			System.Func<(Register, object, bool), string> keySelector = DelegateCache.FlaggedIdSelector;
			if (keySelector == null)
			{
				keySelector = DelegateCache.Instance.GetFlaggedRegisterId;
				DelegateCache.FlaggedIdSelector = keySelector;
			}
			// The register Id becomes the key, so two entries for one register make ToDictionary
			// throw.
			Dictionary<string, object> writeSet = values.ToDictionary(keySelector, DelegateCache.FlaggedValueSelector ?? (DelegateCache.FlaggedValueSelector = DelegateCache.Instance.GetTupleValue));
			(Register, object, bool) tuple = Enumerable.First(writeSetPart);
			bool writeOnlyChanged = tuple.Item3;
			return manager.WriteValues(writeSet, writeOnlyChanged);
		}
	}

	private sealed class ClearFilter
	{
		public HashSet<string> userValuesToClear;

		public Dictionary<string, string> clearNames;

		public System.Func<Register, bool> Predicate;

		public ClearFilter()
		{
		}

		/// <summary>
		/// A null set means no ids are marked, so every id yields false instead of throwing.
		/// </summary>
		internal bool IsUserValueToClear(string id)
		{
			HashSet<string> hashSet = userValuesToClear;
			if (hashSet == null)
			{
				return false;
			}
			return hashSet.Contains(id);
		}

		/// <summary>
		/// Unlike userValuesToClear, clearNames is not checked for null and must be assigned before
		/// use.
		/// </summary>
		internal bool HasClearName(Register register)
		{
			return clearNames.ContainsKey(((ModelId)register).Id);
		}
	}

	private sealed class CopyHiddenClosure
	{
		public bool copyHidden;

		public CopyHiddenClosure()
		{
		}

		/// <summary>
		/// Selects hidden, writable parameters without a user value, and only while copyHidden is
		/// false. With copyHidden true, every parameter yields false.
		/// </summary>
		internal bool ShouldCopyHidden(Parameter parameter)
		{
			if (!copyHidden)
			{
				if (!parameter.ReadOnly)
				{
					if (!parameter.Visible)
					{
						return !parameter.HasUserValue;
					}
				}
			}
			return false;
		}
	}

	private sealed class DefaultValueTransferScope
	{
		public ProjectContext Owner;

		public IEnumerable<string> userValues;

		public DefaultValueTransferScope()
		{
		}

		/// <summary>
		/// Clears the captured user value ids on the owner, exactly as
		/// UserValueTransferScope.WriteUserValues does.
		/// </summary>
		internal void ApplyUserValues()
		{
			Owner.ClearUserValues(userValues);
		}
	}

	private sealed class RegisterKeyMatch
	{
		public KeyValuePair<string, object> Entry;

		public RegisterKeyMatch()
		{
		}

		/// <summary>
		/// Compares the register Id with the captured entry key through the EmbeddedText comparer,
		/// matching ParameterKeyMatch's test for parameters.
		/// </summary>
		internal bool MatchesRegisterKey(Register register)
		{
			return EmbeddedText.StringComparer.c653f66bc7d934a1ea9f8a1fc9cdbc2ef(((ModelId)register).Id, Entry.Key);
		}
	}

	private sealed class ParameterKeyMatch
	{
		public KeyValuePair<string, object> Entry;

		public ParameterKeyMatch()
		{
		}

		internal bool MatchesParameterKey(Parameter parameter)
		{
			return EmbeddedText.StringComparer.c653f66bc7d934a1ea9f8a1fc9cdbc2ef(((ModelId)parameter).Id, Entry.Key);
		}
	}

	private sealed class LanguageIdsClosure
	{
		public ProjectContext Owner;

		public IEnumerable<string> additionalRegisterIds;

		public System.Func<Register, bool> Predicate;

		public LanguageIdsClosure()
		{
		}

		internal string GetCurrentLanguageId()
		{
			return Owner.CurrentLanguageId;
		}

		/// <summary>
		/// Runs a linear Contains over additionalRegisterIds for each register, so the sequence
		/// must be non-null and is re-enumerated on every call.
		/// </summary>
		internal bool IsAdditionalRegister(Register register)
		{
			return Enumerable.Contains(additionalRegisterIds, ((ModelId)register).Id);
		}
	}

	private sealed class ConnectionStatusClosure
	{
		public ProjectContext Owner;

		public ConnectionStatusChangedEventArgs EventArgs;

		public ConnectionStatusClosure()
		{
		}

		internal void RaiseConnectionStatusChanged()
		{
			// The handler is copied to a local before the null check, so a handler removed between
			// the check and the call cannot cause a null invocation.
			EventHandler<ConnectionStatusChangedEventArgs> handler = Owner.connectionStatusChangedHandlers;
			if (handler == null)
			{
				return;
			}
			handler.Invoke(Owner, EventArgs);
		}
	}

	private sealed class FirmwareCheckClosure
	{
		public Version fwVersion;

		public ConnectionStatusClosure ConnectionClosure;

		public FirmwareCheckClosure()
		{
		}

		/// <summary>
		/// Runs as fire-and-forget: callers receive no task and cannot await or observe its
		/// completion.
		/// </summary>
		internal async void CheckDeviceFirmwareAndDatalogAsync()
		{
			ProjectContext owner = ConnectionClosure.Owner;
			TimeParameterFilter filter = new TimeParameterFilter();
			filter.dateTimeExPoint = owner.extensionManager.GetDateTimeHandlingExtensionPoint(owner.ExtensionGuid, owner);
			// Without a date-time extension point, the wait is skipped and the firmware and
			// datalog checks start at once.
			if (filter.dateTimeExPoint != null)
			{
				int updateCount = 0;
				Parameter parameter = Enumerable.FirstOrDefault(owner.CurrentProject.Parameters, filter.IsTimeParameter);
				if (parameter != null)
				{
					DateTime lastTimeStamp = parameter.ActualValueUpdatedTimeStamp;
					// Polls the time parameter's update timestamp each second until the comparison
					// with the last seen value succeeds once. The delay follows every check, so at
					// least one second passes. If the comparison never succeeds, the loop keeps
					// polling.
					while (updateCount < 1)
					{
						DateTime actualValueUpdatedTimeStamp = parameter.ActualValueUpdatedTimeStamp;
						if (EmbeddedText.c70f3530dbf2c150f1e41677b49435f5a.c653f66bc7d934a1ea9f8a1fc9cdbc2ef(actualValueUpdatedTimeStamp, lastTimeStamp))
						{
							lastTimeStamp = actualValueUpdatedTimeStamp;
							updateCount++;
						}
						await Task.Delay(1000);
					}
				}
			}
			// Version.Parse throws unless ApplicationVersion is a valid version string. A
			// three-part string such as 1.2.3 has Revision -1, which is below 20, so the firmware
			// query runs; revision 20 skips it.
			Version version = Version.Parse(owner.ApplicationService.ApplicationVersion);
			if ((version.Revision < 20 || version.Revision == 40) && !(await owner.deviceHandling.IsFirmwareKnownAsync(fwVersion)))
			{
				owner.viewService.InfoDialog(Ixnemex.Core.Properties.Resources.TitleUnknownFirmware, Ixnemex.Core.Properties.Resources.TextUnknownFirmware);
			}
			// The datalog prompt appears only if the device reports a datalog error, and choosing
			// Cancel leaves the datalog untouched.
			if (await owner.deviceHandling.HasDeviceDatalogErrorAsync() && owner.viewService.MessageDialog(Ixnemex.Core.Properties.Resources.TitleDatalogError, Ixnemex.Core.Properties.Resources.TextDatalogError, MessageBoxButton.OKCancel) == MessageBoxResult.OK)
			{
				bool flag = true;
				// A running device requires a second Yes confirmation before erasing. On a stopped
				// device, OK alone leads to the erase.
				if (owner.deviceHandling.IsDeviceRunning() && owner.viewService.MessageDialog(Ixnemex.Core.Properties.Resources.TitleEraseDatalog, Ixnemex.Core.Properties.Resources.TextEraseDatalog, MessageBoxButton.YesNo) != MessageBoxResult.Yes)
				{
					flag = false;
				}
				if (flag)
				{
					// Writes each pair of the erase set directly to the device by register Id, one
					// call per register, instead of going through WriteValues.
					IEnumerator<(Register, object)> enumerator = ((IEnumerable<(Register, object)>)owner.deviceHandling.GetDevicelogEraseWriteSet()).GetEnumerator();
					try
					{
						while (enumerator.MoveNext())
						{
							(Register Item1, object Item2) current = enumerator.Current;
							owner.deviceManager.DeviceHelper.Device.WriteValue(((ModelId)current.Item1).Id, current.Item2);
						}
					}
					finally
					{
						enumerator?.Dispose();
					}
				}
			}
		}
	}

	private sealed class TimeParameterFilter
	{
		public IDeviceDateTimeHandling dateTimeExPoint;

		public TimeParameterFilter()
		{
		}

		/// <summary>
		/// dateTimeExPoint must be set before this predicate runs. FirmwareCheckClosure assigns it
		/// just before the FirmwareOrDefault search.
		/// </summary>
		internal bool IsTimeParameter(Parameter parameter)
		{
			return EmbeddedText.StringComparer.c653f66bc7d934a1ea9f8a1fc9cdbc2ef(((ModelId)parameter).Id, dateTimeExPoint.GetTimeParameterId);
		}
	}

	[StructLayout(LayoutKind.Auto)]
	private struct ActivateLivelogStateMachine : IAsyncStateMachine
	{
		public int State;

		public AsyncVoidMethodBuilder Builder;

		public ProjectContext Context;

		private bool wasDirty;

		private TaskAwaiter selectAwaiter;

		private TaskAwaiter<ViewPortCursorMessage> cursorAwaiter;

		/// <summary>
		/// State 0 resumes after the source selection, 1 resumes after the cursor update, and any
		/// other value starts from the top. -2 marks completion.
		/// </summary>
		void IAsyncStateMachine.MoveNext()
		{
			int state = State;
			ProjectContext projectContext = Context;
			try
			{
				TaskAwaiter<ViewPortCursorMessage> cursorUpdate;
				if (state != 1)
				{
					TaskAwaiter selection;
					if (state != 0)
					{
						// Dirty is sampled before the selection, so the restore step below depends
						// on the livelog's state before it was selected.
						wasDirty = projectContext.Livelog.Dirty;
						selection = projectContext.SourceSelector.SelectAsync(projectContext.Livelog, projectContext.LivelogView, EmbeddedText.c181b4ca894e6f0abf2f13f898cb206ee.c06786d8b8ecfcd11ecde0ddc92d6d637).GetAwaiter();
						if (!selection.IsCompleted)
						{
							State = 0;
							selectAwaiter = selection;
							// If the awaiter is still pending, the state and awaiter are stored
							// and MoveNext returns. The builder calls MoveNext again when the
							// await completes.
							Builder.AwaitUnsafeOnCompleted(ref selection, ref this);
							return;
						}
					}
					else
					{
						selection = selectAwaiter;
						EmbeddedText.AwaiterHelper.c8d2d021513d8fbd58bba5210ad6cfa94(ref selectAwaiter);
						State = -1;
					}
					selection.GetResult();
					cursorUpdate = projectContext.LivelogView.RequestCursorTrackerUpdateAsync(ViewPortTimeMarker.Latest()).GetAwaiter();
					if (!cursorUpdate.IsCompleted)
					{
						State = 1;
						cursorAwaiter = cursorUpdate;
						Builder.AwaitUnsafeOnCompleted(ref cursorUpdate, ref this);
						return;
					}
				}
				else
				{
					cursorUpdate = cursorAwaiter;
					EmbeddedText.c184cc696e7a6f4be5192d69a7fe70e16.c8d2d021513d8fbd58bba5210ad6cfa94(ref cursorAwaiter);
					State = -1;
				}
				cursorUpdate.GetResult();
				// Only a livelog that was clean gets the stored project and datalog actual values
				// restored. Mapping events stay disabled during the bulk set and are re-enabled in
				// finally even if a setter throws; then the setup variant is re-evaluated.
				if (!wasDirty)
				{
					try
					{
						projectContext.ParameterManager.DisableMappingEvents();
						projectContext.projectValues.Iterate(projectContext.SetRegisterActualValue);
						projectContext.datalogValues.Iterate(projectContext.SetParameterActualValue);
					}
					finally
					{
						projectContext.ParameterManager.EnableMappingEvents();
					}
					projectContext.SetupVariantManager.EvaluateSetupVariant();
				}
			}
			catch (Exception exception)
			{
				// Any exception ends the machine at -2 and is handed to the void builder rather
				// than to a waiting caller.
				State = -2;
				Builder.SetException(exception);
				return;
			}
			State = -2;
			Builder.SetResult();
		}

		[DebuggerHidden]
		void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
		{
			Builder.SetStateMachine(stateMachine);
		}
	}

	[StructLayout(LayoutKind.Auto)]
	private partial struct InitializeProjectStateMachine : IAsyncStateMachine
	{
		/// <summary>
		/// Carries the initialization inputs, the language closure, a loop index and the pending
		/// product config awaiter across awaits.
		/// </summary>
		public int State;

		public AsyncTaskMethodBuilder Builder;

		public ProjectContext Context;

		public string timeZoneId;

		public bool legacyFormat;

		public XDocument projectInfoDocument;

		public IEnumerable<Choice<SetupItemDescription, Guid>> choiceChain;

		public Guid productSelection;

		private LanguageIdsClosure languageIds;

		private int index;

		private TaskAwaiter<IProductConfig> configAwaiter;

		[DebuggerHidden]
		void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
		{
			Builder.SetStateMachine(stateMachine);
		}
	}

	[StructLayout(LayoutKind.Auto)]
	private partial struct CustomValuesStateMachine : IAsyncStateMachine
	{
		/// <summary>
		/// Completes with a bool through its builder, and keeps the loaded value names and a delay
		/// awaiter between resumptions.
		/// </summary>
		public int State;

		public AsyncTaskMethodBuilder<bool> Builder;

		public ProjectContext Context;

		public IEnumerable<(string, object)> customValues;

		private IEnumerable<string> customValueNames;

		private TaskAwaiter<IEnumerable<string>> loadAwaiter;

		private TaskAwaiter delayAwaiter;
	}
}
