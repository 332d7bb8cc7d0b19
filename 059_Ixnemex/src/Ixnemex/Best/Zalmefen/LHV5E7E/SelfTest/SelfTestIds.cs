namespace Ixnemex.Best.Zalmefen.LHV5E7E.SelfTest
{
    /// <summary>
    /// Ids of the controller parameters the self test reads (the names are the ids).
    /// </summary>
    internal enum ParameterId
    {
        NoOfSelfTests,
        SelfTestAnswers,
        UnitControllerStateInSelfTest,
        UserAdminUnitIdText
    }

    /// <summary>
    /// Ids of the controller registers the self test writes (the names are the ids).
    /// </summary>
    internal enum RegisterId
    {
        CleanSelfTestResult,
        OpenCloseUnit,
        UnitControllerStateInSelfTest
    }

    /// <summary>
    /// Message tokens of the plug-in's windows.
    /// </summary>
    internal static class Modules
    {
        internal const string SelfTestId = "Zalmefen.LHV5E7E.SelfTest";
    }
}
