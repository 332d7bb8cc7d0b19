/*
 * Relates register ids to the identifier keys that describe an installation, then reads those
 * registers to produce key/value pairs.
 */
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Core.Models
{
	public class InstallationIdentifier
	{
		public const string COMPRESSOR_TYPE = "COMPR_TYPE";
		public const string COMPRESSOR_SERIAL = "COMPR_SER";
		public const string CONTROLLER_SERIAL = "CONTL_SER";

		private List<KeyValuePair<string, string>> _idKeys = new List<KeyValuePair<string, string>>();
		public InstallationIdentifier()
		{
		}

		/// <summary>
		/// Yields the register ids, the first element of each stored pair.
		/// </summary>
		public IEnumerable<string> RequiredKeys => _idKeys.Select(x => x.Key);

		public void AddIdKeyRelation(string registerId, string key)
		{
			_idKeys.Add(new KeyValuePair<string, string>(registerId, key));
		}

		public IEnumerable<KeyValuePair<string, string>> GetRequiredKeyValues(IEnumerable<Register> registers)
		{
			List<KeyValuePair<string, string>> requiredKeyValues = new List<KeyValuePair<string, string>>();

			foreach (var keyval in _idKeys)
			{
				// Output pairs follow insertion order, keyed by the relation's key with the
				// register's actual value as text; repeated relations repeat.
				object value =  registers.FirstOrDefault(rl => rl.Id == keyval.Key).GetActualValue();

				requiredKeyValues.Add(new KeyValuePair<string, string>(keyval.Value, value.ToString()));
			} 

			return requiredKeyValues;
		}
	}
}
