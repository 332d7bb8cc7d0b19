/*
 * Runs a self-test dialog for a connected unit. A nested service looks up the self-test registers
 * once from the current project and watches several of them for value changes. On each change it
 * reads one consistent snapshot of the test on a background task. The view model takes that
 * snapshot on the dispatcher, unpacks the 2-bit step results into the dialog rows and the report
 * rows, and passes it to the current view state. The view states form a small state machine: they
 * set button texts and visibility, switch state as the step index and result count change, and
 * decide whether the main command starts or aborts the test. Answers are written back as a
 * register value, reports are saved as PDF or semicolon CSV, and closing detaches every handler
 * and may abort the test or disconnect.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Accessors;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
// using Ixnemex.Best.Common.Threading; (no such namespace in this version)
// using Ixnemex.Best.Common.Transactions; (no such namespace in this version)
using Ixnemex.Best.Zalmefen.LHV5E7E.Properties;
using Ixnemex.Common.Extensions;
using Ixnemex.Common.Logging;
using Ixnemex.Core.Models;
using Microsoft.Extensions.Logging;
using Microsoft.Reporting.WebForms;
using WebResources = Ixnemex.Best.Zalmefen.LHV5E7E.Properties.Resources;

namespace Ixnemex.Best.Zalmefen.LHV5E7E.SelfTest
{
	/// <summary>
    /// Handles answers from each step (response structure: unit application HELi_87 - User Defined Structures.cs -  ) and displays status the test by the names of the tests and the test result.
    /// </summary>
    /// <returns>
    /// <para>Id:           102618 - Self Test, v15 and later versions</para> 
    /// <para>Title:        Self Test - Dialog</para>
    /// <para>Role:         ProductController</para>
    /// <para>Description:  Self test constructor, commands and variables. 
    ///                     Handles answers from each step and displays status of the test by the names of the tests and the test result.
    ///                     </para>
    /// <para>Case 17574:   Test label "Test x av 75" is always the same at leads to some confusion when having a test with more steps than 75</para>
    /// </returns>
	public class SelfTestDialogViewModel : ViewModelBase
	{
        #region SelfTestUpdatedEventArgs

        /// <summary>
        /// Tells the listener which kind of register change raised SelfTestUpdated. The four static
        /// instances are shared, one per token, so raising an event creates no new object. Event
        /// has a private setter, so only the object initializers in this class set it, and the
        /// handler in the view model tests args.Event to decide what to refresh.
        /// </summary>
        public class SelfTestUpdatedEventArgs : EventArgs
        {
            #region enum

            /// <summary>
            /// Test comes from a step-index change and from ForceUpdate, and it is the only token
            /// that drives the view-state machine. Result comes from the three result words and the
            /// last-run time register. TestCasePct comes from TestStepProgress and moves the
            /// progress bar. TestProgressPct comes from TestStepProgressPct and only refreshes the
            /// result rows.
            /// </summary>
            public enum EventToken
            {
                Test,
                Result,
                TestCasePct,
                TestProgressPct
            }

            public static SelfTestUpdatedEventArgs ResultEvent = new SelfTestUpdatedEventArgs { @Event = EventToken.Result };
            public static SelfTestUpdatedEventArgs TestEvent = new SelfTestUpdatedEventArgs { @Event = EventToken.Test };
            public static SelfTestUpdatedEventArgs TestCasePctEvent = new SelfTestUpdatedEventArgs { @Event = EventToken.TestCasePct };
            public static SelfTestUpdatedEventArgs TestProgressPctEvent = new SelfTestUpdatedEventArgs { @Event = EventToken.TestProgressPct };

            public EventToken Event { get; private set; }

            #endregion enum
        }

        #endregion SelfTestUpdatedEventArgs

        #region SelfTestService

        /// <summary>
        /// Service class to handle connection to the unit all parameter in the self test function.
        /// </summary>
        /// <returns>
        /// <para>Title:        Service class to handle connection to the unit all parameter in the self test function.</para>
        /// <para>Role:         ProductoController</para>
        /// <para>Description:  Service class to handle connection to the unit all parameter in the self test function.</para>
        /// </returns>
        private class SelfTestService
        {
            private const string UserRegisterPrefix = "_USER.";

            /// <summary>
            /// Each handle is looked up once in the constructor, by name, from the project current
            /// at that moment. All the M_UnitRegister handles, the refrigerant handle and the
            /// variant handle are read again from the device in GetSelfTestState. NoOfSelfTests and
            /// TestStepProgress are used with whatever value they already hold.
            /// </summary>
            private readonly ParameterNumeric TestIndexParameter;
            private readonly ParameterNumeric SelectTestParameter;
            private readonly ParameterNumeric TestQuestionParameter;
            private readonly ParameterNumeric TestResult1Parameter;
            private readonly ParameterNumeric TestResult2Parameter;
            private readonly ParameterNumeric TestResult3Parameter;
            private readonly ParameterNumeric LastRunTime_LoUtcRegParameter;
            private readonly ParameterNumeric QuestionActiveParameter;
            private readonly ParameterNumeric CurrentTestProgressStatusParameter;
            private readonly ParameterNumeric TheCurrRefrigerantParameter;
            private readonly ParameterNumeric ProductTypeRegParameter;
            private readonly ParameterNumeric NoOfSelfTestsParameter;
            private readonly ParameterNumeric TestStepProgressParameter;
            private readonly ParameterNumeric TestStepProgressPctParameter;
            /// <summary>
            /// Both flags are worked out once from UnitAppVersion in the constructor and do not
            /// follow later changes to that parameter.
            /// </summary>
            private readonly bool isVersion4110;
            private readonly bool isVersion5;
            private readonly IProjectContextProvider projectContextProvider;
            /// <summary>
            /// This is a snapshot of register 782 taken when the service is built. It picks the
            /// initial view state and is not updated afterwards.
            /// </summary>
            private bool _isUnitRunning = false;

            public SelfTestService(IProjectContextProvider projectContextProvider)
            {
                // A null provider throws here, before any register is looked up.
                this.projectContextProvider = projectContextProvider ?? throw new ArgumentNullException(nameof(projectContextProvider));
                var project = ProjectContext.CurrentProject;

                TestIndexParameter = project.GetParameter<ParameterNumeric>("M_UnitRegister[651]");
                SelectTestParameter = project.GetParameter<ParameterNumeric>("M_UnitRegister[677]");
                TestQuestionParameter = project.GetParameter<ParameterNumeric>("M_UnitRegister[693]");
                TestResult1Parameter = project.GetParameter<ParameterNumeric>("M_UnitRegister[709]");
                TestResult2Parameter = project.GetParameter<ParameterNumeric>("M_UnitRegister[710]");
                TestResult3Parameter = project.GetParameter<ParameterNumeric>("M_UnitRegister[711]");
                LastRunTime_LoUtcRegParameter = project.GetParameter<ParameterNumeric>("M_UnitRegister[604]");
                QuestionActiveParameter = project.GetParameter<ParameterNumeric>("M_UnitRegister[605]");
                CurrentTestProgressStatusParameter = project.GetParameter<ParameterNumeric>("M_UnitRegister[606]");
                TheCurrRefrigerantParameter = project.GetParameter<ParameterNumeric>("TheCurrRefrigerant");
                ProductTypeRegParameter = project.GetParameter<ParameterNumeric>("TheDevAppVariant");
                NoOfSelfTestsParameter = project.GetParameter<ParameterNumeric>(nameof(ParameterId.NoOfSelfTests));
                TestStepProgressParameter = project.GetParameter<ParameterNumeric>("TestStepProgress");
                TestStepProgressPctParameter = project.GetParameter<ParameterNumeric>("TestStepProgressPct");

                var versParameter = project.GetParameter<ParameterText>("UnitAppVersion");
                // The check compares the exact text. A null value counts as empty and gives false,
                // and a text such as "4.11.0" without the leading zero does not match.
                isVersion4110 = (versParameter.ActualValue ?? string.Empty) == "04.11.0";

                if (!string.IsNullOrEmpty(versParameter.ActualValue))
                {
                    // The text is parsed with System.Version, so "05.02.1" gives Major 5 and sets
                    // the flag, while "04.11.0" gives Major 4 and leaves it false. An empty or
                    // null value skips parsing and leaves the flag false. Text that Version cannot
                    // parse throws from its constructor, and the exception leaves this
                    // constructor.
                    var version = new Version(versParameter.ActualValueAsString);

                    isVersion5 = version.Major >= 5 ? true : false;
                }

                // Ready to start self test.
                var openCloseParams = project.GetParameter<ParameterNumeric>("M_UnitRegister[782]");
                // The cached ActualValue is read without a device read. A value of exactly 1 marks
                // the unit as running when the dialog opens.
                _isUnitRunning = openCloseParams.ActualValueAsUInt() == 1;

                // These subscriptions are matched one for one by the removals in Shutdown, which
                // the view model calls when it closes. Any handler added here must also be removed
                // there.
                TestIndexParameter.PropertyChanged += TestIndexParameter_PropertyChanged;
                TestResult1Parameter.PropertyChanged += ResultParameter_PropertyChanged;
                TestResult2Parameter.PropertyChanged += ResultParameter_PropertyChanged;
                TestResult3Parameter.PropertyChanged += ResultParameter_PropertyChanged;
                LastRunTime_LoUtcRegParameter.PropertyChanged += ResultParameter_PropertyChanged;
                TestStepProgressParameter.PropertyChanged += TestStepProgressParameter_PropertyChanged;
                TestStepProgressPctParameter.PropertyChanged += TestStepProgressPctParameter_PropertyChanged;
            }

            public event EventHandler<SelfTestUpdatedEventArgs> SelfTestUpdated;

            public bool IsVersion4110 => isVersion4110;

            public bool IsVersion5 => isVersion5;

            public bool IsUnitRunning => _isUnitRunning;

            /// <summary>
            /// The maximum of the step-index parameter serves as the total number of tests, and a
            /// missing maximum gives 0. Only the pre-version-5 label in ViewState.HandleState uses
            /// it.
            /// </summary>
            public int TotalTestCount => (int)TestIndexParameter.MaxValue.GetValueOrDefault();

            /// <summary>
            /// The progress handlers below write these two values from the cached parameter values,
            /// with null becoming 0.0. GetSelfTestState does not change them.
            /// </summary>
            public double TestStepProgress { get; set; }
            public double TestStepProgressPct { get; set; }

            public IProjectContext ProjectContext => projectContextProvider.ProjectContext;

            /// <summary>
            /// The value is copied on every property change of the parameter, but the event is
            /// raised only when ActualValue itself changed. This keeps changes to other properties
            /// from starting a full state read.
            /// </summary>
            private void TestStepProgressParameter_PropertyChanged(object? sender, PropertyChangedEventArgs args)
            {
                // Set Progress bar
                TestStepProgress = TestStepProgressParameter.ActualValue ?? 0.0;
                if (args.PropertyName == nameof(ParameterNumeric.ActualValue))
                    SelfTestUpdated?.Raise(this, SelfTestUpdatedEventArgs.TestCasePctEvent);
            }

            private void TestStepProgressPctParameter_PropertyChanged(object? sender, PropertyChangedEventArgs args)
            {
                TestStepProgressPct = TestStepProgressPctParameter.ActualValue ?? 0.0;
                if (args.PropertyName == nameof(ParameterNumeric.ActualValue))
                    SelfTestUpdated?.Raise(this, SelfTestUpdatedEventArgs.TestProgressPctEvent);
            }

            /// <summary>
            /// Four registers share this handler and all of them raise the same ResultEvent. The
            /// listener therefore cannot tell which result word changed, and it always re-reads the
            /// whole state.
            /// </summary>
            private void ResultParameter_PropertyChanged(object? sender, PropertyChangedEventArgs args)
            {
                if (args.PropertyName == nameof(ParameterNumeric.ActualValue))
                    SelfTestUpdated?.Raise(this, SelfTestUpdatedEventArgs.ResultEvent);
            }

            private void TestIndexParameter_PropertyChanged(object? sender, PropertyChangedEventArgs args)
            {
                if (args.PropertyName == nameof(ParameterNumeric.ActualValue))
                    SelfTestUpdated?.Raise(this, SelfTestUpdatedEventArgs.TestEvent);
            }

            /// <summary>
            /// Return Test Result Name based on the result index.
            /// </summary>
            /// <param name="resultIndex">Result index</param>
            /// <returns>Test Result Name</returns>
            public string GetTestResultName(uint resultIndex)
            {
                // resultIndex is a 2-bit step result, 0 to 3, from SelfTestStateResult, and it
                // indexes the enum names of the first result parameter. An index past the end of
                // that name list gives an empty string instead of throwing, so a missing name
                // shows as a blank cell.
                if (resultIndex >= TestResult1Parameter.Enum.ValueNames.Length)
                    return string.Empty;
                return TestResult1Parameter.Enum.ValueNames[resultIndex].Name;
            }

            /// <summary>
            /// Return Test Result name based on the result index.
            /// </summary>
            /// <param name="resultIndex">Result index</param>
            /// <returns>Test Result Name</returns>
            public string GetTestResult(uint resultIndex)
            {
                // This uses the same enum of the first result parameter as GetTestResultName and
                // returns the same text for the same index. The view model uses this one for the
                // report rows and the other one for the dialog rows.
                if (resultIndex >= TestResult1Parameter.Enum.ValueNames.Length)
                    return string.Empty;

                return TestResult1Parameter.Enum.ValueNames[resultIndex].Name;
            }

            /// <summary>
            /// Gets the self test state.
            /// </summary>
            /// <param name="callbackFunc">Callback receiving the state</param>
            public void GetSelfTestState(Action<TestState> callbackFunc)
            {
                // A null callback does nothing and starts no task.
                if (callbackFunc != null)
                {
                    // The read runs on a thread-pool task, so the callback is called off the UI
                    // thread, and the caller must move any UI work to the dispatcher. The task is
                    // not kept, so an exception inside it ends the task without reaching the
                    // callback.
                    Task.Factory.StartNew(() =>
                    {
                        var projectContext = ProjectContext;

                        // This first refreshes only the step index, so the value captured at the
                        // top of the loop comes straight from the device.
                        // TestStepProgressPctParameter is dropped by the TestStep prefix filter in
                        // UpdateActualValue and is not read.
                        UpdateActualValue(projectContext, TestIndexParameter, TestStepProgressPctParameter);

                        // Polls until the step index reads the same before and after a re-read, so
                        // the state below is built from one consistent step and not from registers
                        // read across a step change. The loop also ends when the device is
                        // disconnected, since no read then takes place.
                        for (; ; )
                        {
                            // This captures the index before the full re-read. The loop compares
                            // it with the index afterwards to find out whether a step change
                            // happened during the read.
                            int testIndex = TestIndexParameter.ActualValueAsInt();
                            UpdateActualValue(
                                ProjectContext,
                                TestIndexParameter,
                                SelectTestParameter,
                                TestQuestionParameter,
                                TestResult1Parameter,
                                TestResult2Parameter,
                                TestResult3Parameter,
                                LastRunTime_LoUtcRegParameter,
                                QuestionActiveParameter,
                                CurrentTestProgressStatusParameter,
                                TheCurrRefrigerantParameter,
                                ProductTypeRegParameter,
                                TestStepProgressPctParameter);
                            if (!projectContext.DeviceManager.IsConnected ||
                                testIndex == TestIndexParameter.ActualValueAsInt())
                                break;
                        }

                        // The result words are read only after the loop has settled, so they
                        // belong to the same step as TestIndex1 below.
                        var TestResult1 = TestResult1Parameter.ActualValueAsUInt();
                        var TestResult2 = TestResult2Parameter.ActualValueAsUInt();
                        var TestResult3 = TestResult3Parameter.ActualValueAsUInt();

                        // Each enum lookup falls back to an empty string when the value has no
                        // name. TestResultCount comes from NoOfSelfTests, which was not in the
                        // read list, so it has its current cached value. A last-run value of 0
                        // counts as "never run" and hides the last-performed date. A null
                        // QuestionActive value compares as false.
                        var state = new TestState
                        {
                            TestResultCount = NoOfSelfTestsParameter.ActualValueAsInt(),
                            TestIndex1 = TestIndexParameter.ActualValueAsInt(),
                            TestProgressPct = TestStepProgressPctParameter.ActualValueAsInt(),
                            CurrentTestName = SelectTestParameter.Enum.GetName((double)SelectTestParameter.ActualValueAsInt(), string.Empty),
                            CurrentQuestion = TestQuestionParameter.Enum.GetName((double)TestQuestionParameter.ActualValueAsInt(), string.Empty),
                            TestResult1 = TestResult1,
                            TestResult2 = TestResult2,
                            TestResult3 = TestResult3,

                            DoneTime = FindDate(LastRunTime_LoUtcRegParameter.ActualValueAsInt()),
                            IsTestLastPerformedVisible = LastRunTime_LoUtcRegParameter.ActualValueAsInt() != 0,
                            IsQuestionVisible = QuestionActiveParameter.ActualValue > 0,
                            Status = CurrentTestProgressStatusParameter.Enum.GetName(CurrentTestProgressStatusParameter.ActualValue ?? 0.0, string.Empty),
                            RefrigerantLabel = TheCurrRefrigerantParameter.Name,
                            Refrigerant = TheCurrRefrigerantParameter.Enum.GetName(TheCurrRefrigerantParameter.ActualValue ?? 0.0, string.Empty),
                            ModelCodeLabel = ProductTypeRegParameter.Name,
                            ModelCode = ProductTypeRegParameter.Enum.GetName(ProductTypeRegParameter.ActualValue ?? 0.0, string.Empty),
                            IsVer5 = IsVersion5
                        };

                        // The callback runs on the task's thread with the finished snapshot.
                        callbackFunc(state);
                    });
                }
            }

            /// <summary>
            /// Helper function to get actual value of a self test step result.
            /// </summary>
            /// <param name="state">Self test state</param>
            /// <param name="result">The raw value, 2 bits per result, 16 results per word</param>
            /// <returns>Calculated result word.</returns>
            private uint SelfTestStepCalcActualValue(uint state, uint result)
            {
                // Shift binds tighter than &, so this tests whether the top two bits of result are
                // both set. For example, 0xC0000000 gives 3 and is visible, and 0x40000000 gives 1
                // and is not.
                var actualVisible = (result >> 30 & 3) == 3;

                // The state word is returned unchanged unless the unit is on version 04.11.0 and
                // both top bits of result are set. Only then is the fixed mask ORed in.
                if (!isVersion4110 || !actualVisible)
                    return state;

                return state | 0x0C00C000;
            }

            /// <summary>
            /// Converts a DOS date/time value to a DateTime.
            /// </summary>
            /// <param name="dosValue">Dos Value</param>
            /// <returns>DateTime</returns>
            private DateTime FindDate(int dosValue)
            {
                // The input packs a date in the high 16 bits and a time in the low 16 bits, in the
                // DOS layout. For example, high 0x586F gives day 15, month 3 and year 44 + 1980 =
                // 2024. Low 21444 gives hour 10, minute 30 and a 5-bit field of 4, which is used
                // as the seconds value as it stands.
                var high = (dosValue >> 16) & 0xFFFF;
                var low = (dosValue >> 0) & 0xFFFF;

                // A day or month field of 0 is raised to 1, so an all-zero high word becomes 1
                // January 1980 instead of throwing.
                var day = Math.Max(high & 0x1F, 1);
                var month = Math.Max((high & 0x1E0) >> 5, 1);
                var year = ((high & 0xFE00) >> 9) + 1980;

                var seconds = low & 0x1F;
                var minutes = (low & 0x7E0) >> 5;
                var hours = (low & 0xF800) >> 11;

                // A combination DateTime rejects, such as month 13, day 31 in a 30-day month or
                // hour 25, throws here. The exception is caught and the current local time is
                // returned instead.
                try
                {
                    return new DateTime(year, month, day, hours, minutes, seconds);
                }
                catch { };

                return DateTime.Now;
            }

            /// <summary>
            /// Update ProjectContext ActualValue after transactions.
            /// </summary>
            /// <param name="projectContext">ProjectContext</param>
            /// <param name="parameters">The Parameters</param>
            public static void UpdateActualValue(IProjectContext projectContext, params Parameter[] parameters)
            {
                // Parameters are mapped to registers by Id. Any parameter whose Id begins with
                // "TestStep" is left out, so it is never read from the device by this overload.
                var registerIds = parameters.Where(p => !p.Id.StartsWith("TestStep")).Select(p => p.Id);
                // Only registers whose Id matches one of the parameter Ids are kept. A parameter
                // without a register of the same Id is skipped without notice.
                var registers = projectContext.CurrentProject.Registers.Where(r => registerIds.Contains(r.Id)).ToArray();
                UpdateActualValue(projectContext, registers);
            }

            /// <summary>
            /// Update ProjectContext ActualValue after transactions.
            /// </summary>
            /// <param name="projectContext">ProjectContext</param>
            /// <param name="registers">The Registers</param>
            public static void UpdateActualValue(IProjectContext projectContext, params Register[] registers)
            {
                // When no device is connected nothing is read and every cached value stays as it
                // is. GetSelfTestState's polling loop relies on this to stop.
                if (projectContext.DeviceManager.IsConnected)
                {
                    // All requested registers are fetched in one batched read, and the reply is
                    // matched back to each register by its Id.
                    var response = projectContext.DeviceManager.ReadValues(registers.Select(r => r.Id), true);
                    foreach (var register in registers)
                    {
                        var registerResponse = response.FirstOrDefault(kvp => kvp.Key.Equals(register.Id));
                        // Only numeric registers that received a double are updated. A missing key
                        // gives a default pair with a null Value, which fails the pattern, so that
                        // register keeps its old value.
                        if (registerResponse.Value is double value)
                        {
                            var _register = register as RegisterNumeric;

                            if (_register is not null)
                            {
                                _register.ActualValue = value;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Force SelfTestUpdated event.
            /// </summary>
            public void ForceUpdate()
            {
                // This raises TestEvent without any register change. The listener then does a full
                // read and runs the view state's HandleState, which is how the dialog fills itself
                // right after construction.
                SelfTestUpdated?.Raise(this, SelfTestUpdatedEventArgs.TestEvent);
            }

            /// <summary>
            /// Used when this module shutdown to avoid memory leaks.
            /// </summary>
            public void Shutdown()
            {
                // The handlers are removed in the same set in which the constructor added them, so
                // the project's parameters no longer hold this service through its delegates.
                TestIndexParameter.PropertyChanged -= TestIndexParameter_PropertyChanged;
                TestResult1Parameter.PropertyChanged -= ResultParameter_PropertyChanged;
                TestResult2Parameter.PropertyChanged -= ResultParameter_PropertyChanged;
                TestResult3Parameter.PropertyChanged -= ResultParameter_PropertyChanged;
                LastRunTime_LoUtcRegParameter.PropertyChanged -= ResultParameter_PropertyChanged;
                TestStepProgressParameter.PropertyChanged -= TestStepProgressParameter_PropertyChanged;
                TestStepProgressPctParameter.PropertyChanged -= TestStepProgressPctParameter_PropertyChanged;
            }

            /// <summary>
            /// Self test state read from the unit.
            /// </summary>
            public class TestState
            {
                /// <summary>
                /// Test Result Count.
                /// </summary>
                /// <returns>Integer</returns>
                public int TestResultCount { get; set; }

                /// <summary>
                /// Test Index 1.
                /// </summary>
                /// <returns>Integer</returns>
                public int TestIndex1 { get; set; }

                /// <summary>
                /// Test Progress Pct.
                /// </summary>
                /// <returns>Integer</returns>
                public int TestProgressPct { get; set; }

                /// <summary>
                /// Current Test Name.
                /// </summary>
                /// <returns>String</returns>
                public string CurrentTestName { get; set; }

                /// <summary>
                /// Current Question.
                /// </summary>
                /// <returns>String</returns>
                public string CurrentQuestion { get; set; }

                /// <summary>
                /// Test Result 1.
                /// </summary>
                /// <returns>UInt32</returns>
                public uint TestResult1 { get; set; }

                /// <summary>
                /// Test Result 2.
                /// </summary>
                /// <returns>UInt32</returns>
                public uint TestResult2 { get; set; }

                /// <summary>
                /// Test Result 3.
                /// </summary>
                /// <returns>UInt32</returns>
                public uint TestResult3 { get; set; }

                /// <summary>
                /// Done Time.
                /// </summary>
                /// <returns>DateTime</returns>
                public DateTime DoneTime { get; set; }

                /// <summary>
                /// Is Test Last Performed Visible.
                /// </summary>
                /// <returns>Bool</returns>
                public bool IsTestLastPerformedVisible { get; set; }

                /// <summary>
                /// Is Question Visible.
                /// </summary>
                /// <returns>Bool</returns>
                public bool IsQuestionVisible { get; set; }

                /// <summary>
                /// Status.
                /// </summary>
                /// <returns>String</returns>
                public string Status { get; set; }

                /// <summary>
                /// Refrigerant Label.
                /// </summary>
                /// <returns>String</returns>
                public string RefrigerantLabel { get; set; }

                /// <summary>
                /// Refrigerant.
                /// </summary>
                /// <returns>String</returns>
                public string Refrigerant { get; set; }

                /// <summary>
                /// Model Code Label.
                /// </summary>
                /// <returns>String</returns>
                public string ModelCodeLabel { get; set; }

                /// <summary>
                /// Model Code.
                /// </summary>
                /// <returns>String</returns>
                public string ModelCode { get; set; }

                /// <summary>
                /// Is Version 5.
                /// </summary>
                /// <returns>Bool</returns>
                public bool IsVer5 { get; set; }
            }
        }

        #endregion SelfTestService

        #region data_decl

        /// <summary>
        /// The separator joins CSV columns. Values are written as they are, without quoting.
        /// </summary>
        private const string CsvSeparator = ";";

        [SuppressMessage("Sonar Code Smell", "S4487:Unread \"private\" fields should be removed", Justification = $"{nameof(logger)} is used in sonar.")]
        private readonly ILogger logger = ApplicationLogging.CreateLogger<SelfTestDialogViewModel>();

        /// <summary>
        /// The view model creates this service in its constructor and owns it. It unsubscribes from
        /// the service and calls Shutdown in CommandClose_ExecutedAsync.
        /// </summary>
        private readonly SelfTestService SelfTestOM;

        private readonly IProject project;

        /// <summary>
        /// These three registers are the only values the dialog writes to the unit: start self
        /// test, abort through OpenCloseUnit, and the user's answer. Their pending user values are
        /// cleared in ProjectContext_WriteStatusChanged.
        /// </summary>
        private readonly RegisterNumeric cleanSelfTestResultRegister;
        private readonly RegisterNumeric requestRegister;
        private readonly RegisterNumeric userAnswerRegister;

        /// <summary>
        /// The enum names of this parameter fill AnswerItems in order. The position of the chosen
        /// item is what AnswereInput writes to userAnswerRegister.
        /// </summary>
        private readonly ParameterNumeric selectTestParameter;

        private readonly IProjectContextProvider projectContextProvider;
        private readonly IExtensionManager extensionManager;

        private bool _isReportCommandVisible;
        private bool _isReportCommandEnabled;
        private string _commandText;
        private bool _isCommandVisible;
        private bool _isCommandEnabled;
        /// <summary>
        /// Set from each snapshot's step index in ViewState.HandleState.
        /// </summary>
        private int currentTestIndex;
        private string _startOnControllerText;
        /// <summary>
        /// This field is static, so every instance of the dialog view model shares it. The
        /// constructor sets it to true and closing sets it to false.
        /// </summary>
        private static bool s_isVisible = false;
        private ObservableCollection<AnswerItemViewModel> _answerItems;
        private ObservableCollection<SelftestResultViewModel> _items;
        private string _title;
        private bool _startOnControllerTextVisible;
        private RelayCommand _reportCommand;
        private RelayCommand _commandClose;
        private RelayCommand _Command;
        private bool _isQuestionVisible = false;
        private bool _isStepsAndQuestionVisible = false;
        private string _testLabel;
        private string _testResult;
        private string _testStatus;
        private string _testName;
        private bool _isTestResultVisible;
        private string _question;
        private string _ModelCodeLabel;
        private string _ModelCode;
        private string _RefrigerantLabel;
        private string _Refrigerant;
        private bool _IsTestOtherVisible;
        private AnswerItemViewModel selectedAnswer;

        private bool _answerItemEnabled;
        private bool _hasNoResults;
        private int _progressValue;
        private int _progressMax;
        private bool _isProgressVisible;
        private RelayCommand _cmdSelfTestSubmit;

        /// <summary>
        /// Set only when IdleState starts a test from this dialog. On close it makes the dialog
        /// write an abort request instead of taking the disconnect branch, and it is cleared after
        /// that write.
        /// </summary>
        private bool isSelfTestTransferringAll;

        /// <summary>
        /// This row is always Items[0]. Its Result holds the formatted done time, or an empty
        /// string while no last run is known, and the report reads the same text.
        /// </summary>
        private SelftestResultViewModel lastTestResultViewModel;

        #endregion data_decl

        #region ctor / init

        public SelfTestDialogViewModel(
            IProjectContextProvider projContextProvider,
            IExtensionManager extensionManager)
        {
            // The collections must exist before rows are added below, because the constructor
            // fills them itself.
            Items = [];
            AnswerItems = [];

            project = projContextProvider.ProjectContext.CurrentProject;
            projectContextProvider = projContextProvider;
            this.extensionManager = extensionManager;

            SelfTestOM = new SelfTestService(projContextProvider);

            ProgressMax = 100;

            // Because this row comes first, step i (counted from 0) lives at Items[i + 1], while
            // the matching report row is actions.Results[i] with no offset.
            lastTestResultViewModel = new SelftestResultViewModel
            {
                StepNr = string.Empty,
                Name = WebResources.SelfTestLastPerformed,
                Result = string.Empty
            };
            Items.Add(lastTestResultViewModel);

            // The version 04.11.0 check wins over the running flag. A unit on that version starts
            // in Version4110State even if it is running, and only otherwise does a running unit
            // get UnitRunningState, with IdleState as the fallback.
            if (SelfTestOM.IsVersion4110)
                selfState = new Version4110State(this);
            else if (SelfTestOM.IsUnitRunning)
                selfState = new UnitRunningState(this);
            else
                selfState = new IdleState(this);

            // Removed again at the end of CommandClose_ExecutedAsync.
            ProjectContext.WriteStatusChanged += ProjectContext_WriteStatusChanged;

            // Initialize variables

            Title = WebResources.TitleSelfTestDialog;

            cleanSelfTestResultRegister = project.GetRegister<RegisterNumeric>(nameof(RegisterId.CleanSelfTestResult));

            requestRegister = project.GetRegister<RegisterNumeric>(nameof(RegisterId.OpenCloseUnit));

            userAnswerRegister = project.GetRegister<RegisterNumeric>(nameof(RegisterId.UnitControllerStateInSelfTest));

            selectTestParameter = project.GetParameter<ParameterNumeric>(nameof(ParameterId.UnitControllerStateInSelfTest));

            // A missing NoOfSelfTests value counts as 0, which leaves only the last-performed row
            // and no report rows.
            double NoOfSelfTestsParameterActualValue = project.GetParameter<ParameterNumeric>(nameof(ParameterId.NoOfSelfTests)).ActualValue ?? 0.0;
            var SelfTestAnswersParameter = project.GetParameter<ParameterNumeric>(nameof(ParameterId.SelfTestAnswers));

            // Example with NoOfSelfTests = 3: rows with StepNr "1", "2" and "3" go to Items[1..3]
            // and actions.Results[0..2]. Their names come from enum names 1 to 3 of
            // SelfTestAnswers, so name 0 is never used for a step.
            for (int i = 0; i < NoOfSelfTestsParameterActualValue; i++)
            {
                var item = new SelftestResultViewModel();
                item.StepNr = (i + 1).ToString();
                // A step past the end of the enum names gets an empty name instead of throwing.
                item.Name = i + 1 < SelfTestAnswersParameter.Enum.ValueNames.Length ? SelfTestAnswersParameter.Enum.ValueNames[i + 1].Name : string.Empty;
                Items.Add(item);

                var a_item = new StepResult
                {
                    StepNr = (i + 1).ToString(),
                    StepName = item.Name,
                };
                actions.Results.Add(a_item);
            }

            // Answers are added in enum order, so an item's position matches its index in the enum
            // names. CmdSelfTestSubmit_CanExecute treats the first item as "nothing chosen".
            foreach (var answer in selectTestParameter.Enum.ValueNames)
            {
                AnswerItems.Add(new AnswerItemViewModel { Value = answer.Name });
            }

            // The subscription must come before ForceUpdate, or the first event would go unheard.
            // ForceUpdate starts the first background read so the dialog fills without waiting for
            // a register change. The result arrives later through the dispatcher.
            SelfTestOM.SelfTestUpdated += SelfTestOM_SelfTestUpdated;
            SelfTestOM.ForceUpdate();

            // The commands are created after the initial view state. This is why the
            // IsCommandEnabled setter uses Command?, since the state constructors set that
            // property while Command is still null. The SelectedAnswer and AnswerItemEnabled
            // setters call CmdSelfTestSubmit without a null check, and only HandleState sets them,
            // so it must exist before the first dispatched update runs.
            Command = new RelayCommand(() => selfState.Command_Executed(this), () => IsCommandEnabled && ProjectContext.IsLiveLogging);
            ReportCommand = new RelayCommand(ReportCommand_Executed);
            CommandClose = new RelayCommand(CommandClose_ExecutedAsync);
            CmdSelfTestSubmit = new RelayCommand(CmdSelfTestSubmit_Executed, CmdSelfTestSubmit_CanExecute);
            // The value set here replaces the one the initial view state chose, and the next line
            // sets it to false while the unit is not connected. Command can also run only during
            // live logging, whatever this flag says.
            IsCommandEnabled = true;

            if (!ProjectContext.IsConnected)
            {
                IsCommandEnabled = false;
            }

            // The static flag is raised only after construction has finished.
            IsVisible = true;
        }

        #endregion ctor / init

        protected IProjectContext ProjectContext => projectContextProvider.ProjectContext;

        /// <summary>
        /// Gets or sets it if is visible.
        /// </summary>
        /// <returns>Boolean</returns>
        public static bool IsVisible { get => s_isVisible; set => s_isVisible = value; }

        /// <summary>
        /// Gets or sets it AnswerItems.
        /// </summary>
        /// <returns>An AnswerItemViewModel</returns>
        public ObservableCollection<AnswerItemViewModel> AnswerItems { get => _answerItems; set => _answerItems = value; }

        /// <summary>
        /// Gets or sets it Items.
        /// </summary>
        /// <returns>An SelftestResultViewModel</returns>
        public ObservableCollection<SelftestResultViewModel> Items { get => _items; set => _items = value; }

        /// <summary>
        /// Gets or sets Title.
        /// </summary>
        /// <returns>String</returns>
        public string Title { get => _title; set => _title = value; }

        /// <summary>
        /// Gets or sets IsReportCommandVisible.
        /// </summary>
        /// <returns>Boolean</returns>
        public bool IsReportCommandVisible { get => _isReportCommandVisible; set => SetProperty(ref _isReportCommandVisible, value); }

        /// <summary>
        /// Gets or sets IsReportCommandEnabled.
        /// </summary>
        /// <returns>Boolean</returns>
        public bool IsReportCommandEnabled { get => _isReportCommandEnabled; set => SetProperty(ref _isReportCommandEnabled, value); }

        /// <summary>
        /// Gets or sets CommandText.
        /// </summary>
        /// <returns>String</returns>
        public string CommandText { get => _commandText; set => SetProperty(ref _commandText, value); }

        /// <summary>
        /// Gets or sets IsCommandVisible.
        /// </summary>
        /// <returns>Boolean</returns>
        public bool IsCommandVisible { get => _isCommandVisible; set => SetProperty(ref _isCommandVisible, value); }

        /// <summary>
        /// Gets or sets IsCommandEnabled.
        /// </summary>
        /// <returns>Boolean</returns>
        public bool IsCommandEnabled { get => _isCommandEnabled; set { if (SetProperty(ref _isCommandEnabled, value)) Command?.NotifyCanExecuteChanged(); } }

        /// <summary>
        /// Gets or sets StartOnControllerTextVisible.
        /// </summary>
        /// <returns>Boolean</returns>
        public bool StartOnControllerTextVisible { get => _startOnControllerTextVisible; set => SetProperty(ref _startOnControllerTextVisible, value); }

        /// <summary>
        /// Gets or sets ReportCommand.
        /// </summary>
        /// <returns>An ICommand RelayCommand</returns>
        public RelayCommand ReportCommand { get => _reportCommand; protected set => _reportCommand = value; }

        /// <summary>
        /// Gets or sets CommandClose.
        /// </summary>
        /// <returns>An ICommand RelayCommand</returns>
        public RelayCommand CommandClose { get => _commandClose; protected set => _commandClose = value; }

        /// <summary>
        /// Gets or sets Command.
        /// </summary>
        /// <returns>An ICommand RelayCommand</returns>
        public RelayCommand Command { get => _Command; protected set => _Command = value; }

        /// <summary>
        /// Gets or sets IsQuestionVisible.
        /// </summary>
        /// <returns>Boolean</returns>
        public bool IsQuestionVisible
        {
            // The stored flag shows only during live logging, and it reads false otherwise
            // whatever was set. The setter raises PropertyChanged on every assignment, even when
            // the value did not change.
            get => _isQuestionVisible ? ProjectContext.IsLiveLogging : false;
            set { _isQuestionVisible = value; RaisePropertyChanged(() => IsQuestionVisible); }
        }

        /// <summary>
        /// Gets or sets IsStepsAndQuestionVisible.
        /// </summary>
        /// <returns>Boolean</returns>
        public bool IsStepsAndQuestionVisible
        {
            // Same rule as IsQuestionVisible: the stored flag counts only while live logging is
            // on.
            get => _isStepsAndQuestionVisible ? ProjectContext.IsLiveLogging : false;
            set { _isStepsAndQuestionVisible = value; RaisePropertyChanged(() => IsStepsAndQuestionVisible); }
        }

        /// <summary>
        /// Gets or sets TestLabel.
        /// </summary>
        /// <returns>String</returns>
        public string TestLabel { get => _testLabel; set { _testLabel = value; RaisePropertyChanged(() => TestLabel); } }

        /// <summary>
        /// Gets or sets TestResult.
        /// </summary>
        /// <returns>String</returns>
        public string TestResult { get => _testResult; set { _testResult = value; RaisePropertyChanged(() => TestResult); } }

        /// <summary>
        /// Gets or sets TestStatus.
        /// </summary>
        /// <returns>String</returns>
        public string TestStatus { get => _testStatus; set { _testStatus = value; RaisePropertyChanged(() => TestStatus); } }

        /// <summary>
        /// Gets or sets TestName.
        /// </summary>
        /// <returns>String</returns>
        public string TestName { get => _testName; set { _testName = value; RaisePropertyChanged(() => TestName); } }

        /// <summary>
        /// Gets or sets IsTestResultVisible.
        /// </summary>
        /// <returns>Boolean</returns>
        public bool IsTestResultVisible { get => _isTestResultVisible; set { _isTestResultVisible = value; RaisePropertyChanged(() => IsTestResultVisible); } }

        /// <summary>
        /// Gets or sets StartOnControllerText.
        /// </summary>
        /// <returns>String</returns>
        public string StartOnControllerText { get => _startOnControllerText; set { _startOnControllerText = value; RaisePropertyChanged(() => StartOnControllerText); } }

        /// <summary>
        /// Gets or sets Question.
        /// </summary>
        /// <returns>String</returns>
        public string Question { get => _question; set { _question = value; RaisePropertyChanged(() => Question); } }

        /// <summary>
        /// Gets or sets ModelCodeLabel.
        /// </summary>
        /// <returns>String</returns>
        public string ModelCodeLabel { get => _ModelCodeLabel; set { _ModelCodeLabel = value; RaisePropertyChanged(() => ModelCodeLabel); } }

        /// <summary>
        /// Gets or sets ModelCode.
        /// </summary>
        /// <returns>String</returns>
        public string ModelCode { get => _ModelCode; set { _ModelCode = value; RaisePropertyChanged(() => ModelCode); } }

        /// <summary>
        /// Gets or sets RefrigerantLabel.
        /// </summary>
        /// <returns>String</returns>
        public string RefrigerantLabel { get => _RefrigerantLabel; set { _RefrigerantLabel = value; RaisePropertyChanged(() => RefrigerantLabel); } }

        /// <summary>
        /// Gets or sets Refrigerant.
        /// </summary>
        /// <returns>String</returns>
        public string Refrigerant { get => _Refrigerant; set { _Refrigerant = value; RaisePropertyChanged(() => Refrigerant); } }

        /// <summary>
        /// Gets or sets IsTestOtherVisible.
        /// </summary>
        /// <returns>Boolean</returns>
        public bool IsTestOtherVisible
        {
            // IsTest1Visible is worked out from this field, so the setter raises change notices
            // for both properties, which keeps a binding on either one current.
            get => _IsTestOtherVisible;
            set
            {
                _IsTestOtherVisible = value;
                RaisePropertyChanged(() => IsTestOtherVisible);
                RaisePropertyChanged(() => IsTest1Visible);
            }
        }

        /// <summary>
        /// Gets IsTest1Visible.
        /// </summary>
        /// <returns>Boolean</returns>
        public bool IsTest1Visible => !_IsTestOtherVisible;

        /// <summary>
        /// Gets or sets SelectedAnswer.
        /// </summary>
        /// <returns>An AnswerItemViewModel</returns>
        public AnswerItemViewModel SelectedAnswer { get => selectedAnswer; set { if (SetProperty(ref selectedAnswer, value)) CmdSelfTestSubmit.NotifyCanExecuteChanged(); } }

        /// <summary>
        /// Gets or sets AnswerItemEnabled.
        /// </summary>
        /// <returns>Boolean</returns>
        public bool AnswerItemEnabled { get => _answerItemEnabled; set { if (SetProperty(ref _answerItemEnabled, value)) CmdSelfTestSubmit.NotifyCanExecuteChanged(); } }

        /// <summary>
        /// Gets or sets HasNoResults.
        /// </summary>
        /// <returns>Boolean</returns>
        public bool HasNoResults { get => _hasNoResults; set => SetProperty(ref _hasNoResults, value); }

        /// <summary>
        /// Gets HasResults.
        /// </summary>
        /// <returns>Boolean</returns>
        public bool HasResults => !HasNoResults;

        /// <summary>
        /// Gets or sets ProgressValue.
        /// </summary>
        /// <returns>Int32</returns>
        public int ProgressValue { get => _progressValue; set => SetProperty(ref _progressValue, value); }

        /// <summary>
        /// Gets or sets ProgressMax.
        /// </summary>
        /// <returns>Int32</returns>
        public int ProgressMax { get => _progressMax; set => SetProperty(ref _progressMax, value); }

        /// <summary>
        /// Gets or sets IsProgressVisible.
        /// </summary>
        /// <returns>Boolean</returns>
        public bool IsProgressVisible { get => _isProgressVisible; set => SetProperty(ref _isProgressVisible, value); }

        /// <summary>
        /// Gets or sets CmdSelfTestSubmit.
        /// </summary>
        /// <returns>An ICommand RelayCommand</returns>
        public RelayCommand CmdSelfTestSubmit { get => _cmdSelfTestSubmit; protected set => _cmdSelfTestSubmit = value; }

        /// <summary>
        /// Clears the pending user values of the self test registers when the write status changes.
        /// </summary>
        private void ProjectContext_WriteStatusChanged(object? sender, WritingValuesEventArgs e)
        {
            // Any sub-state other than the default clears the pending user values of all three
            // self-test registers, so none of them still holds a value left from an earlier
            // command.
            if (e.SubState != default(WritingState))
            {
                cleanSelfTestResultRegister.UserValue = null;
                requestRegister.UserValue = null;
                userAnswerRegister.UserValue = null;
            }
        }

        private void CmdSelfTestSubmit_Executed()
        {
            // The answer input is disabled first, which makes CmdSelfTestSubmit unable to execute
            // until TestInProgressState.HandleState enables it again on the next step update. A
            // second press cannot send the answer twice.
            AnswerItemEnabled = false;
            AnswereInput();
        }

        /// <summary>
        /// Handle self test updated.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="args">SelfTestUpdatedEventArgs</param>
        private void SelfTestOM_SelfTestUpdated(object? sender, SelfTestUpdatedEventArgs args)
        {
            // Every event, whatever its token, starts a full background read. The snapshot then
            // goes to the UI thread, because GetSelfTestState calls back from a thread-pool task.
            SelfTestOM.GetSelfTestState(state =>
            {
                ApplicationHelper.InvokeOnDispatcher(() =>
                {
                    // The result rows are refreshed for every token, so Result and TestProgressPct
                    // events change only these rows.
                    SelfTestStateResult(state);  // Handle result

                    // Only Test events run the view state's HandleState, which may switch
                    // selfState. A TestCasePct event moves the progress bar from the service's
                    // cached TestStepProgress rather than from the snapshot.
                    if (args.Event == SelfTestUpdatedEventArgs.EventToken.Test)
                    {
                        // Init buttons and progress bar for new test
                        selfState.HandleState(this, state);
                    }
                    else if (args.Event == SelfTestUpdatedEventArgs.EventToken.TestCasePct)
                    {
                        // Set Nr. of steps, begin and end of progress bar
                        ProgressValue = (int)SelfTestOM.TestStepProgress;
                    }
                });
            });
        }

        /// <summary>
        /// Set visibility for test results.
        /// </summary>
        /// <param name="state">TestState</param>
        private void SelfTestStateResult(SelfTestService.TestState state)
        {
            // Each step has a 2-bit result, 16 steps to a 32-bit word. Example with TestResult1 =
            // 0x24: step 0 gives 0x24 & 3 = 0, step 1 gives (0x24 >> 2) & 3 = 1 and step 2 gives
            // (0x24 >> 4) & 3 = 2. This relies on Items and actions.Results holding at least
            // TestResultCount step rows, which the constructor builds from the same NoOfSelfTests
            // parameter.
            for (int i = 0; i < state.TestResultCount; i++)
            {
                var result = 0u;

                // Steps 0 to 15 read TestResult1, 16 to 31 read TestResult2 and 32 to 47 read
                // TestResult3. For example, step 17 uses TestResult2 shifted by 2. A step of 48 or
                // more keeps result 0.
                if (i < 16)
                {
                    result = state.TestResult1 >> i * 2;
                }
                else if (i < 32)
                {
                    result = state.TestResult2 >> (i - 16) * 2;
                }
                else if (i < 48)
                {
                    result = state.TestResult3 >> (i - 32) * 2;
                }

                result &= 3;
                // The offset of one skips the last-performed row at Items[0], while the report
                // rows have no such row.
                Items[i + 1].Result = SelfTestOM.GetTestResultName(result);

                actions.Results[i].Result = SelfTestOM.GetTestResult(result);
            }
        }

        /// <summary>
        /// Commands Executed.
        /// </summary>
        private void ReportCommand_Executed()
        {
            // The PDF filter comes first in the filter string, so the dialog opens with it
            // preselected. The prompt asks before an existing file is overwritten.
            var saveFileDialog = new System.Windows.Forms.SaveFileDialog
            {
                Title = WebResources.SelfTestSaveTitle,
                Filter = string.Concat(WebResources.SelfTestSaveFilterPDF, WebResources.SeftTestReportPdfFileExtension, WebResources.SelfTestSaveFilterCSV, WebResources.SeftTestReportCsvFileExtension),
                FileName = GetFilename(),
                FilterIndex = 1,
                CheckPathExists = true,
                OverwritePrompt = true
            };

            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string str;

                var parameters = new List<ReportParameter>();
                var keyPairs = new List<(string, string)>();

                // Each step uses null-conditional access, so a missing project or unit-id
                // parameter leads to an empty text in the title instead of an exception.
                var p = (ProjectContext?.CurrentProject?.Parameters.FirstOrDefault(param => param.Id == nameof(ParameterId.UserAdminUnitIdText)));

                str = string.Format(WebResources.SelfTestReportTitleFormatString, p?.ActualValueAsString ?? string.Empty);
                parameters.Add(new ReportParameter("TestName", str));
                // The title and last-run lines carry an empty second value, so the CSV writes them
                // as one column.
                keyPairs.Add((str, string.Empty));

                // This reuses the text shown in the dialog's first row, which is empty while no
                // last run is known.
                str = string.Format(WebResources.TwoStringFormat, WebResources.SelfTestLastPerformed, lastTestResultViewModel.Result);
                parameters.Add(new ReportParameter("TestRun", str));
                keyPairs.Add((str, string.Empty));

                // Each parameter adds a label and value pair to the RDLC parameters and a matching
                // pair to the CSV lines. A value with no enum name becomes an empty string.
                var modelIdParameter = project.GetParameter<ParameterNumeric>("TheDevAppVariant");
                parameters.Add(new ReportParameter("DevAppVariantLabel", modelIdParameter.Name));
                str = modelIdParameter.Enum.GetName(modelIdParameter.ActualValue ?? 0.0, string.Empty);
                parameters.Add(new ReportParameter("DevAppVariant", str));
                keyPairs.Add((modelIdParameter.Name, str));

                var currRefrigerantParameter = project.GetParameter<ParameterNumeric>("TheCurrRefrigerant");
                parameters.Add(new ReportParameter("CurrRefrigerantLabel", currRefrigerantParameter.Name));
                str = currRefrigerantParameter.Enum.GetName(currRefrigerantParameter.ActualValue ?? 0.0, string.Empty);
                parameters.Add(new ReportParameter("CurrRefrigerant", str));
                keyPairs.Add((currRefrigerantParameter.Name, str));

                var unitAppVersionParameter = project.GetParameter<ParameterText>("UnitAppVersion");
                parameters.Add(new ReportParameter("UnitAppVersionLabel", unitAppVersionParameter.Name));
                str = unitAppVersionParameter.ActualValue;
                parameters.Add(new ReportParameter("UnitAppVersion", str));
                keyPairs.Add((unitAppVersionParameter.Name, str));

                var devAppVersionParameter = project.GetParameter<ParameterText>("DevAppVersion");
                parameters.Add(new ReportParameter("DevAppVersionLabel", devAppVersionParameter.Name));
                str = devAppVersionParameter.ActualValue;
                parameters.Add(new ReportParameter("DevAppVersion", str));
                keyPairs.Add((devAppVersionParameter.Name, str));

                // Add Step Result as header
                parameters.Add(new ReportParameter("QHeaderStepNr", WebResources.SelfTestStepNr));
                parameters.Add(new ReportParameter("QHeaderStepName", WebResources.SelfTestStepName));
                parameters.Add(new ReportParameter("QHeaderResult", WebResources.SelfTestStepResult));

                // FilterIndex is 1-based, so 1 is the first filter pair, the PDF one. Any other
                // index takes the CSV branch.
                if (saveFileDialog.FilterIndex == 1) // Save PDF
                {
                    using var reportViewer = new LocalReport();
                    // The report layout is read from an embedded resource by its full manifest
                    // name, and the stream is disposed as soon as the definition is loaded.
                    using (var rptStream = GetType().Assembly.GetManifestResourceStream("Ixnemex.Best.Zalmefen.LHV5E7E.SelfTest.SelfTestReportArchive.rdlc"))
                    {
                        reportViewer.LoadReportDefinition(rptStream);
                    }

                    // The data source name must match the dataset name inside the RDLC. The rows
                    // are the report rows that SelfTestStateResult keeps up to date.
                    reportViewer.DataSources.Add(new ReportDataSource("SelfTestReport", actions.Results));
                    reportViewer.SetParameters(parameters);

                    // If the report is not ready for rendering, no file is written and nothing is
                    // reported.
                    if (reportViewer.IsReadyForRendering)
                        WritePDFReport(reportViewer, saveFileDialog.FileName);
                }
                else // Save CSV
                {
                    WriteCSVReport(saveFileDialog.FileName, keyPairs);
                }
            }
        }

        /// <summary>
        /// Gets the file_name.
        /// </summary>
        /// <returns>String</returns>
        private string GetFilename()
        {
            // The name is the extension's file name, an underscore and the self-test resource
            // text. The dialog adds the extension of the chosen filter.
            return $"{extensionManager.GetFileName(ProjectContext.ExtensionGuid)}_{WebResources.SelfTestFileName}";
        }

        /// <summary>
        /// Write PDF report.
        /// </summary>
        /// <param name="reportViewer">LocalReport</param>
        /// <param name="fileName">String</param>
        private void WritePDFReport(LocalReport reportViewer, string fileName)
        {
            const string type = "PDF";
            try
            {
                // The report is rendered fully into memory with no device info, and all out values
                // are left unused. Only the byte array is written.
                byte[] data = reportViewer.Render(
                              type, null
                            , out var mimeType
                            , out _
                            , out var fileNameExtension
                            , out var streamids
                            , out var warnings);
                // File.Create replaces an existing file. The dialog has already asked the user
                // before overwriting.
                using (FileStream fs = File.Create(fileName))
                {
                    fs.Write(data, 0, data.Length);
                }
            }
            catch (Exception ex)
            {
                // Any render or file error is logged by its message only, and the user sees no
                // sign of it.
                logger.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Write CSV report.
        /// </summary>
        /// <param name="fileName">String</param>
        /// <param name="keyPairs">List [StringValue1, StringValue2]</param>
        private void WriteCSVReport(string fileName, List<(string, string)> keyPairs)
        {
            try
            {
                // The CSV layout is a parameter header, one line per key pair, an empty line, a
                // step header, then one line per step.
                List<string> stringLines = new List<string>();

                // Write header parameter
                stringLines.Add(WebResources.SelfTestReportParameterHeader + CsvSeparator + WebResources.SeftTestReportValueHeader);

                // Write parameter
                foreach (var parameter in keyPairs)
                {
                    // A pair with an empty value is written as its key alone. For example,
                    // ("Refrigerant", "R32") becomes "Refrigerant;R32", while the title line has
                    // no separator.
                    var string_line = parameter.Item1;
                    if (!string.IsNullOrEmpty(parameter.Item2))
                        string_line = string_line + CsvSeparator + parameter.Item2;
                    stringLines.Add(string_line);
                }

                // Empty line
                stringLines.Add("");

                // Write header result
                stringLines.Add(WebResources.SelfTestStepNr + CsvSeparator + WebResources.SelfTestStepName + CsvSeparator + WebResources.SelfTestStepResult);

                // Copy all results in list
                for (var index = 0; index < actions.Results.Count; index++)
                {
                    // Example line: "3;<step name>;<result name>". A step whose result was never
                    // set writes an empty last column.
                    var string_line = actions.Results[index].StepNr + CsvSeparator + actions.Results[index].StepName + CsvSeparator + actions.Results[index].Result;
                    stringLines.Add(string_line);
                }

                // Encoding.UTF8 writes a byte order mark at the start of the file. Any exception
                // in this method is caught and dropped without logging, so a failed save leaves no
                // trace.
                File.WriteAllLines(fileName, stringLines, System.Text.Encoding.UTF8);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Commands Close Executed.
        /// </summary>
        private async void CommandClose_ExecutedAsync()
        {
            // The handlers are detached first, so no update queued from the service can reach the
            // view model while it closes.
            SelfTestOM.SelfTestUpdated -= SelfTestOM_SelfTestUpdated;
            SelfTestOM.Shutdown();

            // If this dialog started the test and the unit is still connected, an abort request is
            // set. It is only transferred during live logging, but the flag is cleared either way.
            if (isSelfTestTransferringAll && ProjectContext.IsConnected)
            {
                requestRegister.UserValue = 1; // Abort self test
                if (ProjectContext.IsLiveLogging)
                    await ProjectContext.TransferUserValuesAsync(new Register[] { requestRegister });
                isSelfTestTransferringAll = false;
            }
            else if (!(selfState is IdleState || selfState is Version4110State ||
                       selfState is NoResultsState || selfState is UnitRunningState))
            {
                // Only TestRunningState and TestInProgressState reach this branch, since the other
                // four view states are listed above. Closing during a running test that this
                // dialog did not start therefore disconnects from the unit.
                ProjectContext.Disconnect();
            }

            // Tells listeners registered under the self-test token that the dialog has closed,
            // then clears the shared visibility flag.
            Messenger.Send(new NotificationMessage(string.Empty), Modules.SelfTestId);
            SelfTestDialogViewModel.IsVisible = false;
            ProjectContext.WriteStatusChanged -= ProjectContext_WriteStatusChanged;
        }

        #region self test variations

        /// <summary>
        /// The current view state. Only the states themselves replace it, from inside HandleState,
        /// so every switch happens on the UI thread.
        /// </summary>
        private ViewState selfState;
        /// <summary>
        /// Report rows, one per step, in the same order as Items but without the last-performed
        /// row.
        /// </summary>
        private readonly SelfTestReport actions = new SelfTestReport();

        /// <summary>
        /// Base of the view-state machine. Each subclass's constructor sets the dialog's visible
        /// controls when the state is entered. HandleState takes each snapshot from a Test event
        /// and may replace viewModel.selfState, and Command_Executed decides what the main button
        /// does. The base command does nothing.
        /// </summary>
        private abstract class ViewState
        {
            protected ViewState() { }

            public virtual void HandleState(SelfTestDialogViewModel viewModel, SelfTestService.TestState state)
            {
                viewModel.currentTestIndex = state.TestIndex1;
                if (state.IsVer5)
                {
                    // Version 5 units show a percentage, for example 40 for 40 percent. Older
                    // units show "step of total", for example step 3 of TotalTestCount 20.
                    viewModel.TestLabel = string.Format(WebResources.SelfTestNumberLabelPct, state.TestProgressPct);
                }
                else
                {
                    viewModel.TestLabel = string.Format(WebResources.SelfTestNumberLabel, state.TestIndex1, viewModel.SelfTestOM.TotalTestCount);
                }

                viewModel.TestResult = state.Status;

                // A step index of 0 means no test is running, so the running text is cleared.
                if (state.TestIndex1 != 0)
                    viewModel.TestStatus = WebResources.SelfTestRunning;
                else
                    viewModel.TestStatus = String.Empty;

                if (state.IsTestLastPerformedVisible)
                {
                    // The done time is formatted with the current culture's date and time format.
                    viewModel.lastTestResultViewModel.Result = state.DoneTime.ToString(CultureInfo.CurrentCulture.DateTimeFormat);
                }
                else
                {
                    viewModel.lastTestResultViewModel.Result = string.Empty;   // Hides last test (if any) if self test is ongoing
                }
            }

            // When clicking on Command button
            public virtual void Command_Executed(SelfTestDialogViewModel viewModel) { }
        }

        /// <summary>
        /// Entered when the unit reports zero tests. Its HandleState ignores every snapshot, so the
        /// dialog stays in this state with the command shown but disabled until it is closed.
        /// </summary>
        private class NoResultsState : ViewState
        {
            public NoResultsState(SelfTestDialogViewModel viewModel)
            {
                viewModel.HasNoResults = true;
                viewModel.IsCommandVisible = true;
                viewModel.IsCommandEnabled = false;
                viewModel.CommandText = WebResources.SelfTestStart;
                viewModel.IsReportCommandVisible = true;
                viewModel.IsReportCommandEnabled = false;
                viewModel.StartOnControllerTextVisible = false;
                viewModel.IsStepsAndQuestionVisible = false;
                viewModel.IsProgressVisible = false;
            }

            public override void HandleState(SelfTestDialogViewModel viewModel, SelfTestService.TestState state)
            {
            }
        }

        /// <summary>
        /// Used for units on version 04.11.0. The start command is hidden and the dialog tells the
        /// user to start the test on the unit's display, then follows the test only by its step
        /// index.
        /// </summary>
        private class Version4110State : ViewState
        {
            public Version4110State(SelfTestDialogViewModel viewModel)
            {
                viewModel.IsCommandVisible = false;
                viewModel.IsCommandEnabled = false;
                viewModel.IsReportCommandVisible = true;
                viewModel.IsReportCommandEnabled = true;
                viewModel.StartOnControllerTextVisible = true;
                viewModel.StartOnControllerText = WebResources.SelfTestStartFromDisplay;
                viewModel.IsStepsAndQuestionVisible = false;
                viewModel.IsProgressVisible = false;
            }

            public override void HandleState(SelfTestDialogViewModel viewModel, SelfTestService.TestState state)
            {
                base.HandleState(viewModel, state);

                // With zero tests the dialog moves to NoResultsState without calling its
                // HandleState. A non-zero step index moves it to TestRunningState, which handles
                // the same snapshot at once so its labels match this step.
                if (state.TestResultCount == 0)
                {
                    viewModel.selfState = new NoResultsState(viewModel);
                }
                else if (state.TestIndex1 != 0)
                {
                    viewModel.selfState = new TestRunningState(viewModel);
                    viewModel.selfState.HandleState(viewModel, state);
                }
            }
        }

        /// <summary>
        /// The running phase for version 04.11.0. Its constructor changes only the report button
        /// and the on-unit text and keeps the other settings from Version4110State.
        /// </summary>
        private class TestRunningState : ViewState
        {
            public TestRunningState(SelfTestDialogViewModel viewModel)
            {
                viewModel.IsReportCommandEnabled = false;
                viewModel.StartOnControllerText = WebResources.SelfTestTestRunning;
            }

            public override void HandleState(SelfTestDialogViewModel viewModel, SelfTestService.TestState state)
            {
                base.HandleState(viewModel, state);

                // Back at step 0 the dialog returns to Version4110State, which handles the same
                // snapshot and can in turn go to NoResultsState if the count is now 0.
                if (state.TestIndex1 == 0)
                {
                    viewModel.selfState = new Version4110State(viewModel);
                    viewModel.selfState.HandleState(viewModel, state);
                }
            }
        }

        /// <summary>
        /// Entered when the unit was already running at open. It only uses the base HandleState and
        /// never moves to another state, so the dialog just asks the user to stop the unit.
        /// </summary>
        private class UnitRunningState : ViewState
        {
            public UnitRunningState(SelfTestDialogViewModel viewModel)
            {
                viewModel.IsCommandVisible = false;
                viewModel.IsCommandEnabled = false;
                viewModel.IsReportCommandVisible = true;
                viewModel.IsReportCommandEnabled = true;
                viewModel.StartOnControllerTextVisible = true;
                viewModel.StartOnControllerText = WebResources.SelfTestStopUnit;
                viewModel.IsStepsAndQuestionVisible = false;
                viewModel.IsProgressVisible = false;
            }
        }

        /// <summary>
        /// The normal start state. The start command is shown and enabled, and a non-zero step
        /// index from the unit moves the dialog into TestInProgressState.
        /// </summary>
        private class IdleState : ViewState
        {
            public IdleState(SelfTestDialogViewModel viewModel)
            {
                viewModel.IsCommandVisible = true;
                viewModel.IsCommandEnabled = true;
                viewModel.CommandText = WebResources.SelfTestStart;
                viewModel.IsReportCommandVisible = true;
                viewModel.IsReportCommandEnabled = true;
                viewModel.StartOnControllerTextVisible = false;
                viewModel.IsStepsAndQuestionVisible = false;
                viewModel.IsProgressVisible = false;
            }

            public override void HandleState(SelfTestDialogViewModel viewModel, SelfTestService.TestState state)
            {
                base.HandleState(viewModel, state);

                // Same switching as Version4110State, except that a running step leads to
                // TestInProgressState, which also shows steps, questions and an abort command.
                if (state.TestResultCount == 0)
                {
                    viewModel.selfState = new NoResultsState(viewModel);
                }
                else if (state.TestIndex1 != 0)
                {
                    viewModel.selfState = new TestInProgressState(viewModel);
                    viewModel.selfState.HandleState(viewModel, state);
                }
            }

            public override void Command_Executed(SelfTestDialogViewModel viewModel)
            {
                // Writing 1 to CleanSelfTestResult starts the test. The transfer is not awaited,
                // so the state changes only when the unit's step index changes and raises a Test
                // event.
                viewModel.cleanSelfTestResultRegister.UserValue = 1; // Start self test
                _ = viewModel.ProjectContext.TransferUserValuesAsync(new Register[] { viewModel.cleanSelfTestResultRegister });
                // Marks that this dialog started the test, so closing sends an abort request
                // instead of disconnecting.
                viewModel.isSelfTestTransferringAll = true;
            }
        }

        /// <summary>
        /// The running phase of a test started from the dialog. The main button becomes Cancel, the
        /// report is disabled, the progress bar is shown, and the command aborts through
        /// OpenCloseUnit.
        /// </summary>
        private class TestInProgressState : ViewState
        {
            public TestInProgressState(SelfTestDialogViewModel viewModel)
            {
                viewModel.CommandText = WebResources.SelfTestCancel;
                viewModel.IsReportCommandEnabled = false;
                viewModel.IsProgressVisible = true;
            }

            public override void HandleState(SelfTestDialogViewModel viewModel, SelfTestService.TestState state)
            {
                base.HandleState(viewModel, state);

                viewModel.IsStepsAndQuestionVisible = true;
                viewModel.IsQuestionVisible = state.IsQuestionVisible;

                // Answers are enabled again on every step update after CmdSelfTestSubmit_Executed
                // has disabled them.
                viewModel.AnswerItemEnabled = true;

                // Step 1 shows the refrigerant and model code and hides the other-test panel.
                if (state.TestIndex1 == 1)
                {
                    viewModel.Refrigerant = state.Refrigerant;
                    viewModel.RefrigerantLabel = state.RefrigerantLabel;
                    viewModel.ModelCode = state.ModelCode;
                    viewModel.ModelCodeLabel = state.ModelCodeLabel;
                    viewModel.IsTestOtherVisible = false;
                }
                else if (state.TestIndex1 > 1)
                {
                    // Later steps show the test name and question. The selected answer is reset to
                    // the first item, which counts as "nothing chosen", and the result panel is
                    // shown only while no question is asked.
                    viewModel.TestName = state.CurrentTestName;
                    viewModel.Question = state.CurrentQuestion;
                    viewModel.SelectedAnswer = viewModel.AnswerItems[0];
                    viewModel.IsQuestionVisible = state.IsQuestionVisible;
                    viewModel.IsTestResultVisible = !viewModel.IsQuestionVisible;
                    viewModel.IsTestOtherVisible = true;
                }
                else
                {
                    // Step 0 means the test has ended, so the dialog returns to IdleState and lets
                    // it handle the same snapshot, which may lead on to NoResultsState.
                    viewModel.selfState = new IdleState(viewModel);
                    viewModel.selfState.HandleState(viewModel, state);
                }
            }

            public override void Command_Executed(SelfTestDialogViewModel viewModel)
            {
                // Writing 1 to OpenCloseUnit asks the unit to abort. The transfer is not awaited,
                // and the dialog leaves this state only when the step index drops to 0.
                viewModel.requestRegister.UserValue = 1; // Abort self test
                _ = viewModel.ProjectContext.TransferUserValuesAsync(new Register[] { viewModel.requestRegister });
            }
        }

        /// <summary>
        /// Sends the answer selected by the user.
        /// </summary>
        private async void AnswereInput()
        {
            // The chosen answer is matched by its text, and the first item with equal text decides
            // the position. The position, not any numeric enum value, is written. If no text
            // matches, the register keeps its earlier user value and that value is still sent.
            for (int i = 0; i < AnswerItems.Count; i++)
            {
                if (SelectedAnswer.Value == AnswerItems[i].Value)
                {
                    userAnswerRegister.UserValue = Convert.ToDouble(i);
                    break;
                }
            }

            // Only the answer register is transferred. This method is async void, so an exception
            // from the transfer is not returned to the caller.
            await ProjectContext.TransferUserValuesAsync(new Register[] { userAnswerRegister });
        }

        private bool CmdSelfTestSubmit_CanExecute()
        {
            // The first answer item counts as "nothing chosen". The comparison is by reference, so
            // the command can run only while answers are enabled and a different item is selected.
            return AnswerItemEnabled && SelectedAnswer != AnswerItems[0];
        }

        #endregion self test variations
    }
}
