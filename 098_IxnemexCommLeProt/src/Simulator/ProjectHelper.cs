namespace Ixnemex.Comm.LeProt.Simulator
{
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Text;
	using System.Xml.Linq;

	/// <summary>
	/// Loads project info and parameters and builds ixnemex.info bytes. For example, entry 3 =
	/// "abc" becomes "03=abc", a NUL, then the final NUL.
	/// </summary>
	public static class ProjectHelper
	{
		public static (IDictionary<int, string> ixnemexInfo, IDictionary<string, LeProtParameterInfo> parameters) LoadProject(string projectFileName)
		{
			using (var fs = File.OpenRead(projectFileName))
			{
				return LoadProject(fs);
			}
		}

		public static (IDictionary<int, string> ixnemexInfo, IDictionary<string, LeProtParameterInfo> parameters) LoadProject(Stream projectInfoStream)
		{
			var ixnemexInfo = ParameterFile.LoadIxnemexInfo(projectInfoStream);
			// Rewinds so the XML load starts at the beginning, so the stream must be seekable.
			projectInfoStream.Seek(0, SeekOrigin.Begin);

			// Duplicate parameter Ids throw here.
			var parameters = ParameterFile.DeserializeParameterInfo(XDocument.Load(projectInfoStream))
				.ToDictionary(p => p.Id);

			return (ixnemexInfo, parameters);
		}

		/// <summary>
		/// Converts a Ixnemex Info Dictionary to a List of byte (data for ixnemex.info file)
		/// </summary>
		/// <param name="ixnemexInfo">Ixnemex Info dictionary</param>
		public static List<byte> IxnemexInfoData(IDictionary<int, string> ixnemexInfo)
		{
			// Null terminator for key=value strings
			var nullByte = new byte[] { 0 };

			// Create Ixnemex info data, key value separated with '=', entry terminated with null-byte.
			return ixnemexInfo
				.Select(x => x.Key.ToString("D2") + '=' + x.Value)
				.SelectMany(x => Encoding.ASCII.GetBytes(x).Concat(nullByte))
				.Concat(nullByte)   // Final terminating null-byte
				.ToList();
		}
	}
}
