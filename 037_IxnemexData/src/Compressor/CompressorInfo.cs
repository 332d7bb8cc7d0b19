/*
 * Immutable pairing of a compressor's integer Uid with its name, shown as "Uid: Name" in the
 * debugger.
 */
namespace Ixnemex.Data.Compressor {
	[System.Diagnostics.DebuggerDisplay("{Uid}: {Name}")]
	public class CompressorInfo {
		private readonly int uid;
		private readonly string name;

		public CompressorInfo(int uid, string name) {
			this.uid = uid;
			this.name = name;
		}

		public int Uid {
			get {
				return this.uid;
			}
		}

		public string Name {
			get {
				return this.name;
			}
		}
	}
}
