/*
 * Drives a self-test dialog for a connected controller. A nested runner reads the self-test
 * parameters from the device on a worker thread and raises an Updated event when the watched
 * parameters report a send/receive change. The view model answers each event by requesting a
 * snapshot, moving it to the UI thread and applying it. Result events only refresh the per-step
 * rows, percentage events move the progress bar, and test events also pass through the current
 * state object, which sets the dialog's flags and may replace itself. The main command, answer
 * submission and closing write command registers, and the report command exports the step list as
 * PDF or CSV.
 */
namespace Ixnemex.Best.Zalmefen.LHV5E7E.SelfTest
{
   using Ixnemex.Best.Common.Device;
   using Ixnemex.Best.Common.Extension;
   using Ixnemex.Best.Common.Models;
   using Ixnemex.Best.Common.UI;
   using Ixnemex.Common.Extensions;
   using Ixnemex.Core.Models;
   using Microsoft.Reporting.WebForms;
   using Ixnemex.Zalmefen.LHV5E7E.Common.Properties;
   using GalaSoft.MvvmLight;
   using GalaSoft.MvvmLight.CommandWpf;
   using GalaSoft.MvvmLight.Messaging;
   using GalaSoft.MvvmLight.Threading;
   using log4net;
   using System;
   using System.Collections.Generic;
   using System.Collections.ObjectModel;
   using System.ComponentModel;
   using System.Globalization;
   using System.IO;
   using System.Linq;
   using System.Text;
   using System.Threading.Tasks;
   using System.Windows.Forms;

   public class SelfTestDialogViewModel : ViewModelBase
   {
      /// <summary>
      /// Carries only a token that says which group of parameters changed. The three static
      /// instances are reused for every raise, so the args hold no other data.
      /// </summary>
      public class SelfTestUpdatedEventArgs : EventArgs
      {
         public enum EventToken
         {
            Test = 0,
            Result = 1,
            TestCasePct = 2
         }

         public EventToken Event { get; private set; }

         public static SelfTestUpdatedEventArgs ResultEvent;
         public static SelfTestUpdatedEventArgs TestEvent;
         public static SelfTestUpdatedEventArgs TestCasePctEvent;

         static SelfTestUpdatedEventArgs()
         {
            ResultEvent = new SelfTestUpdatedEventArgs() { Event = EventToken.Result };
            TestEvent = new SelfTestUpdatedEventArgs() { Event = EventToken.Test };
            TestCasePctEvent = new SelfTestUpdatedEventArgs() { Event = EventToken.TestCasePct };
         }
      }

      #region SelfTest
      /// <summary>
      /// Owns the self-test parameters of the current project, refreshes them from the device and
      /// turns them into TestResultSnapshot objects. It reads the version and unit-running flags
      /// only once, at construction.
      /// </summary>
      private class SelfTestRunner
      {
         private readonly ParameterNumeric _selftestTestNrParameter;
         private readonly ParameterNumeric _selftestTestNameParameter;
         private readonly ParameterNumeric _selftestTestQuestionParameter;
         private readonly ParameterNumeric _selftestResult1;
         private readonly ParameterNumeric _selftestResult2;
         private readonly ParameterNumeric _selftestResult3;
         private readonly ParameterNumeric _selftestResultDate;
         private readonly ParameterNumeric _selftestResultAvailable;
         private readonly ParameterNumeric _selftestQuestion;
         private readonly ParameterNumeric _selftestRefrigerantParameter;
         private readonly ParameterNumeric _selftestCoolingUnit;
         private readonly ParameterNumeric _selftestRepliesCount;
         private readonly ParameterNumeric _selftestTestCasePct;

         private readonly IProjectContext _context;
         private const string _userParam = "_USER.";

         /// <summary>
         /// Plain copy of one read of the self-test parameters, built on the worker thread and
         /// handed to the callback. The three result words pack two bits per step.
         /// </summary>
         public class TestResultSnapshot
         {
            public int TestResultCount { get; set; }
            public int TestIndex1 { get; set; }
            public string CurrentTestName { get; set; }
            public string CurrentQuestion { get; set; }
            public uint TestResult1 { get; set; }
            public uint TestResult2 { get; set; }
            public uint TestResult3 { get; set; }
            public DateTime DoneTime { get; set; }
            public bool IsTestLastPerformedVisible { get; set; }
            public bool IsQuestionVisible { get; set; }
            public string Status { get; set; }
            public string RefrigerantLabel { get; set; }
            public string Refrigerant { get; set; }
            public string ModelCodeLabel { get; set; }
            public string ModelCode { get; set; }
         }

         /// <summary>
         /// Creates a new instance of SelfTestRunner
         /// </summary>
         public SelfTestRunner(IProjectContextProvider contextProvider)
         {
            if (contextProvider == null)
               throw new ArgumentNullException("contextProvider cannot be null");

            _context = contextProvider.CurrentProjectContext;
            IProject project = _context.Project;

            // Parameters are looked up once by ID, and some IDs come from the string table. Later
            // code dereferences every field without a null check.
            _selftestTestNrParameter = project.GetParameter<ParameterNumeric>("selftest_test_nr");
            _selftestTestNameParameter = project.GetParameter<ParameterNumeric>(StringTable.ReadString(10707));
            _selftestTestQuestionParameter = project.GetParameter<ParameterNumeric>(StringTable.ReadString(10746));
            _selftestResult1 = project.GetParameter<ParameterNumeric>("selftest_Result1");
            _selftestResult2 = project.GetParameter<ParameterNumeric>("selftest_Result2");
            _selftestResult3 = project.GetParameter<ParameterNumeric>("self_test_Result3");
            _selftestResultDate = project.GetParameter<ParameterNumeric>(StringTable.ReadString(10908));
            _selftestResultAvailable = project.GetParameter<ParameterNumeric>("selftest_resultAvailable");
            _selftestQuestion = project.GetParameter<ParameterNumeric>("selftest_question");
            _selftestRefrigerantParameter = project.GetParameter<ParameterNumeric>("selftest_refrigerant");
            _selftestCoolingUnit = project.GetParameter<ParameterNumeric>("selftest_coolingunit");
            _selftestRepliesCount = project.GetParameter<ParameterNumeric>("selftest_replies_number");
            _selftestTestCasePct = project.GetParameter<ParameterNumeric>("selftest_testcase_pct");

            ParameterText zalmefenVersion = project.GetParameter<ParameterText>("version_string");
            // Exact string comparison, and a null version counts as empty. A true result makes the
            // view model constructor choose StartState.
            IsVersion4110 = (zalmefenVersion.Value ?? string.Empty) == "4.11.0.";

            ParameterNumeric unitRunning = project.GetParameter<ParameterNumeric>("electricHeaterOverride");
            // Read once from the project's current value, so a later change does not update
            // IsUnitRunning.
            IsUnitRunning = unitRunning.ToUInt() == 1u;

            // Only these handlers, plus the percentage one, raise Updated. SubscribeToParameters
            // removes them all again when the dialog closes.
            _selftestTestNrParameter.PropertyChanged += _project_PropertyChanged;
            _selftestResult1.PropertyChanged += _selftestTestResult_PropertyChanged;
            _selftestResult2.PropertyChanged += _selftestTestResult_PropertyChanged;
            _selftestResult3.PropertyChanged += _selftestTestResult_PropertyChanged;
            _selftestResultDate.PropertyChanged += _selftestTestResult_PropertyChanged;
            _selftestTestCasePct.PropertyChanged += _selftestTestCasePct_PropertyChanged;
         }

         public bool IsVersion4110 { get; private set; }
         public bool IsUnitRunning { get; private set; }

         public event EventHandler<SelfTestUpdatedEventArgs> Updated;

         /// <summary>
         /// Read from the same test-number parameter that TestIndex1 comes from. A null value gives
         /// 0.
         /// </summary>
         public int TotalTestCount
         {
            get { return (int)(_selftestTestNrParameter.Value ?? 0.0); }
         }

         private double _testStepProgress;
         public double TestStepProgress
         {
            get { return _testStepProgress; }
            set { _testStepProgress = value; }
         }

         /// <summary>
         /// Progress is cached on every property change of the percentage parameter. Updated is
         /// raised only for the SendReceiveWritingState notification, so the view reads
         /// TestStepProgress after that event.
         /// </summary>
         private void _selftestTestCasePct_PropertyChanged(object sender, PropertyChangedEventArgs e)
         {
            TestStepProgress = _selftestTestCasePct.Value ?? 0d;

            if (e.PropertyName == "SendReceiveWritingState")
            {
               Updated.Raise(this, SelfTestUpdatedEventArgs.TestCasePctEvent);
            }
         }

         /// <summary>
         /// Shared by the three result words and the date parameter. Each raises a Result event,
         /// which refreshes the rows but never calls the state's ApplyResult.
         /// </summary>
         private void _selftestTestResult_PropertyChanged(object sender, PropertyChangedEventArgs e)
         {
            if (e.PropertyName == "SendReceiveWritingState")
            {
               Updated.Raise(this, SelfTestUpdatedEventArgs.ResultEvent);
            }
         }

         /// <summary>
         /// A Test event is the only kind that makes the view model run the current state's
         /// ApplyResult.
         /// </summary>
         private void _project_PropertyChanged(object sender, PropertyChangedEventArgs e)
         {
            if (e.PropertyName == "SendReceiveWritingState")
            {
               Updated.Raise(this, SelfTestUpdatedEventArgs.TestEvent);
            }
         }

         /// <summary>
         /// Maps a two-bit step result (0 to 3) to a display name through the enum of the first
         /// result word. A value at or past the enum length gives an empty string instead of
         /// throwing.
         /// </summary>
         public string GetTestName(uint value)
         {
            if (value >= _selftestResult1.EnumType.EnumValueNamePairs.Length)
            {
               return string.Empty;
            }
            return _selftestResult1.EnumType.EnumValueNamePairs[(int)value].Name;
         }

         /// <summary>
         /// Same lookup as GetTestName. Its result goes to the report row rather than the dialog
         /// row.
         /// </summary>
         public string GetTestResultName(uint value)
         {
            if (value >= _selftestResult1.EnumType.EnumValueNamePairs.Length)
            {
               return string.Empty;
            }
            return _selftestResult1.EnumType.EnumValueNamePairs[(int)value].Name;
         }

         /// <summary>
         /// A null callback does nothing. Otherwise the sequence runs on a thread-pool task and the
         /// callback is invoked on that worker thread, so the caller must move UI work to the
         /// dispatcher itself.
         /// </summary>
         public void RequestSnapshot(Action<TestResultSnapshot> callback)
         {
            if (callback != null)
            {
               Task.Factory.StartNew(() => RunTestSequence(callback));
            }
         }

         /// <summary>
         /// Runs on a worker thread. The test number is read alone first; then everything is read
         /// again. The batch is accepted once the number reads the same before and after it, so the
         /// values belong to one step. There is no retry limit; while disconnected nothing is read,
         /// so the loop stops and the cached values are used.
         /// </summary>
         private void RunTestSequence(Action<TestResultSnapshot> callback)
         {
            // Refreshes the test number alone, so the first loop pass has a current value to
            // compare against.
            WriteParameters(_context, _selftestTestNrParameter);

            bool done = false;
            while (!done)
            {
               // Number seen before this batch. Example: if the controller moves from step 3 to
               // step 4 during the read, 3 differs from 4 and the batch is read again.
               int testNumber = _selftestTestNrParameter.ToInt();
               WriteParameters(_context,
                  _selftestTestNrParameter,
                  _selftestTestNameParameter,
                  _selftestTestQuestionParameter,
                  _selftestResult1,
                  _selftestResult2,
                  _selftestResult3,
                  _selftestResultDate,
                  _selftestResultAvailable,
                  _selftestQuestion,
                  _selftestRefrigerantParameter,
                  _selftestCoolingUnit);

               done = !_context.Access.IsConnected
                  || testNumber == _selftestTestNrParameter.ToInt();
            }

            // The three 32-bit words hold two bits per step, which covers up to 48 steps.
            // UpdateResults unpacks them.
            uint data1 = _selftestResult1.ToUInt();
            uint data2 = _selftestResult2.ToUInt();
            uint data3 = _selftestResult3.ToUInt();

            // TestIndex1 of 0 means no step is running and 1 is the first step; the states branch
            // on these values. A zero date word hides the last-performed time.
            TestResultSnapshot selftestReplyData = new TestResultSnapshot()
            {
               TestResultCount = _selftestRepliesCount.ToInt(),
               TestIndex1 = _selftestTestNrParameter.ToInt(),
               CurrentTestName = _selftestTestNameParameter.EnumType.GetValueName(_selftestTestNameParameter.ToInt(), string.Empty),
               CurrentQuestion = _selftestTestQuestionParameter.EnumType.GetValueName(_selftestTestQuestionParameter.ToInt(), string.Empty),
               TestResult1 = data1,
               TestResult2 = data2,
               TestResult3 = data3,
               DoneTime = GetDateTime(_selftestResultDate.ToInt()),
               IsTestLastPerformedVisible = _selftestResultDate.ToInt() != 0,
            };
            // A null value counts as 0, so the question is shown only for a positive value.
            selftestReplyData.IsQuestionVisible = (_selftestResultAvailable.Value ?? 0d) > 0d;
            selftestReplyData.Status = _selftestQuestion.EnumType.GetValueName(_selftestQuestion.Value ?? 0d, string.Empty);
            // Labels come from the parameter names. Values are the enum names of the current
            // values, and a value with no name gives an empty string.
            selftestReplyData.RefrigerantLabel = _selftestRefrigerantParameter.Name;
            selftestReplyData.Refrigerant = _selftestRefrigerantParameter.EnumType.GetValueName(_selftestRefrigerantParameter.Value ?? 0d, string.Empty);
            selftestReplyData.ModelCodeLabel = _selftestCoolingUnit.Name;
            selftestReplyData.ModelCode = _selftestCoolingUnit.EnumType.GetValueName(_selftestCoolingUnit.Value ?? 0d, string.Empty);

            callback(selftestReplyData);
         }

         /// <summary>
         /// Unpacks a 32-bit word. The high 16 bits hold day (bits 0-4), month (bits 5-8) and years
         /// since 1980 (bits 9-15). The low 16 bits hold seconds (bits 0-4), minutes (bits 5-10)
         /// and hours (bits 11-15).
         /// </summary>
         private DateTime GetDateTime(int dateTime)
         {
            int dateValue = (dateTime >> 16) & 0xffff;
            int timeValue = dateTime & 0xffff;
            //Convert from Bit to DecimalValue
            int day = Math.Max(dateValue & 0x1f, 1);
            // Math.Max turns a zero day or month into 1. A zero date word therefore gives day 1,
            // month 1 of 1980 instead of throwing.
            int month = Math.Max((dateValue & 0x1E0) >> 5, 1);
            int year = ((dateValue & 0xFE00) >> 9) + 1980;
            int seconds = (timeValue & 0x1f);
            int minutes = ((timeValue & 0x7E0) >> 5);
            int hours = ((timeValue & 0xF800) >> 11);
            // Fields that fit their bits can still be invalid, for example month 13, hour 24 or a
            // day past the month's end. DateTime then throws and the current local time is
            // returned instead.
            try
            {
               return new DateTime(year, month, day, hours, minutes, seconds);
            }
            catch { }
            return DateTime.Now;
         }

         /// <summary>
         /// Refreshes the given parameters from the device. It keeps only IDs that do not start
         /// with _USER., finds the project registers with the same IDs and passes them to
         /// WriteRegisters. A parameter with no matching register is dropped without notice.
         /// </summary>
         public static void WriteParameters(IProjectContext projectContext, params Parameter[] selfTestParameters)
         {
            IEnumerable<string> parameters = selfTestParameters.Where(tc => !tc.ID.StartsWith(_userParam)).Select(tc => tc.ID);

            Register[] regs = projectContext.Project.Registers
               .Where(reg => parameters.Contains(reg.ID))
               .ToArray();

            WriteRegisters(projectContext, regs);
         }

         /// <summary>
         /// Does nothing while disconnected. Otherwise it asks the access layer for the serialized
         /// values of these registers and copies each double into the matching numeric register.
         /// Missing keys, non-double values and non-numeric registers stay unchanged.
         /// </summary>
         public static void WriteRegisters(IProjectContext projectContext, params Register[] selfTestRegisters)
         {
            if (projectContext.Access.IsConnected)
            {
               IDictionary<string, object> writeValues = projectContext.Access
                  .GetSerializableValues(selfTestRegisters.Select(reg => reg.ID));

               foreach (var regValue in selfTestRegisters)
               {
                  // When no key matches, FirstOrDefault yields a default pair whose Value is null,
                  // and the is-double test skips it.
                  var valueKp = writeValues.FirstOrDefault(kp => kp.Key.EqualsSafe(regValue.ID));
                  if (valueKp.Value is double)
                  {
                     var data = (double)valueKp.Value;
                     var mappingValue = regValue as RegisterNumeric;
                     if (mappingValue != null)
                     {
                        mappingValue.ValueDouble = data;
                     }
                  }
               }
            }
         }

         /// <summary>
         /// Called by the view model constructor so the first snapshot is taken without waiting for
         /// a device change.
         /// </summary>
         public void RaiseTestEvent()
         {
            Updated.Raise(this, SelfTestUpdatedEventArgs.TestEvent);
         }

         /// <summary>
         /// Removes every handler the constructor attached, so the parameters raise no more Updated
         /// events after the dialog closes. Removing a handler that is not attached does nothing,
         /// so a second call is harmless.
         /// </summary>
         public void SubscribeToParameters()
         {
            _selftestTestNrParameter.PropertyChanged -= _project_PropertyChanged;
            _selftestResult1.PropertyChanged -= _selftestTestResult_PropertyChanged;
            _selftestResult2.PropertyChanged -= _selftestTestResult_PropertyChanged;
            _selftestResult3.PropertyChanged -= _selftestTestResult_PropertyChanged;
            _selftestResultDate.PropertyChanged -= _selftestTestResult_PropertyChanged;
            _selftestTestCasePct.PropertyChanged -= _selftestTestCasePct_PropertyChanged;
         }
      }
      #endregion

      #region States

      /// <summary>
      /// Base of the dialog states. Each state's constructor sets the view's visibility and command
      /// flags. ApplyResult reacts to a Test snapshot and may replace viewModel._state, and
      /// ExecuteStart handles the main command; the base versions update the shared labels and do
      /// nothing on start.
      /// </summary>
      private abstract class SelfTestState
      {
         public virtual void ApplyResult(SelfTestDialogViewModel viewModel, SelfTestRunner.TestResultSnapshot snapshot)
         {
            viewModel._currentTestIndex = snapshot.TestIndex1;
            // The index comes from the snapshot, while the total is read live from the runner at
            // this moment.
            viewModel.TestLabel = string.Format(Resources.SELFTEST_TEST_OF, (object)snapshot.TestIndex1, (object)viewModel._selfTestProcedure.TotalTestCount);
            viewModel.IsQuestionVisible = snapshot.IsQuestionVisible;
            if (snapshot.TestIndex1 != 0)
            {
               viewModel.TestResult = Resources.SELFTEST_TEST_RUNNING;
            }
            else
            {
               viewModel.TestResult = string.Empty;
            }

            // A non-zero date word fills the last-performed row (Items[0]) in the current
            // culture's format, and a zero word clears it.
            if (snapshot.IsTestLastPerformedVisible)
            {
               viewModel._unAppSelftestResult.Result = snapshot.DoneTime.ToString(CultureInfo.CurrentCulture.DateTimeFormat);
               return;
            }
            viewModel._unAppSelftestResult.Result = string.Empty;
         }

         public virtual void ExecuteStart(SelfTestDialogViewModel viewModel)
         {
         }
      }

      /// <summary>
      /// Final state. The report can be used and start is disabled, and later snapshots are ignored
      /// because ApplyResult is overridden to do nothing.
      /// </summary>
      private class CompletedState : SelfTestState
      {
         public CompletedState(SelfTestDialogViewModel viewModel)
         {
            viewModel.IsReportCommandEnabled = true;
            viewModel.IsCommandVisible = true;
            viewModel.IsCommandEnabled = false;
            viewModel.CommandText = Resources.START;
            viewModel.IsReportCommandVisible = true;
            viewModel.StartOnControllerTextVisible = false;
            viewModel.HasNoResults = false;
            viewModel.IsStepsAndQuestionVisible = false;
            viewModel.IsProgressVisible = false;
         }

         public override void ApplyResult(SelfTestDialogViewModel viewModel, SelfTestRunner.TestResultSnapshot snapshot)
         {
         }
      }

      /// <summary>
      /// Idle state, chosen when neither the version check nor the unit-running check applies. It
      /// waits for the controller to report a running step.
      /// </summary>
      private class RunningState : SelfTestState
      {
         public RunningState(SelfTestDialogViewModel viewModel)
         {
            viewModel.IsCommandVisible = true;
            viewModel.IsCommandEnabled = true;
            viewModel.CommandText = Resources.START;
            viewModel.IsReportCommandVisible = true;
            viewModel.StartOnControllerTextVisible = true;
            viewModel.HasNoResults = false;
            viewModel.IsStepsAndQuestionVisible = false;
            viewModel.IsProgressVisible = false;
         }

         public override void ApplyResult(SelfTestDialogViewModel viewModel, SelfTestRunner.TestResultSnapshot snapshot)
         {
            base.ApplyResult(viewModel, snapshot);
            // A reply count of 0 leads to CompletedState before the index is looked at. A non-zero
            // index leads to ActiveState, and the same snapshot is applied again so the new state
            // fills its fields at once.
            if (snapshot.TestResultCount == 0)
            {
               viewModel._state = new CompletedState(viewModel);
               return;
            }
            if (snapshot.TestIndex1 != 0)
            {
               viewModel._state = new ActiveState(viewModel);
               viewModel._state.ApplyResult(viewModel, snapshot);
            }
         }

         /// <summary>
         /// Writes 1 to the start register asynchronously without awaiting it. _isTestStarted tells
         /// StopTests to send a next-test command on close.
         /// </summary>
         public override void ExecuteStart(SelfTestDialogViewModel viewModel)
         {
            viewModel._startRegister.Value = 1d;
            viewModel._context.WriteValuesAsync(new Register[] { viewModel._startRegister });
            viewModel._isTestStarted = true;
         }
      }

      /// <summary>
      /// Chosen when the unit-running flag was 1 at construction. It only inherits the base
      /// ApplyResult, so it never moves to another state.
      /// </summary>
      private class UnavailableState : SelfTestState
      {
         public UnavailableState(SelfTestDialogViewModel viewModel)
         {
            viewModel.IsCommandVisible = false;
            viewModel.IsCommandEnabled = false;
            viewModel.IsReportCommandVisible = true;
            viewModel.StartOnControllerTextVisible = true;
            viewModel.HasNoResults = true;
            viewModel.StartOnControllerText = Resources.UNIT_RUNNING;
            viewModel.IsStepsAndQuestionVisible = false;
            viewModel.IsProgressVisible = false;
         }
      }

      /// <summary>
      /// Chosen when the version string matched. The test is started on the controller itself, so
      /// the start command is hidden.
      /// </summary>
      private class StartState : SelfTestState
      {
         public StartState(SelfTestDialogViewModel viewModel)
         {
            viewModel.IsCommandVisible = false;
            viewModel.IsCommandEnabled = false;
            viewModel.IsReportCommandVisible = true;
            viewModel.StartOnControllerTextVisible = true;
            viewModel.HasNoResults = true;
            viewModel.StartOnControllerText = Resources.START_ON_CONTROLLER;
            viewModel.IsStepsAndQuestionVisible = false;
            viewModel.IsProgressVisible = false;
         }

         public override void ApplyResult(SelfTestDialogViewModel viewModel, SelfTestRunner.TestResultSnapshot snapshot)
         {
            base.ApplyResult(viewModel, snapshot);
            // Same transitions as RunningState, except that a running step leads to PendingState
            // instead of ActiveState.
            if (snapshot.TestResultCount == 0)
            {
               viewModel._state = new CompletedState(viewModel);
               return;
            }
            if (snapshot.TestIndex1 != 0)
            {
               viewModel._state = new PendingState(viewModel);
               viewModel._state.ApplyResult(viewModel, snapshot);
            }
         }
      }

      private class PendingState : SelfTestState
      {
         /// <summary>
         /// The constructor only hides the hint and swaps its text. The other flags stay as
         /// StartState set them.
         /// </summary>
         public PendingState(SelfTestDialogViewModel viewModel)
         {
            viewModel.StartOnControllerTextVisible = false;
            viewModel.StartOnControllerText = Resources.START_ON_CONTROLLER2;
         }

         public override void ApplyResult(SelfTestDialogViewModel viewModel, SelfTestRunner.TestResultSnapshot snapshot)
         {
            base.ApplyResult(viewModel, snapshot);
            // Index 0 means the controller's test has ended. The view returns to StartState and
            // reapplies the snapshot, which may go on to CompletedState.
            if (snapshot.TestIndex1 == 0)
            {
               viewModel._state = new StartState(viewModel);
               viewModel._state.ApplyResult(viewModel, snapshot);
            }
         }
      }

      /// <summary>
      /// Test driven from this dialog: the main command reads Stop, the progress bar is shown and
      /// each step's data is displayed.
      /// </summary>
      private class ActiveState : SelfTestState
      {
         public ActiveState(SelfTestDialogViewModel viewModel)
         {
            viewModel.CommandText = Resources.STOP;
            viewModel.StartOnControllerTextVisible = false;
            viewModel.IsProgressVisible = true;
         }

         public override void ApplyResult(SelfTestDialogViewModel viewModel, SelfTestRunner.TestResultSnapshot snapshot)
         {
            base.ApplyResult(viewModel, snapshot);
            viewModel.IsStepsAndQuestionVisible = true;
            viewModel.TestStatus = snapshot.Status;
            viewModel.AnswerItemEnabled = true;
            // Step 1 shows the refrigerant and model code. Later steps show the step name and
            // question, and an index of 0 or below hands back to RunningState.
            if (snapshot.TestIndex1 == 1)
            {
               viewModel.RefrigerantLabel = snapshot.RefrigerantLabel;
               viewModel.Refrigerant = snapshot.Refrigerant;
               viewModel.ModelCodeLabel = snapshot.ModelCodeLabel;
               viewModel.ModelCode = snapshot.ModelCode;
               viewModel.IsTestOtherVisible = false;
               return;
            }
            if (snapshot.TestIndex1 > 1)
            {
               viewModel.TestName = snapshot.CurrentTestName;
               viewModel.Question = snapshot.CurrentQuestion;
               // Resets the answer to the first item, which CanSubmitAnswer never accepts, so each
               // new step needs a fresh choice.
               viewModel.SelectedAnswer = viewModel.AnswerItems[0];
               viewModel.TestStatus = snapshot.Status;
               viewModel.IsTestResultVisible = !viewModel.HasNoResults;
               viewModel.IsTestOtherVisible = true;
               return;
            }
            // Reapplying through RunningState lets a reply count of 0 continue to CompletedState
            // in the same pass.
            viewModel._state = new RunningState(viewModel);
            viewModel._state.ApplyResult(viewModel, snapshot);
         }

         /// <summary>
         /// While active, the main command writes 1 to the next-test register instead of the start
         /// register.
         /// </summary>
         public override void ExecuteStart(SelfTestDialogViewModel viewModel)
         {
            viewModel._nextRegister.Value = 1d;
            viewModel._context.WriteValuesAsync(new Register[] { viewModel._nextRegister });
         }
      }

      #endregion States

      #region Fields

      private bool _isReportCommandVisible;
      private bool _isReportCommandEnabled;
      private string _commandText;
      private bool _isCommandVisible;
      private bool _isCommandEnabled;
      private int _currentTestIndex;
      private bool _isTestStarted;
      /// <summary>
      /// Static, so it is shared by every instance and exposed through the static IsVisible
      /// property.
      /// </summary>
      private static bool _isWindowOpen;
      private readonly SelfTestRunner _selfTestProcedure;
      private readonly IProject _project;
      private readonly RegisterNumeric _startRegister;
      private readonly RegisterNumeric _nextRegister;
      private readonly RegisterNumeric _answerRegister;
      private readonly ParameterNumeric _answersParameter;
      private readonly IProjectContext _context;
      private readonly IExtensionManager _extensionManager;

      private ObservableCollection<AnswerItemViewModel> _answerItems;
      private ObservableCollection<SelftestResultViewModel> _items;
      private string _title;
      private bool _startOnControllerTextVisible;
      private RelayCommand _reportCommand;
      private RelayCommand _commandClose;
      private RelayCommand _command;
      private bool _isQuestionVisible;
      private bool _isStepsAndQuestionVisible;
      private string _testLabel;
      private string _testResult;
      private string _testStatus;
      private string _testName;
      private bool _isTestResultVisible;
      private string _startOnControllerText;
      private string _question;
      private string _modelCodeLabel;
      private string _modelCode;
      private string _refrigerantLabel;
      private string _refrigerant;
      private bool _isTestOtherVisible;
      private AnswerItemViewModel _selectedAnswer;
      private bool _answerItemEnabled;
      private bool _hasNoResults;
      private int _progressValue;
      private int _progressMax;
      private bool _isProgressVisible;
      private RelayCommand _cmdSelfTestSubmit;
      private SelftestResultViewModel _unAppSelftestResult;
      private SelfTestState _state;

      private ILog _log = LogManager.GetLogger(typeof(SelfTestDialogViewModel));
      private readonly SelfTestReport _selfTestReport = new SelfTestReport();

      #endregion Fields

      #region Constructor

      /// <summary>
      /// Builds the result rows and report steps, picks the first state and looks up the command
      /// registers. It then triggers the first snapshot.
      /// </summary>
      public SelfTestDialogViewModel(IProjectContextProvider projContextProvider, IExtensionManager extensionManager, IContextRegistry contextRegistry)
      {
         Items = new ObservableCollection<SelftestResultViewModel>();
         AnswerItems = new ObservableCollection<AnswerItemViewModel>();
         _context = projContextProvider.CurrentProjectContext;
         _project = projContextProvider.CurrentProjectContext.Project;
         _extensionManager = extensionManager;
         _selfTestProcedure = new SelfTestRunner(projContextProvider);
         ProgressMax = 100;
         // Items[0] is the last-performed row, and step rows start at index 1; UpdateResults
         // relies on this offset.
         this._unAppSelftestResult = new SelftestResultViewModel()
         {
            Num = string.Empty,
            Status = Resources.SELFTEST_LAST_PERFORMED,
            Result = string.Empty
         };
         Items.Add(_unAppSelftestResult);

         // A version match takes precedence over the unit-running flag. The state constructors
         // write view properties, which is why the collections are created before this point.
         if (_selfTestProcedure.IsVersion4110)
         {
            _state = new StartState(this);
         }
         else if (_selfTestProcedure.IsUnitRunning)
         {
            _state = new UnavailableState(this);
         }
         else
         {
            _state = new RunningState(this);
         }

         // Subscribed here and removed at the end of StopTests.
         _context.OnWritingValuesChanged += _context_OnWritingValuesChanged;
         Title = Resources.SELFTEST_TITLE;

         _startRegister = _project.GetRegister<RegisterNumeric>(StringTable.ReadString(9085));
         _nextRegister = _project.GetRegister<RegisterNumeric>("selftest_nextTest");
         _answerRegister = _project.GetRegister<RegisterNumeric>("selftest_answers");
         _answersParameter = _project.GetParameter<ParameterNumeric>("selftest_answers");

         // Example: a reply count of 3 adds rows 1 to 3 and three report steps. Their names use
         // enum pairs 1 to 3, skipping pair 0, and a missing pair gives an empty name.
         var selftestResCount = _project.GetParameter<ParameterNumeric>("selftest_replies_number").Value ?? 0;
         var selftests = _project.GetParameter<ParameterNumeric>("selftest_replies");
         for (int i = 0; i < selftestResCount; i++)
         {
            var selftestRes = new SelftestResultViewModel()
            {
               Num = (i + 1).ToString(),
               Status = i + 1 < selftests.EnumType.EnumValueNamePairs.Length ? selftests.EnumType.EnumValueNamePairs[i + 1].Name : string.Empty,
            };
            Items.Add(selftestRes);
            var stepResult = new StepResult()
            {
               Number = (i + 1).ToString(),
               Name = selftestRes.Status
            };
            _selfTestReport.Report.Add(stepResult);
         }
         // Every enum pair of the answers parameter becomes an answer item in order, so an item's
         // index is the value SendAnswer writes.
         var selftestAnswers = _answersParameter.EnumType.EnumValueNamePairs;
         foreach (var enumVal in selftestAnswers)
         {
            AnswerItems.Add(new AnswerItemViewModel
            {
               Text = enumVal.Name
            });
         }

         // Subscribed before RaiseTestEvent so the first snapshot reaches
         // _selfTestProcedure_SelfTestUpdated.
         _selfTestProcedure.Updated += _selfTestProcedure_SelfTestUpdated;
         _selfTestProcedure.RaiseTestEvent();

         #region Actions

         Command = new RelayCommand(ExecuteStart, CanExecuteStart);
         ReportCommand = new RelayCommand(ShowReport);
         CommandClose = new RelayCommand(StopTests);
         CmdSelfTestSubmit = new RelayCommand(SubmitAnswer, CanSubmitAnswer);
         #endregion

         // Set after the state was chosen, so it overrides the IsCommandEnabled value from the
         // state constructor. It ends false only when disconnected.
         IsCommandEnabled = true;
         if (!_context.IsConnected)
         {
            IsCommandEnabled = false;
         }
         // Marks the dialog as open; StopTests sets it back to false.
         IsVisible = true;
      }

      #endregion Constructor

      #region Properties

      public static bool IsVisible
      {
         get { return _isWindowOpen; }
         set { _isWindowOpen = value; }
      }

      public ObservableCollection<AnswerItemViewModel> AnswerItems
      {
         get { return _answerItems; }
         set { _answerItems = value; }
      }

      public ObservableCollection<SelftestResultViewModel> Items
      {
         get { return _items; }
         set { _items = value; }
      }

      public string Title
      {
         get { return _title; }
         set { _title = value; }
      }

      public bool IsReportCommandVisible
      {
         get { return _isReportCommandVisible; }
         set
         {
            _isReportCommandVisible = value;
            RaisePropertyChanged(() => IsReportCommandVisible);
         }
      }

      public bool IsReportCommandEnabled
      {
         get { return _isReportCommandEnabled; }
         set
         {
            _isReportCommandEnabled = value;
            RaisePropertyChanged(() => IsReportCommandEnabled);
         }
      }

      public string CommandText
      {
         get { return _commandText; }
         set
         {
            _commandText = value;
            RaisePropertyChanged("CommandText");
         }
      }

      public bool IsCommandVisible
      {
         get
         {
            return _isCommandVisible;
         }
         set
         {
            _isCommandVisible = value;
            RaisePropertyChanged("IsCommandVisible");
         }
      }

      public bool IsCommandEnabled
      {
         get { return _isCommandEnabled; }
         set
         {
            _isCommandEnabled = value;
            RaisePropertyChanged("IsCommandEnabled");
         }
      }

      public bool StartOnControllerTextVisible
      {
         get { return _startOnControllerTextVisible; }
         set
         {
            _startOnControllerTextVisible = value;
            RaisePropertyChanged(() => StartOnControllerTextVisible);
         }
      }

      public RelayCommand ReportCommand
      {
         get { return _reportCommand; }
         protected set
         {
            _reportCommand = value;
         }
      }

      public RelayCommand CommandClose
      {
         get { return _commandClose; }
         protected set
         {
            _commandClose = value;
         }
      }

      public RelayCommand Command
      {
         get { return _command; }
         protected set
         {
            _command = value;
         }
      }

      public bool IsQuestionVisible
      {
         // Also false while the context is offline. Only the setter raises the change
         // notification.
         get { return _isQuestionVisible && _context.IsOnline; }
         set
         {
            _isQuestionVisible = value;
            RaisePropertyChanged(() => IsQuestionVisible);
         }
      }

      public bool IsStepsAndQuestionVisible
      {
         get { return _isStepsAndQuestionVisible && _context.IsOnline; }
         set
         {
            _isStepsAndQuestionVisible = value;
            RaisePropertyChanged(() => IsStepsAndQuestionVisible);
         }
      }

      public string TestLabel
      {
         get { return _testLabel; }
         set
         {
            _testLabel = value;
            RaisePropertyChanged(() => TestLabel);
         }
      }

      public string TestResult
      {
         get { return _testResult; }
         set
         {
            _testResult = value;
            RaisePropertyChanged(() => TestResult);
         }
      }

      public string TestStatus
      {
         get { return _testStatus; }
         set
         {
            _testStatus = value;
            RaisePropertyChanged(() => TestStatus);
         }
      }

      public string TestName
      {
         get { return _testName; }
         set
         {
            _testName = value;
            RaisePropertyChanged(() => TestName);
         }
      }

      public bool IsTestResultVisible
      {
         get { return _isTestResultVisible; }
         set
         {
            _isTestResultVisible = value;
            RaisePropertyChanged(() => IsTestResultVisible);
         }
      }

      public string StartOnControllerText
      {
         get { return _startOnControllerText; }
         set
         {
            _startOnControllerText = value;
            RaisePropertyChanged(() => StartOnControllerText);
         }
      }

      public string Question
      {
         get { return _question; }
         set
         {
            _question = value;
            RaisePropertyChanged(() => Question);
         }
      }

      public string ModelCodeLabel
      {
         get { return _modelCodeLabel; }
         set
         {
            this._modelCodeLabel = value;
            RaisePropertyChanged(() => ModelCodeLabel);
         }
      }

      public string ModelCode
      {
         get { return _modelCode; }
         set
         {
            _modelCode = value;
            RaisePropertyChanged(() => ModelCode);
         }
      }

      public string RefrigerantLabel
      {
         get { return _refrigerantLabel; }
         set
         {
            _refrigerantLabel = value;
            RaisePropertyChanged(() => RefrigerantLabel);
         }
      }

      public string Refrigerant
      {
         get { return _refrigerant; }
         set
         {
            _refrigerant = value;
            RaisePropertyChanged(() => Refrigerant);
         }
      }

      public bool IsTestOtherVisible
      {
         get { return _isTestOtherVisible; }
         set
         {
            _isTestOtherVisible = value;
            RaisePropertyChanged(() => IsTestOtherVisible);
            // IsTest1Visible is derived from the same field, so its notification is raised here
            // too.
            RaisePropertyChanged(() => IsTest1Visible);
         }
      }

      public bool IsTest1Visible
      {
         get { return !_isTestOtherVisible; }
      }

      public AnswerItemViewModel SelectedAnswer
      {
         get { return _selectedAnswer; }
         set
         {
            _selectedAnswer = value; RaisePropertyChanged(() => SelectedAnswer);
         }
      }

      public bool AnswerItemEnabled
      {
         get { return _answerItemEnabled; }
         set { _answerItemEnabled = value; RaisePropertyChanged(() => AnswerItemEnabled); }
      }

      public bool HasNoResults
      {
         get { return _hasNoResults; }
         set
         {
            _hasNoResults = value;
            RaisePropertyChanged(() => HasNoResults);
            // HasResults is derived from the same field, so it is notified together.
            RaisePropertyChanged(() => HasResults);
         }
      }

      public bool HasResults
      {
         get { return !_hasNoResults; }
      }

      public int ProgressValue
      {
         get { return this._progressValue; }
         set { this._progressValue = value; RaisePropertyChanged(() => ProgressValue); }
      }

      public int ProgressMax
      {
         get { return this._progressMax; }
         set { this._progressMax = value; RaisePropertyChanged(() => ProgressMax); }
      }

      public bool IsProgressVisible
      {
         get { return this._isProgressVisible; }
         set { this._isProgressVisible = value; RaisePropertyChanged(() => IsProgressVisible); }
      }

      public RelayCommand CmdSelfTestSubmit
      {
         get { return _cmdSelfTestSubmit; }
         protected set { _cmdSelfTestSubmit = value; }
      }

      #endregion Properties

      #region Methods

      /// <summary>
      /// Writes the index of the first answer item whose text equals the selected one. If no text
      /// matches, the register keeps its previous value. CanSubmitAnswer ensures the selection is
      /// not null.
      /// </summary>
      private async void SendAnswer()
      {
         for (int i = 0; i < AnswerItems.Count; i++)
         {
            if (_selectedAnswer.Text == AnswerItems[i].Text)
            {
               _answerRegister.Value = (double)i;
               break;
            }
         }

         await _context.WriteValuesAsync(new Register[] { _answerRegister });
      }

      /// <summary>
      /// Each event asks for a fresh snapshot, and the callback runs on the worker thread, so all
      /// view updates are queued on the UI dispatcher. Rows are refreshed for every event kind, but
      /// only Test events reach the state and only percentage events move the progress bar.
      /// </summary>
      private void _selfTestProcedure_SelfTestUpdated(object sender, SelfTestUpdatedEventArgs e)
      {
         _selfTestProcedure.RequestSnapshot(snapshot =>
         {
            DispatcherHelper.RunAsync(() =>
            {
               UpdateResults(snapshot);
               if (e.Event == SelfTestUpdatedEventArgs.EventToken.Test)
               {
                  _state.ApplyResult(this, snapshot);
                  return;
               }
               if (e.Event == SelfTestUpdatedEventArgs.EventToken.TestCasePct)
               {
                  // Fractional progress is truncated toward zero; ProgressMax is 100.
                  ProgressValue = (int)_selfTestProcedure.TestStepProgress;
               }
            });
         });
      }

      /// <summary>
      /// Each step uses two bits: steps 0-15 in TestResult1, 16-31 in TestResult2 and 32-47 in
      /// TestResult3, and later steps get 0. Example: step 17 shifts TestResult2 right by 2 and
      /// keeps the low two bits.
      /// </summary>
      private void UpdateResults(SelfTestRunner.TestResultSnapshot snapshot)
      {
         for (int i = 0; i < snapshot.TestResultCount; i++)
         {
            uint result = 0u;
            if (i < 16)
            {
               result = snapshot.TestResult1 >> i * 2;
            }
            else if (i < 32)
            {
               result = snapshot.TestResult2 >> (i - 16) * 2;
            }
            else if (i < 48)
            {
               result = snapshot.TestResult3 >> (i - 32) * 2;
            }
            result &= 3u;

            // Items is offset by one because Items[0] is the last-performed row; report steps have
            // no such offset.
            Items[i + 1].Result = _selfTestProcedure.GetTestName(result);
            _selfTestReport.Report[i].Result = _selfTestProcedure.GetTestResultName(result);
         }
      }

      private void ExecuteStart()
      {
         _state.ExecuteStart(this);
      }

      /// <summary>
      /// Requires the command to be visible and the context to be online.
      /// </summary>
      private bool CanExecuteStart()
      {
         if (IsCommandVisible)
         {
            return _context.IsOnline;
         }
         return false;
      }

      /// <summary>
      /// Any writing state other than None clears the start, next and answer register values. A
      /// command value of 1 therefore lasts only until its write is under way.
      /// </summary>
      private void _context_OnWritingValuesChanged(object sender, WritingValuesEventArgs e)
      {
         double? empty = null;
         if (e.State != WritingState.None)
         {
            _startRegister.Value = empty;
            _nextRegister.Value = empty;
            _answerRegister.Value = empty;
         }
      }

      /// <summary>
      /// Shows a save dialog with a PDF filter and a CSV filter. The chosen filter picks the
      /// format, and the same parameter list feeds both.
      /// </summary>
      private void ShowReport()
      {
         SaveFileDialog saveFileDialog = new SaveFileDialog();
         saveFileDialog.Title = Resources.WINDOW_TITLE;
         saveFileDialog.Filter = string.Concat(Resources.FILTER_PDF, StringTable.ReadString(9265), Resources.FILTER_CSV, StringTable.ReadString(9280));
         saveFileDialog.FileName = GetReportFileName();
         saveFileDialog.FilterIndex = 1;
         saveFileDialog.RestoreDirectory = true;
         saveFileDialog.OverwritePrompt = true;

         if (saveFileDialog.ShowDialog() == DialogResult.OK)
         {
            var reportParams = new List<ReportParameter>();

            // A missing project or ModelCode parameter leaves just the label prefix.
            Parameter modelCode = _context?.Project?.Parameters.FirstOrDefault(p => p.ID == "ModelCode");
            string modelCodeValue = string.Concat(Resources.REPORT_MODEL_CODE, (modelCode != null ? modelCode.DisplayValue : null) ?? string.Empty);
            reportParams.Add(new ReportParameter("Modelcode", modelCodeValue));

            string title = string.Format("{0} {1}", Resources.SELFTEST_LAST_PERFORMED, _unAppSelftestResult.Result);
            reportParams.Add(new ReportParameter("Title", title));

            // Cooling unit
            ParameterNumeric coolingUnit = _project.GetParameter<ParameterNumeric>("selftest_coolingunit");
            reportParams.Add(new ReportParameter(StringTable.ReadString(9364), coolingUnit.Name));
            reportParams.Add(new ReportParameter(StringTable.ReadString(9393), coolingUnit.EnumType.GetValueName(coolingUnit.Value ?? 0d, string.Empty)));

            // Refrigerant
            ParameterNumeric vParamterRefrigerant = _project.GetParameter<ParameterNumeric>("selftest_refrigerant");
            reportParams.Add(new ReportParameter(StringTable.ReadString(9412), vParamterRefrigerant.Name));
            reportParams.Add(new ReportParameter("refrigerant", vParamterRefrigerant.EnumType.GetValueName(vParamterRefrigerant.Value ?? 0d, string.Empty)));

            ParameterText textParameter = _project.GetParameter<ParameterText>(StringTable.ReadString(5702));
            reportParams.Add(new ReportParameter(StringTable.ReadString(9468), textParameter.Name));
            reportParams.Add(new ReportParameter(StringTable.ReadString(9503), textParameter.Value));

            reportParams.Add(new ReportParameter(StringTable.ReadString(9528), Resources.REPORT_COLUMN_NUMBER));
            reportParams.Add(new ReportParameter(StringTable.ReadString(9541), Resources.REPORT_COLUMN_TEST));
            reportParams.Add(new ReportParameter(StringTable.ReadString(9558), Resources.REPORT_COLUMN_RESULT));

            // FilterIndex is 1-based, so 1 is the first filter, the PDF one; any other choice
            // writes CSV.
            if (saveFileDialog.FilterIndex == 1)
            {
               using (LocalReport localReport = new LocalReport())
               {
                  // The report definition is an embedded resource, and its stream is closed once
                  // loaded.
                  using (Stream reportDefinition = GetType().Assembly.GetManifestResourceStream("Ixnemex.Best.Zalmefen.LHV5E7E.SelfTest.SelfTestReport.rdlc"))
                  {
                     localReport.LoadReportDefinition(reportDefinition);
                  }

                  localReport.DataSources.Add(new ReportDataSource(StringTable.ReadString(9690), _selfTestReport.Report));

                  localReport.SetParameters(reportParams);

                  // An invalid report is skipped without any message.
                  if (localReport.IsValid)
                  {
                     ReportReportTask(localReport, saveFileDialog.FileName);
                  }
               }
            }
            else
            {
               WriteToCsv(saveFileDialog.FileName, reportParams);
            }
         }
      }

      /// <summary>
      /// Device name, a string-table piece and the resource file name, used as the save dialog's
      /// default file name.
      /// </summary>
      private string GetReportFileName()
      {
         return string.Concat(_extensionManager.DeviceName, StringTable.ReadString(9723), Resources.FILE_NAME);
      }

      /// <summary>
      /// Renders the loaded report to PDF bytes and writes them to path, replacing any existing
      /// file. Any failure is only logged at debug level.
      /// </summary>
      private void ReportReportTask(LocalReport localReport, string path)
      {
         string deviceInfo = StringTable.ReadString(9726);
         Warning[] warnings;
         string[] streams;
         string mimeType;
         string encoding;
         string filenameExtension;
         try
         {
            byte[] report = localReport.Render("PDF", deviceInfo, out mimeType, out encoding,
                                                out filenameExtension, out streams, out warnings);

            using (FileStream fs = File.Create(path))
            {
               fs.Write(report, 0, report.Length);
            }
         }
         catch (Exception exception)
         {
            _log.Debug(exception.Message);
         }
      }

      /// <summary>
      /// Writes semicolon-separated lines in UTF-8: a header, one line per report parameter, a
      /// blank line, a column header and one row per step. Any exception is swallowed, so a failed
      /// save shows nothing.
      /// </summary>
      private void WriteToCsv(string path, List<ReportParameter> reportParams)
      {
         try
         {
            List<string> testResults = new List<string>();

            testResults.Add(string.Concat(Resources.REPORT_TEST_NAME, ";", Resources.REPORT_RESULT));
            string lineToAdd;
            for (int i = 0; i < reportParams.Count; i++)
            {
               IEnumerable<string> values = reportParams[i].Values.Cast<string>();
               // Each value is prefixed with a separator from the string table. Spaces and commas
               // are then trimmed from both ends of the joined text.
               string joined = values.Aggregate("", (current, next) => string.Concat(current, StringTable.ReadString(11120), next));
               string value = joined.Trim(' ', ',');
               lineToAdd = string.Concat(reportParams[i].Name, ";", value);
               testResults.Add(lineToAdd);
            }

            testResults.Add("");
            testResults.Add(string.Concat(Resources.REPORT_COLUMN_NUMBER, ";", Resources.REPORT_COLUMN_TEST, ";", Resources.REPORT_COLUMN_RESULT));
            for (int i = 0; i < _selfTestReport.Report.Count; i++)
            {
               StepResult step = _selfTestReport.Report[i];
               lineToAdd = string.Concat(step.Number, ";", step.Name, ";", step.Result);
               testResults.Add(lineToAdd);
            }

            File.WriteAllLines(path, testResults, Encoding.UTF8);
         }
         catch (Exception)
         {
         }
      }

      /// <summary>
      /// Close handler. Handlers are detached first, so no snapshot updates reach the dialog while
      /// it closes.
      /// </summary>
      private async void StopTests()
      {
         _selfTestProcedure.Updated -= _selfTestProcedure_SelfTestUpdated;
         _selfTestProcedure.SubscribeToParameters();

         // A test started from this dialog is ended by writing 1 to the next-test register, and
         // the write is awaited only when online. Otherwise, in PendingState, ActiveState or
         // UnavailableState, values are reloaded from the device.
         if (_isTestStarted && _context.IsConnected)
         {
            _nextRegister.Value = 1d;
            if (_context.IsOnline)
            {
               await _context.WriteValuesAsync(new Register[] { _nextRegister });
            }
            _isTestStarted = false;
         }
         else if (!(_state is RunningState) && !(_state is StartState) && !(_state is CompletedState))
         {
            _context.ReloadValues();
         }

         // Closes the dialog through the messenger. The writing-state handler is removed last.
         Messenger.Default.Send(new NotificationMessage(string.Empty), MessageToken.CloseDialog);
         IsVisible = false;
         _context.OnWritingValuesChanged -= _context_OnWritingValuesChanged;
      }

      private void SubmitAnswer()
      {
         // Disables the answer items until ActiveState enables them again on the next Test
         // snapshot.
         AnswerItemEnabled = false;
         SendAnswer();
      }

      /// <summary>
      /// Allowed only while the question is visible (which also needs the context online), an
      /// answer is selected, and it is not the first item.
      /// </summary>
      private bool CanSubmitAnswer()
      {
         if (this.IsQuestionVisible)
         {
            return (this.SelectedAnswer != null && this.AnswerItems[0] != this.SelectedAnswer);
         }
         return false;
      }

      #endregion Methods
   }
}
