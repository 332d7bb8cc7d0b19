/*
 * Stores the trial record as encoded text in one file. TrialCodec uses the machine id in both
 * directions.
 */
using System.IO;

namespace Best.Licensing
{
    // The trial record as an ordinary file.
    public sealed class FileTrialMirror : ITrialMirror
    {
        private readonly string path;
        private readonly string machineId;

        public FileTrialMirror(string path, string machineId)
        {
            this.path = path;
            this.machineId = machineId;
        }

        public string Name => "file";

        public TrialRecord Read()
        {
            // A missing file reads as null, the same as undecodable text.
            if (!File.Exists(path))
                return null;
            return TrialCodec.Decode(File.ReadAllText(path), machineId);
        }

        public void Write(TrialRecord record)
        {
            // Creates the folder first so the first write can succeed.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, TrialCodec.Encode(record, machineId));
        }
    }
}
