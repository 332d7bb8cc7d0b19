using System.IO;
using System.Threading.Tasks;

namespace Ixnemex.Best.Common.Datalog
{
  /// <summary>
  /// A log that keeps growing while recording, so Size and Dirty change over time and serialization
  /// may need repeating.
  /// </summary>
  public interface ILivelog : IDatalog
  {
    /// <summary>
    /// Current allocated capacity of the datalog.
    /// </summary>
    long Capacity { get; }

    /// <summary>
    /// Current size of the datalog stream in bytes.
    /// </summary>
    long Size { get; }

    /// <summary>
    /// Indicator to determine if the Datalog has changed.
    /// False implies that no further serializing of the Datalog is necessary.
    /// True implies that the Datalog has changed and should be (re)serialized.
    /// </summary>
    bool Dirty { get; }

    /// <summary>
    /// Writes the current log content to the caller's stream; the caller keeps ownership of the
    /// stream. The boolean reports the outcome of the write.
    /// </summary>
    Task<bool> SerializeToStream(Stream stream);

    /// <summary>
    /// Generate a filename from the livelog data.
    /// </summary>
    string GenerateFilename();
  }
}
