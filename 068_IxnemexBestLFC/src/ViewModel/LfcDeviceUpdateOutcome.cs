/*
 * Possible results of an LFC device update; None is the zero default.
 */
namespace Ixnemex.Best.LFC.ViewModel;

public enum LfcDeviceUpdateOutcome
{
  None,
  CancelledSilently,
  CancelledOrFailed,
  LfcDeviceUpdate,
  SingleFileTransferChosen
}
