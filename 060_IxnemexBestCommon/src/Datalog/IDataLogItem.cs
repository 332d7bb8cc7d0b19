/*
 * Describes one data log entry and what can be done with it. Rename and Remove each have a Can
 * flag to check first. Exporting goes through the ExportFeatures array, each feature naming its
 * file extension. Streaming goes through one serialization feature whose CanSerialize and
 * CanDeserialize flags guard its two methods.
 */
using Ixnemex.Datalog;
using Ixnemex.IO;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnemex.Best.Common.Datalog
{
  public interface IDataLogItemExportFeature
  {
    string Extension { get; }

    string Name { get; }

    Task<bool> Export(string filepath, IProgress<int> progress);
  }

  public interface IDataLogItemSerializationFeature
  {
    bool CanSerialize { get; }

    Task<bool> SerializeAsync(string fileName, Stream output, IProgress<int> progress, CancellationToken token = default);

    bool CanDeserialize { get; }

    Task<IDatalog?> DeserializeAsync(string fileName, Stream input, IProgress<int> progress, CancellationToken token = default);
  }

  public interface IDataLogItem
  {
    string Name { get; }

    bool CanRename { get; }

    bool Rename(string newName);

    bool CanRemove { get; }

    bool Remove();

    string Filename { get; }

    IDataLogItemExportFeature[] ExportFeatures { get; }

    IDataLogItemSerializationFeature SerializationFeature { get; }
  }
}
