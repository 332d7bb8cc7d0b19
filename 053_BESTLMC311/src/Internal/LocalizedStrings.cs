using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Resources;
using System.Globalization;
namespace BEST.LMC311.Internal
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0"), global::System.Diagnostics.DebuggerNonUserCode]
	internal class LocalizedStrings
	{
		private static ResourceManager resourceMan;
		private static CultureInfo resourceCulture;
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new ResourceManager(EncodedStrings.DecodeString(740), typeof(LocalizedStrings).Assembly);
				}
				return resourceMan;
			}
		}
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}
		internal static string ChoiceDeviceLMC311Description
		{
			get
			{
				return ResourceManager.GetString(EncodedStrings.DecodeString(811), resourceCulture);
			}
		}
		internal LocalizedStrings()
		{
		}
	}
}
