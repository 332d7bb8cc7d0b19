namespace Ixnemex.LePack
{
  /// <summary>
  /// Application identifiers; Invalid is zero, and the list is not in numeric order.
  /// </summary>
  public enum LePackApplicationId
  {
    Invalid = 0,
    None = Invalid,

    Lfc100 = 30,
    SEi1 = 31,
    Lfc200 = 32,
    Cmrc01 = 48,
    Cmrc02 = 65,
    Cmsw01 = 49,
    CM_RC_01 = Cmrc01,
    CM_SW_01 = Cmsw01,
    Lfc201 = 50,
    Lfc202 = 66,
    Lfc203 = 67,
    Lfc204 = 68,
    LMC320 = 32782,
    LMC310 = 32792,
    LMC311 = 32781,
    // The LMC311 plug-in (053) names its application Lmc311Lkd
    Lmc311Lkd = LMC311,
    CTS150 = 32779,
    CTS602 = 32780,
    HMI350TWWirelessModuleLMC311=32791,
    HMI350TWWirelessModuleLMC320=32795,
    // Named by the Lanvozo (065) and CM451 (050) plug-ins; the source gives no numbers, so they
    // take the next ones.
    Prog,
    CM451
  }
}
