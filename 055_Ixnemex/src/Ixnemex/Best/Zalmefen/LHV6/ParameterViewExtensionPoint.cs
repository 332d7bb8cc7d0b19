using System;
using System.Collections.Immutable;
using System.ComponentModel.Composition;
using System.Linq;
using System.Text;
using CondensingUnit;
using Ixnemex.Best.Common.Models;
using Ixnemex.Core.Models;

namespace Ixnemex.Best.Zalmefen.LHV6
{
    [ExportMetadata("ExtensionGuid", "18292FF0-2312-48C1-9F26-758F6FAF965A")]
    [Export(typeof(global::Ixnemex.Best.Common.Extension.IParameterViewExtensionPoint))]
    public class ParameterViewExtensionPoint : global::Ixnemex.Best.Common.Extension.IParameterViewExtensionPoint
    {
        public const string ParameterViewExtensionProperty = "ShowFrequenceGround";
        private global::System.Collections.Immutable.ImmutableHashSet<string> _parameterIds;

		public ParameterViewExtensionPoint()
		{
			var parameterIds = new[]
			{
				StringTable.GetString(379),
				StringTable.GetString(394),
				StringTable.GetString(409),
				StringTable.GetString(438),
				StringTable.GetString(463),
				StringTable.GetString(492),
				StringTable.GetString(517),
			};
			// A hash set gives constant-time lookups, since this check runs for every parameter
			// shown.
			_parameterIds = parameterIds.ToImmutableHashSet();
		}

		/// <summary>
		/// Gets flag if given parameter should be included in parameter view
		/// </summary>
		/// <remarks>
		/// Return true to include given parameter in parameter view, false to exclude it and null to use default behavior.
		/// </remarks>
		/// <param name="context"></param>
		/// <param name="p"></param>
		/// <returns></returns>
		public bool? IncludeParameterInView(IProjectContext context, Parameter p)
		{
			bool? r = default;
			// A missing context, property or value counts as false. The property is registered
			// with default false when a product is created.
			if ((bool)(context?.Properties.GetProperty(StringTable.GetString(340))?.Value ?? false))
			{
				if (_parameterIds.Contains(p.Id))
				{
					// Listed parameters are forced into the view only while the property is true.
					return true;
				}
			}
			// Any other case returns null so the host's default visibility applies; false is never
			// returned, so nothing is hidden here.
			return r;
		}
    }
}
