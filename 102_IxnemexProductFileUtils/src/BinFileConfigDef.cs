/*
 * Parses an XML layout description into an object model that describes how binary product files
 * are laid out. The constructor reads three sections in a fixed order. Data types come first,
 * because the header definition and every file definition look up their element types by name in
 * DataTypes. Next comes the single header definition, then each named file definition. Every
 * element carries a byte offset and a data type whose Bytes give its width; HeaderSize and
 * DataSize derive a block's length from the element with the highest offset.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Ixnemex.ProductFileUtils
{
	public class BinFileConfigDef
	{
		public IDictionary<string, DataType> DataTypes { get; private set; }
		public HeaderDefinition HeaderDef { get; private set; }
		public IDictionary<string, FileDefinition> FileDefs { get; private set; }

		public BinFileConfigDef(XDocument xmlDocument)
		{
			var rootElement = xmlDocument.Root;
			ReadDataTypes(rootElement);
			ReadHeaderDef(rootElement);
			ReadAllFileDefs(rootElement);
		}

		/// <summary>
		/// Builds the types in two passes. The first pass records each type and the name of its
		/// BaseType; the second resolves those names to objects, so a type may name a base declared
		/// later in the list. A duplicate DataType name throws from Dictionary.Add, and a BaseType
		/// naming an undeclared type throws KeyNotFoundException.
		/// </summary>
		private void ReadDataTypes(XElement documentRoot)
		{
			DataTypes = new Dictionary<string, DataType>();

			var allBaseTypeNames = new Dictionary<string, string>();

			foreach (var dtElement in documentRoot.Element("DataTypes").Elements("DataType"))
			{
				var name = dtElement.Attribute("DataType").Value;
				allBaseTypeNames.Add(name, dtElement.Attribute("BaseType")?.Value);

				// Bytes and TextType are required, and any nonzero TextType integer marks a text
				// type; Decimals defaults to 0 when the attribute is absent.
				DataTypes.Add(name, new DataType
				{
					Name = name,
					PythonStructType = dtElement.Attribute("StructType")?.Value,
					Bytes = Convert.ToInt32(dtElement.Attribute("Bytes").Value),
					IsTextType = Convert.ToInt32(dtElement.Attribute("TextType").Value) != 0,
					Decimals = Convert.ToInt32(dtElement.Attribute("Decimals")?.Value ?? "0"),
					Description = dtElement.Attribute("Description")?.Value
				});
			}

			foreach (var dt in DataTypes.Values)
			{
				// A type whose BaseType attribute names itself gets BaseType == this, which
				// IsBaseType reports as true. A type with no BaseType attribute gets null, so
				// IsBaseType is false for it.
				dt.BaseType = allBaseTypeNames[dt.Name] != null ? DataTypes[allBaseTypeNames[dt.Name]] : null;
			}
		}

		private void ReadHeaderDef(XElement documentRoot)
		{
			var headerElement = documentRoot.Element("HeaderDefinition");
			// HeaderVersion must be present and parse as an integer, otherwise construction fails.
			HeaderDef = new HeaderDefinition(Convert.ToInt32(headerElement.Attribute("HeaderVersion").Value));

			// Every attribute of the header element, HeaderVersion included, is also kept as a raw
			// string keyed by its attribute name.
			foreach (var attribute in headerElement.Attributes())
			{
				HeaderDef.Attributes.Add(attribute.Name.ToString(), attribute.Value);
			}

			// Every child of the header element is read as a field, whatever its tag. Names must
			// be unique, and datasource must match a DataSource member name exactly, because
			// Enum.Parse is case-sensitive here (e.g. "calculation" in lower case).
			foreach (var element in headerElement.Elements())
			{
				var name = element.Attribute("Name").Value;
				HeaderDef.Elements.Add(name, new HeaderDefElement
				{
					Name = name,
					DataType = DataTypes[element.Attribute("DataType").Value],
					Offset = Convert.ToInt32(element.Attribute("offset").Value),
					Source = (HeaderDefElement.DataSource)Enum.Parse(typeof(HeaderDefElement.DataSource), element.Attribute("datasource").Value)
				});
			}
		}

		private void ReadAllFileDefs(XElement documentRoot)
		{
			FileDefs = new Dictionary<string, FileDefinition>();
			// Only direct children named FileDefinition are read. Each is keyed by its name
			// attribute, so two definitions with the same name throw.
			foreach (var fileDefElement in documentRoot.Elements("FileDefinition"))
			{
				ReadFileDef(fileDefElement);
			}
		}

		private void ReadFileDef(XElement fileDefElement)
		{
			var fileDef = new FileDefinition(fileDefElement.Attribute("name").Value);

			foreach (var attribute in fileDefElement.Attributes())
			{
				fileDef.Attributes.Add(attribute.Name.ToString(), attribute.Value);
			}

			// Elements stay in document order in a list. Unlike header fields, the same Name may
			// repeat under different Function values, which is why GetElement matches on both.
			foreach (var element in fileDefElement.Elements("Element"))
			{
				var dataType = DataTypes[element.Attribute("DataType").Value];
				// Resolution is optional: Convert.ToDecimal returns 0 for a null string, and
				// ScalingFactor then treats 0 as unscaled.
				var resolution = Convert.ToDecimal(element.Attribute("Resolution")?.Value, CultureInfo.InvariantCulture);
				var elementList = fileDef.Elements;
				// Text types get null Resolution, MinValue and MaxValue, so their Min and Max
				// attributes are never parsed. Numeric types must supply Min and Max in
				// invariant-culture form, e.g. "12.5".
				elementList.Add(new FileDefElement
				{
					Name = element.Attribute("Name").Value,
					DataType = dataType,
					FunctionName = element.Attribute("Function").Value,
					Source = (FileDefElement.DataSource)Enum.Parse(typeof(FileDefElement.DataSource), element.Attribute("datasource").Value),
					Offset = Convert.ToInt32(element.Attribute("offset").Value),
					ParameterNo = Convert.ToInt32(element.Attribute("ParamNr").Value),
					Resolution = dataType.IsTextType ? null : (decimal?)resolution,
					MinValue = dataType.IsTextType ? null : (decimal?)Convert.ToDecimal(element.Attribute("Min").Value, CultureInfo.InvariantCulture),
					MaxValue = dataType.IsTextType ? null : (decimal?)Convert.ToDecimal(element.Attribute("Max").Value, CultureInfo.InvariantCulture),
					Unit = element.Attribute("Unit").Value,
					Description = element.Attribute("Description").Value
				});
			}

			FileDefs.Add(fileDef.Name, fileDef);
		}

		/// <summary>
		/// Converts a decimal string to the CLR integer type matching the type name. Empty input
		/// gives null, and an unlisted type name throws ArgumentException.
		/// </summary>
		private object GetImageDefValue(string value, DataType dataType)
		{
			if (string.IsNullOrEmpty(value))
			{
				return null;
			}

			switch (dataType?.Name)
			{
				case "S8": return Convert.ToSByte(value);
				case "S16": return Convert.ToInt16(value);
				case "S32": return Convert.ToInt32(value);
				case "U8": return Convert.ToByte(value);
				case "U16": return Convert.ToUInt16(value);
				case "U32": return Convert.ToUInt32(value);
				default:
					throw new ArgumentException("Unhandled data type " + dataType.Name + ".");
			}
		}

		public class DataType
		{
			public string Name { get; set; }
			public string PythonStructType { get; set; }
			public int Bytes { get; set; }
			public bool IsTextType { get; set; }
			public DataType BaseType { get; set; }
			/// <summary>
			/// True only when the type's BaseType is the type itself. FileDefElement.Decimals uses
			/// this to choose between deriving decimals from the resolution and taking the type's
			/// own Decimals.
			/// </summary>
			public bool IsBaseType => BaseType == this;
			public int Decimals { get; set; }
			public string Description { get; set; }
		}

		public class HeaderDefElement
		{
			public string Name { get; set; }
			public DataType DataType { get; set; }
			public int Offset { get; set; }
			public DataSource Source { get; set; }

			public enum DataSource
			{
				FileDef,
				HeaderDef,
				calculation
			}
		}

		public class HeaderDefinition
		{
			public IDictionary<string, string> Attributes { get; }
			public IDictionary<string, HeaderDefElement> Elements { get; }
			/// <summary>
			/// The size is the end of the field with the highest offset, e.g. a U32 at offset 12
			/// gives 16. An empty element set makes Last() throw.
			/// </summary>
			public int HeaderSize
			{
				get
				{
					var lastElement = Elements.Values.OrderBy(element => element.Offset).Last();
					return lastElement.Offset + lastElement.DataType.Bytes;
				}
			}

			public HeaderDefinition(int version)
			{
				Attributes = new Dictionary<string, string>();
				Elements = new Dictionary<string, HeaderDefElement>();
			}
		}

		public class FileDefElement
		{
			public string Name { get; set; }
			public DataType DataType { get; set; }
			public string FunctionName { get; set; }
			public DataSource Source { get; set; }
			public int Offset { get; set; }
			public int ParameterNo { get; set; }
			public decimal? Resolution { get; set; }
			/// <summary>
			/// This is the inverse of Resolution: 0.1 gives 10 and 0.01 gives 100, while a
			/// Resolution of 0 counts as unscaled (1). It is null only for text types.
			/// </summary>
			public decimal? ScalingFactor => Resolution == null ? (decimal?)null : (Resolution == 0.0M ? 1.0M : 1.0M / Resolution.Value);
			/// <summary>
			/// Text types have no decimals. Base types derive theirs from the scaling factor, e.g.
			/// resolution 0.01 gives factor 100 and 2 decimals. Derived types use their own
			/// Decimals attribute.
			/// </summary>
			public int? Decimals => DataType.IsTextType ? (int?)null : DataType.IsBaseType ? 
				GetDecimalsFromScalingFactor() : DataType.Decimals;
			public decimal? MinValue { get; set; }
			public decimal? MaxValue { get; set; }
			public string Unit { get; set; }
			public string Description { get; set; }

			private int? GetDecimalsFromScalingFactor()
			{
				if(!ScalingFactor.HasValue)
					return null;

				// Log10 is rounded to the nearest integer, so a factor of 10 gives 1 and a factor
				// of 1 gives 0. Factors that are not powers of ten still round, e.g. 20 gives 1.
				return Convert.ToInt32(Math.Log10((double)ScalingFactor));
			}

			public enum DataSource
			{
				FileData,
				ProdData
			}
		}

		public class FileDefinition
		{
			public string Name { get; }
			public IDictionary<string, string> Attributes { get; }
			public IList<FileDefElement> Elements { get; }
			/// <summary>
			/// Measured the same way as HeaderSize, but relative to the start of the data block
			/// rather than the start of the file.
			/// </summary>
			public int DataSize
			{
				get
				{
					var lastElement = Elements.OrderBy(element => element.Offset).Last();
					return lastElement.Offset + lastElement.DataType.Bytes;
				}
			}

			public FileDefinition(string name)
			{
				Name = name;
				Attributes = new Dictionary<string, string>();
				Elements = new List<FileDefElement>();
			}

			/// <summary>
			/// Returns the first element matching both the function and the element name, or null
			/// if none matches.
			/// </summary>
			public FileDefElement GetElement(string functionName, string elementName)
			{
				return Elements.FirstOrDefault(element => element.FunctionName == functionName && element.Name == elementName);
			}
		}
	}
}
