namespace Ixnemex.VARIPACK
{
    // Written for this build: the device handling and the live-log alarm detection name these
    // constants, and no file of the source declares them. The LeLoc of the VARIPACK is not in the
    // tree, so each id is the name its constant carries (ParameterId_Model -> "Model",
    // GENSET_PARAMETER_ID_GenAlarmErrorCode_1_16 -> "GenAlarmErrorCode_1_16"); check them against
    // the product's LeLoc when it is at hand.
    public static class Consts
    {
        public const string ParameterId_DeviceDatalog = "DeviceDatalog";
        public const string ParameterId_Model = "Model";
        public const string ParameterId_AccessLevel = "AccessLevel";
        public const string ParameterId_ProductionDate = "ProductionDate";
        public const string ParameterId_CurrentRegisterValuesProduct = "CurrentRegisterValuesProduct";

        // Generator error and warning code registers: codes 1..16 and 17..32 as bit masks.
        public const string GENSET_PARAMETER_ID_GenAlarmErrorCode_1_16 = "GenAlarmErrorCode_1_16";
        public const string GENSET_PARAMETER_ID_GenAlarmErrorCode_17_32 = "GenAlarmErrorCode_17_32";
        public const string GENSET_PARAMETER_ID_GenWarningErrorCode_1_16 = "GenWarningErrorCode_1_16";
        public const string GENSET_PARAMETER_ID_GenWarningErrorCode_17_32 = "GenWarningErrorCode_17_32";
    }

    /// <summary>
    /// Context registry keys under which ProductConfig stores the data model's members.
    /// </summary>
    public static class BackendMemberKeys
    {
        public const string CategorizedParameters = "Parameters";
        public const string AllRegisters = "Registers";
    }
}
