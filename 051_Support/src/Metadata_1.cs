using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Media.Imaging;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Dialogs;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Communication.LeProt;
using Ixnemex.Core.Data;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Device.DeviceHandling;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Utils;
using Ixnemex.SelveZa;
using Ixnemex.SelveZa.Mapping;
using Support;
namespace Support
{
	internal class StringTable
	{
		internal static readonly byte[] StringTableData;

		internal readonly int BaseOffset;

		static StringTable()
		{
			if (StringTable.StringTableData == null)
			{
				string resourceName = "QkVTVC5TdGFyQ29vbCQ=";
				byte[] nameBytes = Convert.FromBase64String(resourceName);
				resourceName = Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
				Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
				StringTable.StringTableData = ResourceDecoder.DecodeResource(97L, stream);
			}
		}

		public StringTable()
		{
		}

		internal static string ReadString(int index)
		{
			int length = 0;
			if ((StringTable.StringTableData[index] & 0x80) == 0)
			{
				length = StringTable.StringTableData[index];
				index++;
			}
			else if ((StringTable.StringTableData[index] & 0x40) == 0)
			{
				length = (StringTable.StringTableData[index] & 0x7F) << 8;
				length |= StringTable.StringTableData[index + 1];
				index += 2;
			}
			else
			{
				length = (StringTable.StringTableData[index] & 0x3F) << 24;
				length |= StringTable.StringTableData[index + 1] << 16;
				length |= StringTable.StringTableData[index + 2] << 8;
				length |= StringTable.StringTableData[index + 3];
				index += 4;
			}
			if (length < 1)
			{
				return string.Empty;
			}
			string value = Encoding.Unicode.GetString(StringTable.StringTableData, index, length);
			return string.Intern(value);
		}
	}
}
namespace Ixnemex.Best.SelveZa.Properties
{
	[DebuggerNonUserCode]
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
	public class Resources
	{
		internal Resources()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static ResourceManager ResourceManager
		{
			get
			{
				bool flag = Resources.resourceMan == null;
				if (flag)
				{
					Resources.resourceMan = new ResourceManager(Support.StringTable.ReadString(345), typeof(Resources).Assembly);
				}
				return Resources.resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static CultureInfo Culture
		{
			get
			{
				return Resources.resourceCulture;
			}
			set
			{
				Resources.resourceCulture = value;
			}
		}

		public static string ChoiceDeviceSelveZaDescription
		{
			get
			{
				return Resources.ResourceManager.GetString(Support.StringTable.ReadString(426), Resources.resourceCulture);
			}
		}

		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;
	}
}
namespace Ixnemex.Best.SelveZa.Mapping
{
	[Export(typeof(IMappingLibraryProvisioning))]
	[ExportMetadata("ExtensionGuid", "651E5B29-23FE-4014-9AFA-2F051E6C8EC0")]
	public class SelveZaMappingLibraryExtensionPoint : MappingLibraryExtensionPoint
	{
		[ImportingConstructor]
		public SelveZaMappingLibraryExtensionPoint(IProjectContextProvider projectContextProvider) : base(projectContextProvider.ProjectContext.ContextRegistry)
		{
		}

		public override RuntimeMappingLibraryFactory GetMappingLibraryFactory()
		{
			RuntimeMappingLibraryFactory mappingLibraryFactory = base.GetMappingLibraryFactory();
			bool flag = mappingLibraryFactory != null;
			RuntimeMappingLibraryFactory result;
			if (flag)
			{
				result = mappingLibraryFactory;
			}
			else
			{
				IEnumerable<LeLocParameterMapping> parameterMappings = this._contextRegistry.GetValue<IEnumerable<LeLocParameterMapping>>(StringTable.ReadString(489));
				IEnumerable<LeLocRegisterMapping> registerMappings = this._contextRegistry.GetValue<IEnumerable<LeLocRegisterMapping>>(StringTable.ReadString(524));
				string libraryName = this._contextRegistry.GetValue<string>(StringTable.ReadString(557));
				IEnumerable<LeLocParameterMapping> parameters = parameterMappings;
				IEnumerable<LeLocRegisterMapping> registers = registerMappings;
				Type libraryType = typeof(SelveZaMappingLibrary);
				string[] priorities = new string[]
				{
					StringTable.ReadString(608)
				};
				result = CodeGenFactory.GetRuntimeMappingLibraryFactory(libraryName, parameters, registers, libraryType, priorities);
			}
			return result;
		}
	}
}
namespace Ixnemex.Best.SelveZa.Device
{
	[Export(typeof(IDeviceHandlingFactoryExtensionPoint))]
	[ExportMetadata("ExtensionGuid", "651E5B29-23FE-4014-9AFA-2F051E6C8EC0")]
	public class DeviceHandlingFactory : IDeviceHandlingFactoryExtensionPoint
	{
		public DeviceHandlingFactory()
		{
		}

		public IDeviceHandling Create(IContextRegistry contextRegistry)
		{
			return new SelveZaDeviceHandling(contextRegistry);
		}
	}
}
namespace Support
{
	internal class ResourceDecoder
	{
		static ResourceDecoder()
		{
			ResourceDecoder.DecryptBuffer = MemoryStreamHolder.EmptyStream;
			ResourceDecoder.InflateBuffer = MemoryStreamHolder.EmptyStream;
			ResourceDecoder.DecryptCapacity = int.MaxValue;
			ResourceDecoder.InflateCapacity = int.MinValue;
			ResourceDecoder.DecryptBuffer = new MemoryStream(0);
			ResourceDecoder.InflateBuffer = new MemoryStream(0);
			ResourceDecoder.SyncRoot = new object();
		}

		public ResourceDecoder()
		{
		}

		private static byte[] GetPublicKeyToken(Assembly assembly)
		{
			byte[] result;
			try
			{
				string fullName = assembly.FullName;
				int index = fullName.IndexOf("PublicKeyToken=");
				bool notFound = index < 0;
				if (notFound)
				{
					index = fullName.IndexOf("publickeytoken=");
				}
				bool missing = index < 0;
				if (missing)
				{
					result = PublicKeyHolder.PublicKeyToken;
				}
				else
				{
					index += 15;
					bool isNull = fullName[index] == 'n' || fullName[index] == 'N';
					if (isNull)
					{
						result = PublicKeyHolder.PublicKeyToken;
					}
					else
					{
						string token = fullName.Substring(index, 16);
						long tokenValue = long.Parse(token, NumberStyles.HexNumber);
						byte[] tokenBytes = BitConverter.GetBytes(tokenValue);
						Array.Reverse(tokenBytes);
						result = tokenBytes;
					}
				}
			}
			catch
			{
				result = null;
			}
			return result;
		}

		internal static byte[] DecodeLocked(Stream stream)
		{
			byte[] result;
			Monitor.Enter(ResourceDecoder.SyncRoot);
			try
			{
				result = ResourceDecoder.DecodeStream(97L, stream);
			}
			finally
			{
				Monitor.Exit(ResourceDecoder.SyncRoot);
			}
			return result;
		}

		internal static byte[] DecodeResource(long tag, Stream stream)
		{
			byte[] result;
			try
			{
				result = ResourceDecoder.DecodeLocked(stream);
			}
			catch
			{
				result = ResourceDecoder.DecodeStream(97L, stream);
			}
			return result;
		}

		internal static byte[] DecodeStream(long tag, object source)
		{
			checked
			{
				Stream stream = StreamCast.AsStream(source);
				Stream current = stream;
				MemoryStream output = MemoryStreamHolder.EmptyStream;
				for (int i = 1; i < 4; i++)
				{
					stream.ReadByte();
				}
				ushort flags = (ushort)stream.ReadByte();
				flags = (ushort)~flags;
				bool encrypted = (flags & 2) != 0;
				if (encrypted)
				{
					DESCryptoServiceProvider des = new DESCryptoServiceProvider();
					byte[] iv = ByteArrayFactory.CreateByteArray(8);
					stream.Read(iv, 0, 8);
					des.IV = iv;
					byte[] key = ByteArrayFactory.CreateByteArray(8);
					stream.Read(key, 0, 8);
					bool keyIsEmpty = true;
					byte[] keyBytes = key;
					int j = 0;
					while (j < (int)ByteArrayLength.GetLength(keyBytes))
					{
						byte b = keyBytes[j];
						bool nonZero = b != 0;
						if (nonZero)
						{
							keyIsEmpty = false;
							break;
						}
						j++;
					}
					if (keyIsEmpty)
					{
						key = ResourceDecoder.GetPublicKeyToken(Assembly.GetExecutingAssembly());
					}
					des.Key = key;
					bool noBuffer = ResourceDecoder.DecryptBuffer == null;
					if (noBuffer)
					{
						bool defaultCapacity = ResourceDecoder.DecryptCapacity == int.MaxValue;
						if (defaultCapacity)
						{
							ResourceDecoder.DecryptBuffer.Capacity = (int)stream.Length;
						}
						else
						{
							ResourceDecoder.DecryptBuffer.Capacity = ResourceDecoder.DecryptCapacity;
						}
					}
					ResourceDecoder.DecryptBuffer.Position = 0L;
					ICryptoTransform cryptoTransform = des.CreateDecryptor();
					int inputBlockSize = cryptoTransform.InputBlockSize;
					byte[] outputBlock = ByteArrayFactory.CreateByteArray(cryptoTransform.OutputBlockSize);
					byte[] inputBlock = ByteArrayFactory.CreateByteArray(cryptoTransform.InputBlockSize);
					int position = (int)stream.Position;
					while (position + inputBlockSize < (int)stream.Length)
					{
						stream.Read(inputBlock, 0, inputBlockSize);
						int count = cryptoTransform.TransformBlock(inputBlock, 0, inputBlockSize, outputBlock, 0);
						ResourceDecoder.DecryptBuffer.Write(outputBlock, 0, count);
						position += inputBlockSize;
					}
					stream.Read(inputBlock, 0, (int)(stream.Length - (long)position));
					byte[] finalBlock = cryptoTransform.TransformFinalBlock(inputBlock, 0, (int)(stream.Length - (long)position));
					ResourceDecoder.DecryptBuffer.Write(finalBlock, 0, finalBlock.Length);
					current = ResourceDecoder.DecryptBuffer;
					current.Position = 0L;
					output = ResourceDecoder.DecryptBuffer;
				}
				bool compressed = (flags & 8) != 0;
				if (compressed)
				{
					bool noBuffer = ResourceDecoder.InflateBuffer == null;
					if (noBuffer)
					{
						bool defaultCapacity = ResourceDecoder.InflateCapacity == int.MinValue;
						if (defaultCapacity)
						{
							ResourceDecoder.InflateBuffer.Capacity = (int)current.Length * 2;
						}
						else
						{
							ResourceDecoder.InflateBuffer.Capacity = ResourceDecoder.InflateCapacity;
						}
					}
					ResourceDecoder.InflateBuffer.Position = 0L;
					DeflateStream deflateStream = new DeflateStream(current, CompressionMode.Decompress);
					int bufferSize = 1000;
					byte[] buffer = ByteArrayFactory.CreateByteArray(bufferSize);
					int read;
					do
					{
						read = deflateStream.Read(buffer, 0, bufferSize);
						bool hasData = read > 0;
						if (hasData)
						{
							ResourceDecoder.InflateBuffer.Write(buffer, 0, read);
						}
					}
					while (read >= bufferSize);
					output = ResourceDecoder.InflateBuffer;
				}
				bool hasOutput = output != null;
				byte[] result;
				if (hasOutput)
				{
					result = output.ToArray();
				}
				else
				{
					byte[] raw = ByteArrayFactory.CreateByteArray(checked((int)unchecked(stream.Length - stream.Position)));
					stream.Read(raw, 0, (int)ByteArrayLength.GetLength(raw));
					result = raw;
				}
				return result;
			}
		}

		private static readonly object SyncRoot;

		private static readonly int DecryptCapacity;

		private static readonly int InflateCapacity;

		private static readonly MemoryStream DecryptBuffer;

		private static readonly MemoryStream InflateBuffer;
	}

	internal sealed class PublicKeyHolder
	{
		internal static byte[] PublicKeyToken;
	}

	internal sealed class MemoryStreamHolder
	{
		internal static MemoryStream EmptyStream;
	}

	internal sealed class ExceptionHolder
	{
		internal static Exception Failure;
	}

	internal sealed class StreamHolder
	{
		internal static Stream EmptyStream;
	}

	internal sealed class NameListHolder
	{
		internal static IEnumerable<string> Names;
	}

	internal sealed class ParameterHolder
	{
		internal static IEnumerable<Parameter> Parameters;
	}

	internal sealed class ImageHolder
	{
		internal static BitmapImage Image;
	}

	internal sealed class VersionHolder
	{
		internal static Version AppVersion;
	}

	internal sealed class TextHolder
	{
		internal static string Text;
	}
}
namespace Support
{
	internal class SelveZaDeviceHandling : DeviceHandlingBase
	{
		public SelveZaDeviceHandling(IContextRegistry contextRegistry) : base(null, null, null, contextRegistry.GetValue<IDictionary<string, Parameter>>(StringTable.ReadString(617)), contextRegistry.GetValue<IDictionary<string, Register>>(StringTable.ReadString(638)), contextRegistry.GetValue<IParameterManager>(StringTable.ReadString(657)), contextRegistry.GetValue<ISetupVariantGenerationService>(StringTable.ReadString(692)))
		{
		}
	}
}
namespace Support
{
	[Export(typeof(IDataFoundationExtensionPoint))]
	[ExportMetadata("ExtensionGuid", "651E5B29-23FE-4014-9AFA-2F051E6C8EC0")]
	internal class SelveZaDataFoundationExtensionPoint : DataFoundationExtensionPointBase<DataFoundationResource>
	{
		// The product's data foundation is located by its extension guid; without one, the one
		// built into the product library is used.
		[ImportingConstructor]
		public SelveZaDataFoundationExtensionPoint(Ixnemex.Best.Common.DataProvider.IDataFoundationLocator dataFoundationLocator)
			: base(dataFoundationLocator, new Guid("651E5B29-23FE-4014-9AFA-2F051E6C8EC0"), resource => new DataFoundationResource(resource), DataFoundationResource.CreateFromInternalResource)
		{
		}
	}
}
namespace Support
{
	internal sealed class TaskAwaiterHelper
	{
		internal static void ResetAwaiter(ref TaskAwaiter<DataFoundationResource> awaiter)
		{
			awaiter = default(TaskAwaiter<DataFoundationResource>);
		}
	}
}
namespace Support
{
	internal sealed class MappingLibraryTypeHandle
	{
		internal static RuntimeTypeHandle GetTypeHandle()
		{
			return typeof(SelveZaMappingLibrary).TypeHandle;
		}
	}
}
namespace Support
{
	internal sealed class ResourcesTypeHandle
	{
		internal static RuntimeTypeHandle GetTypeHandle()
		{
			return typeof(Ixnemex.Best.SelveZa.Properties.Resources).TypeHandle;
		}
	}
}
namespace Support
{
	internal sealed class StringCast
	{
		internal static string CastToString(object value)
		{
			return (string)value;
		}
	}
}
namespace Support
{
	internal sealed class ValueInfoArray
	{
		internal static ValueInfo[] CreateValueInfoArray(int length)
		{
			return new ValueInfo[length];
		}
	}
}
namespace Support
{
	internal sealed class ProductConfigTypeHandle
	{
		internal static RuntimeTypeHandle GetTypeHandle()
		{
			return typeof(ProductConfig).TypeHandle;
		}
	}
}
namespace Support
{
	internal sealed class DatalogSearchCriteriaDialogTypeHandle
	{
		internal static RuntimeTypeHandle GetTypeHandle()
		{
			return typeof(DatalogSearchCriteriaDialog).TypeHandle;
		}
	}
}
namespace Support
{
	internal sealed class DateTimeOffsetCast
	{
		internal static DateTimeOffset ToDateTimeOffset(DateTime value)
		{
			return (DateTimeOffset)value;
		}
	}
}
namespace Support
{
	internal sealed class DatalogRawSearchCriteriaDialogViewModelTypeHandle
	{
		internal static RuntimeTypeHandle GetTypeHandle()
		{
			return typeof(DatalogRawSearchCriteriaDialogViewModel).TypeHandle;
		}
	}
}
namespace Support
{
	internal sealed class ByteArrayFactory
	{
		internal static byte[] CreateByteArray(int length)
		{
			return new byte[length];
		}
	}
}
namespace Support
{
	internal sealed class StreamCast
	{
		internal static Stream AsStream(object value)
		{
			return value as Stream;
		}
	}
}
namespace Support
{
	internal sealed class DataFoundationExtensionCast
	{
		internal static SelveZaDataFoundationExtensionPoint CastToDataFoundationExtension(object value)
		{
			return (SelveZaDataFoundationExtensionPoint)value;
		}
	}
}
namespace Support
{
	internal sealed class StringArrayLength
	{
		internal static nuint GetLength(string[] array)
		{
			return (nuint)array.Length;
		}
	}
}
namespace Support
{
	internal sealed class StringCastOrNull
	{
		internal static string AsString(object value)
		{
			return value as string;
		}
	}
}
namespace Support
{
	internal sealed class ProductExtensionVersionTypeHandle
	{
		internal static RuntimeTypeHandle GetTypeHandle()
		{
			return typeof(Ixnemex.Best.SelveZa.ProductExtensionVersionExtensionPoint).TypeHandle;
		}
	}
}
namespace Support
{
	internal sealed class ByteArrayLength
	{
		internal static nuint GetLength(byte[] array)
		{
			return (nuint)array.Length;
		}
	}
}
namespace Support
{
	internal sealed class StringArrayFactory
	{
		internal static string[] CreateStringArray(int length)
		{
			return new string[length];
		}
	}
}
namespace Support
{
	internal sealed class ChoiceArrayFactory
	{
		internal static Choice<SetupItemDescription, Guid>[] CreateChoiceArray(int length)
		{
			return new Choice<SetupItemDescription, Guid>[length];
		}
	}
}
namespace Support
{
	internal sealed class LeProtDeviceCast
	{
		internal static LeProtDevice CastToLeProtDevice(object value)
		{
			return (LeProtDevice)value;
		}
	}
}
namespace Support
{
	internal sealed class StringComparer
	{
		internal static bool AreEqual(string value, string other)
		{
			return value == other;
		}
	}
}
