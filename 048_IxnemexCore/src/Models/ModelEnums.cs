namespace Ixnemex.Core.Models
{
    /// <summary>
    /// Data type of a register as the device stores it. The lower-case names are the sized types
    /// whose limits RegisterInfoNumeric knows; the capitalised sized names are the same types.
    /// </summary>
    public enum DataType
    {
        Undefined = 0,
        int8,
        uint8,
        int16,
        uint16,
        int32,
        uint32,
        float32,
        String,
        Utf8,
        Discreet,
        Bitmask,
        Configuration,
        Int8 = int8,
        UInt8 = uint8,
        Int16 = int16,
        UInt16 = uint16,
        Int32 = int32,
        UInt32 = uint32,
        Float = float32,
        Int = int32,
        Mask = Bitmask,
        Enum = 13,
        ExtendedEnum = 14,
        Bool = 15,
        MultiBitBool = 16,
        Ident = 17,
        // 64-bit register value (date and time ticks); no packed display format.
        LONG = 18,
        // Register kind a data base names as a data type (Modbus holding register); the fallback of 083.
        Holding = 19,
        // Unsigned forms the VariPack device helper registers codecs for.
        UInt = uint32,
        UEnum = 20,
    }

    /// <summary>
    /// Modbus register kind of a value: holding (read/write) or input (read only).
    /// </summary>
    public enum AddressType
    {
        Holding = 0,
        Input = 1,
        HoldingRegister = Holding,
        InputRegister = Input,
        ReadWrite = Holding,
        Read = Input,
    }

    /// <summary>
    /// When a register may be written to the device. None puts no restriction on writing.
    /// </summary>
    public enum WriteConditionType
    {
        None = 0,
        Always,
        IfChanged,
        NotWhileRunning,
        CompressorMustBeOff,
    }

    /// <summary>
    /// Reference that pressure values are shown relative to. Undefined leaves the unit of the
    /// value as it is; the other names of one member are the names the settings screens use.
    /// </summary>
    public enum PressureRelationType
    {
        Undefined = 0,
        Absolute = 1,
        Gauge = 2,
        DeltaP = 3,
        Relative = 4,
        Gauge_zeroed = 5,
        Abs = Absolute,
        AbsolutePressure = Absolute,
        GaugePressure = Gauge,
        DifferentialPressure = DeltaP,
    }

    /// <summary>
    /// Ids of the views of a product. Product data stores them as numbers (see <see cref="View.ViewId"/>).
    /// </summary>
    public enum ViewId
    {
        None = 0,
        AlarmView, Alarms, AlarmsAndEvents, AlarmsDisplay, Analog, Analysis, ApplicationExplorer, COMMISSIONING,
        CircuitView, Commissioning, ComputerView, Config, Configuration, ConnectAndStart, ControlCenter,
        CounterListView, Counters, Custom, Dashboard, DataInMapping, Datalog, Diagnostics, EnvelopeView, Filter,
        FirmwareViewDifferences, General, GenericVisualisationView2, GetToKnowProduct, Graph, IndustryDescriptionId,
        InformationListView, Input, LELOCDescriptionId, LeLocParameterId, Left, Line, MONITORING, Massflow,
        Measurements, Monitor, MonitorInfo, Monitoring, Motor, Output, Overview, OverviewOutput, OverviewSimple,
        ParameterView, ParameterViewWithCounters, PiDiagram, Properties, REALTIME, Right, RunningView, Service,
        ServiceCounter, Setpoints, Setup, SetupViewDifferences, SiteManager, StatusOverview, UfLink,
        VIEW_ERROR_LOG, VIEW_GENERAL_INFORMATION, VIEW_MONITORING, VIEW_SENSOR_STATUS, ViewOverviewCenter,
        ViewOverviewLeft, ViewOverviewRight,
    }

    /// <summary>
    /// Places of the overview screen that a client view can be put in. Hidden (the default) shows
    /// nothing.
    /// </summary>
    public enum OverviewPosition
    {
        Hidden = 0,
        Back, Bottom, BottomLeft, BottomRight, Center, ControlCenter, ERROR_LEFT, ERROR_RIGHT, Front, HOST_CONFIG,
        Left, Left1, Left2, Left3, LeftLow, LeftUp, LowerRightAbove, LowerRightBelow, LowerRightMiddle, Massflow,
        Middle, MiddleBottom, MonitorInfo, One, OverviewCenter, OverviewLeft, OverviewRight, Position1, Position2,
        Position3, Pressure, Right, RightBottom, SiteManager, Temperature, Three, TopLeft, TopMiddle, TopRight, Two,
    }

    /// <summary>
    /// Depth of a progress report, from the whole job down to its details: a greater value is a
    /// finer level (Operation &lt; Step &lt; SubStep).
    /// </summary>
    public enum ProgressLevel
    {
        None = 0,
        Overall, Application, MainActivity, Job, Package, Operation, Process, Stage, Task, Activity, Function,
        Module, Device, DeviceUpdateState, DeviceUpdateAction, Step, SubStep, DeviceUpdateDetail, Detail, Detailed,
        Description, Parameter, File, Image, Record, State, Status, Progress, Information, Info, Normal, Warning,
        Error, Critical, Debug, Verbose, Silent, Private, Unknown,
        First, Second, Third, Level1, Level2, Level4,
    }

    /// <summary>
    /// Severity of a progress report; a greater value is a worse outcome (Trace &lt; Debug &lt;
    /// Information &lt; Warning &lt; Error).
    /// </summary>
    public enum ProgressSeverity
    {
        None = 0,
        Undefined, Trace, Verbose, Debug, Progress, Start, Status, Info, Information, Informational, Normal, Success,
        Minor, Warning, Error, Failed, Failure, Critical, Fatal,
    }
}
