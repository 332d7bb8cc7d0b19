/*
 * Builds an in-memory model of a binary update-file layout from an XML document: named data types,
 * one header layout, per-function file layouts and named packages that list file names. The
 * constructor reads the XML sections in a fixed order, because header and file layouts look up
 * data types by name in the dictionary filled first. Each parsed section is exposed as a read-only
 * property. The nested classes hold the parsed values and derive sizes, scaling factors and
 * decimal places from them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using System.Globalization;
using System.Xml;

namespace Ixnemex.LFC.DeviceUpdate.BinFile
{
    public class BinFileConfigDef
    {
        /// <summary>
        /// The data types must be read before the header and file definitions, because both resolve
        /// their dataType attributes through DataTypes and an unknown name throws
        /// KeyNotFoundException. Any missing required element or attribute surfaces as a
        /// NullReferenceException, since the readers call .Value without checking.
        /// </summary>
        public BinFileConfigDef(XDocument xmlDocument)
        {
            XElement root = xmlDocument.Root;

            readDataTypes(root);
            readHeaderDef(root);
            readFileDefs(root);
            readPackageDefs(root);


        }


        /// <summary>
        /// Keyed by the type's name attribute and filled once by readDataTypes.
        /// </summary>
        private IDictionary<string, DataType> dataTypes;
        public IDictionary<string, DataType> DataTypes
        {
            get { return dataTypes; }
            private set { dataTypes = value; }
        }

        private HeaderDefinition headerDef;
        public HeaderDefinition HeaderDef
        {
            get { return headerDef; }
            private set { headerDef = value; }
        }

        /// <summary>
        /// Keyed by each FileDef's functionName attribute, which becomes FileDefinition.Name.
        /// </summary>
        private IDictionary<string, FileDefinition> fileDefs;
        public IDictionary<string, FileDefinition> FileDefs
        {
            get { return fileDefs; }
            private set { fileDefs = value; }
        }

        private IDictionary<string, PackageDefinition> packageDefs;
        public IDictionary<string, PackageDefinition> PackageDefs
        {
            get { return packageDefs; }
            private set { packageDefs = value; }
        }

        /// <summary>
        /// Runs in two passes so that a baseType may name a type declared later in the XML. The
        /// first pass records each raw baseType name and creates the types. The second resolves
        /// those names once every type exists. A repeated name throws ArgumentException from Add.
        /// isTextType is parsed as an integer, so any non-zero value means text. decimals defaults
        /// to 0 and the string attributes default to empty.
        /// </summary>
        private void readDataTypes(XElement root)
        {
            DataTypes = new Dictionary<string, DataType>();

            Dictionary<string, string> baseTypes = new Dictionary<string, string>();
            foreach (XElement element in root.Element("DataTypes").Elements("DataType"))
            {
                string name = element.Attribute("name").Value;
                baseTypes.Add(name, element.Attribute("baseType")?.Value);

                DataTypes.Add(name, new DataType()
                    {
                        Name = name,
                        PythonStructType = element.Attribute("pythonStructType")?.Value ?? "",
                        Bytes = Convert.ToInt32(element.Attribute("bytes").Value),
                        IsTextType = Convert.ToInt32(element.Attribute("isTextType").Value) != 0,
                        Decimals = Convert.ToInt32(element.Attribute("decimals")?.Value ?? "0"),
                        Description = element.Attribute("description")?.Value ?? ""
                    });
            }

            // A missing baseType attribute leaves BaseType null. A baseType equal to the type's
            // own name makes BaseType the type itself, which is what IsBaseType tests for.
            foreach (DataType type in DataTypes.Values)
                type.BaseType = (baseTypes[type.Name] != null) ? DataTypes[baseTypes[type.Name]] : null;
        }

        /// <summary>
        /// Every attribute of HeaderDef, version included, is copied verbatim into Attributes.
        /// Every child element, whatever its tag, becomes a header field keyed by its name, so two
        /// fields with the same name throw. Enum.Parse is case-sensitive here, so source must be
        /// exactly FileDef, HeaderDef or calculation.
        /// </summary>
        private void readHeaderDef(XElement root)
        {
            XElement element = root.Element("HeaderDef");
            HeaderDef = new HeaderDefinition(Convert.ToInt32(element.Attribute("version").Value));
            foreach (XAttribute attribute in element.Attributes())
                HeaderDef.Attributes.Add(attribute.Name.ToString(), attribute.Value);

            foreach (XElement dataElement in element.Elements())
            {
                string elementName = dataElement.Attribute("name").Value;
                HeaderDef.Elements.Add(elementName, new HeaderDefElement()
                {
                    Name = elementName,
                    DataType = DataTypes[dataElement.Attribute("dataType").Value],
                    Offset = Convert.ToInt32(dataElement.Attribute("offset").Value),
                    Source = (HeaderDefElement.DataSource)Enum.Parse(typeof(HeaderDefElement.DataSource), dataElement.Attribute("source").Value)
                });
            }
        }

        /// <summary>
        /// Every FileDef directly under the root is read. Two FileDefs with the same functionName
        /// make the final Add in readFileDef throw.
        /// </summary>
        private void readFileDefs(XElement root)
        {
            FileDefs = new Dictionary<string, FileDefinition>();
            foreach (XElement fileDefElement in root.Elements("FileDef"))
                readFileDef(fileDefElement);
        }

        /// <summary>
        /// DataDef elements are kept in document order, and duplicate names are not rejected.
        /// </summary>
        private void readFileDef(XElement fileDefElement)
        {
            FileDefinition fileDef = new FileDefinition(fileDefElement.Attribute("functionName").Value);
            foreach (XAttribute attribute in fileDefElement.Attributes())
                fileDef.Attributes.Add(attribute.Name.ToString(), attribute.Value);

            foreach (XElement dataElement in fileDefElement.Elements("DataDef"))
            {
                string dataType = dataElement.Attribute("dataType").Value;
                DataType type = DataTypes[dataType];

                // A missing resolution attribute gives Convert.ToDecimal a null string, which
                // yields 0. ScalingFactor later turns 0 into a factor of 1. Invariant culture
                // means the XML must use a dot as the decimal separator, for example "0.01".
                decimal resolution = Convert.ToDecimal(dataElement.Attribute("resolution")?.Value, CultureInfo.InvariantCulture);

                // For text types, Resolution, MinValue and MaxValue stay null, and minValue and
                // maxValue are not read, so those attributes may be omitted. For numeric types
                // both are required.
                fileDef.Elements.Add(new FileDefElement()
                    {
                        Name = dataElement.Attribute("name").Value,
                        DataType = type,
                        FunctionName = dataElement.Attribute("functionName").Value,
                        Source = (FileDefElement.DataSource)Enum.Parse(typeof(FileDefElement.DataSource), dataElement.Attribute("source").Value),
                        Offset = Convert.ToInt32(dataElement.Attribute("offset").Value),
                        ParameterNo = Convert.ToInt32(dataElement.Attribute("paramNo").Value),
                        Resolution = type.IsTextType ? (decimal?)null : resolution,
                        MinValue = type.IsTextType ? (decimal?)null : Convert.ToDecimal(dataElement.Attribute("minValue").Value, CultureInfo.InvariantCulture),
                        MaxValue = type.IsTextType ? (decimal?)null : Convert.ToDecimal(dataElement.Attribute("maxValue").Value, CultureInfo.InvariantCulture),
                        Unit = dataElement.Attribute("unit").Value,
                        Description = dataElement.Attribute("description").Value
                    });
            }

            FileDefs.Add(fileDef.Name, fileDef);
        }

        private void readPackageDefs(XElement root)
        {
            PackageDefs = new Dictionary<string, PackageDefinition>();
            foreach (XElement packageDefElement in root.Elements("PackageDef"))
                readPackageDef(packageDefElement);
        }

        /// <summary>
        /// XmlConvert.ToBoolean accepts only the XML Schema forms "true", "false", "1" and "0", and
        /// throws FormatException on anything else. Repeated File entries collapse into one,
        /// because the names go into a set.
        /// </summary>
        private void readPackageDef(XElement packageDefElement)
        {
            PackageDefinition packageDef = new PackageDefinition(packageDefElement.Attribute("name").Value, XmlConvert.ToBoolean(packageDefElement.Attribute("useCrc").Value));
            foreach (XElement fileElement in packageDefElement.Elements("File"))
                packageDef.AddFileName(fileElement.Value);

            PackageDefs.Add(packageDef.Name, packageDef);
        }

        /// <summary>
        /// Describes one primitive or derived value type: its size in bytes, whether it holds text,
        /// and its default number of decimals.
        /// </summary>
        public class DataType
        {
            public DataType()
            {
                
            }

            private string name;
            public string Name
            {
                get { return name; }
                set { name = value; }
            }
            private string pythonStructType;
            public string PythonStructType
            {
                get { return pythonStructType; }
                set { pythonStructType = value; }
            }
            private int bytes;
            public int Bytes
            {
                get { return bytes; }
                set { bytes = value; }
            }
            private bool isTextType;
            public bool IsTextType
            {
                get { return isTextType; }
                set { isTextType = value; }
            }
            private DataType baseType;
            public DataType BaseType
            {
                get { return baseType; }
                set { baseType = value; }
            }

            /// <summary>
            /// True only when BaseType refers to this same instance, that is, when the XML names
            /// the type as its own base. A null BaseType gives false.
            /// </summary>
            public bool IsBaseType
            {
                get { return (BaseType == this); }
            }
            private int decimals;
            public int Decimals
            {
                get { return decimals; }
                set { decimals = value; }
            }
            private string description;
            public string Description
            {
                get { return description; }
                set { description = value; }
            }
        }

        /// <summary>
        /// Holds the header layout. Fields are keyed by name, and the raw HeaderDef attributes are
        /// kept alongside them.
        /// </summary>
        public class HeaderDefinition
        {
            private readonly IDictionary<string, string> attributes;
            private readonly IDictionary<string, HeaderDefElement> elements;

            public HeaderDefinition(int version)
            {
                attributes = new Dictionary<string, string>();
                elements = new Dictionary<string, HeaderDefElement>();
            }

            public IDictionary<string, string> Attributes
            {
                get { return attributes; }
            }
            public IDictionary<string, HeaderDefElement> Elements
            {
                get { return elements; }
            }

            /// <summary>
            /// Computed as the end of the field with the highest offset. For example, with fields
            /// at offset 0 (4 bytes) and offset 4 (2 bytes) the result is 4 + 2 = 6. It does not
            /// check whether a field at a lower offset extends further. With no fields, Last throws
            /// InvalidOperationException.
            /// </summary>
            public int HeaderSize
            {
                get
                {
                    var last = Elements.Values.OrderBy(e => e.Offset).Last();
                    return last.Offset + last.DataType.Bytes;
                }
            }
        }
        public class HeaderDefElement
        {
            public HeaderDefElement()
            {
            }

            private string name;
            public string Name
            {
                get { return name; }
                set { name = value; }
            }
            private DataType dataType;
            public DataType DataType
            {
                get { return dataType; }
                set { dataType = value; }
            }
            private int offset;
            public int Offset
            {
                get { return offset; }
                set { offset = value; }
            }
            /// <summary>
            /// Parsed by name from the XML, so the lowercase member must be spelled exactly as
            /// written.
            /// </summary>
            public enum DataSource
            {
                FileDef,
                HeaderDef,
                calculation
            }
            private DataSource source;
            public DataSource Source
            {
                get { return source; }
                set { source = value; }
            }
        }

        /// <summary>
        /// Holds one function's layout. Its elements stay in document order, so several elements
        /// may share a name or offset.
        /// </summary>
        public class FileDefinition
        {
            private readonly string name;
            private readonly IDictionary<string, string> attributes;
            private readonly IList<FileDefElement> elements;

            public FileDefinition(string name)
            {
                this.name = name;
                attributes = new Dictionary<string, string>();
                elements = new List<FileDefElement>();
            }

            public string Name
            {
                get { return name; }
            }

            public IDictionary<string, string> Attributes
            {
                get { return attributes; }
            }
            public IList<FileDefElement> Elements
            {
                get { return elements; }
            }

            /// <summary>
            /// Uses the same rule as HeaderSize, the highest offset plus that element's byte count,
            /// and throws on an empty Elements list.
            /// </summary>
            public int DataSize
            {
                get
                {
                    var last = Elements.OrderBy(e => e.Offset).Last();
                    return last.Offset + last.DataType.Bytes;
                }
            }


            /// <summary>
            /// Matching uses ordinal string equality on both values, returns the first hit in
            /// document order, and returns null when nothing matches.
            /// </summary>
            public FileDefElement GetElement(string functionName, string elementName)
            {
                return Elements.FirstOrDefault(e => (e.FunctionName == functionName) && (e.Name == elementName));
            }
        }
        public class FileDefElement
        {
            public FileDefElement()
            {
            }

            private string name;
            public string Name
            {
                get { return name; }
                set { name = value; }
            }
            private DataType dataType;
            public DataType DataType
            {
                get { return dataType; }
                set { dataType = value; }
            }
            private string functionName;
            public string FunctionName
            {
                get { return functionName; }
                set { functionName = value; }
            }
            public enum DataSource
            {
                FileData,
                ProdData
            }
            private DataSource source;
            public DataSource Source
            {
                get { return source; }
                set { source = value; }
            }
            private int offset;
            public int Offset
            {
                get { return offset; }
                set { offset = value; }
            }
            private int paramNo;
            public int ParameterNo
            {
                get { return paramNo; }
                set { paramNo = value; }
            }
            private decimal? resolution;
            public decimal? Resolution
            {
                get { return resolution; }
                set { resolution = value; }
            }

            /// <summary>
            /// Returns the reciprocal of the resolution. For example, a resolution of 0.01 gives a
            /// factor of 100. Text types have a null Resolution and so give null. A zero
            /// resolution, which is also what a missing attribute produces, gives 1 so the division
            /// cannot fail.
            /// </summary>
            public decimal? ScalingFactor
            {
                get
                {
                    decimal? res = Resolution;
                    if (res == null)
                        return null;
                    if (Resolution.Value == 0)
                        return 1.0M;
                    return 1.0M / Resolution.Value;
                }
            }

            /// <summary>
            /// Text types have no decimals. A type that is its own base derives its decimals from
            /// the element's resolution. Every other type uses the decimals declared on its
            /// DataType.
            /// </summary>
            public int? Decimals
            {
                get
                {
                    if (DataType.IsTextType)
                        return null;

                    if (DataType.IsBaseType)
                        return LookupDecimals();

                    return DataType.Decimals;
                }
            }

            /// <summary>
            /// Converts the scaling factor to a power of ten. Factor 100 gives 2, and factor 1
            /// gives 0. Convert.ToInt32 rounds to the nearest integer, so a resolution of 0.5
            /// (factor 2, log 0.301) gives 0. A resolution of 10 (factor 0.1) gives -1.
            /// </summary>
            private int? LookupDecimals()
            {
                if (ScalingFactor == null)
                    return null;
                return Convert.ToInt32(Math.Log10((double)ScalingFactor.Value));
            }

            private decimal? minValue;
            public decimal? MinValue
            {
                get { return minValue; }
                set { minValue = value; }
            }
            private decimal? maxValue;
            public decimal? MaxValue
            {
                get { return maxValue; }
                set { maxValue = value; }
            }
            private string unit;
            public string Unit
            {
                get { return unit; }
                set { unit = value; }
            }
            private string description;
            public string Description
            {
                get { return description; }
                set { description = value; }
            }
        }

        /// <summary>
        /// A named group of file names plus a flag, taken from useCrc, that says whether a CRC is
        /// used for the package.
        /// </summary>
        public class PackageDefinition
        {
            private readonly string name;
            public string Name
            {
                get { return name; }
            }

            private readonly bool useCrc;
            public bool UseCrc
            {
                get { return useCrc; }
            }

            /// <summary>
            /// A set, so a repeated name is stored once.
            /// </summary>
            private HashSet<string> fileNames = new HashSet<string>(); 
            public IEnumerable<string> FileNames
            {
                get { return fileNames; }
            }

            public PackageDefinition(string name, bool useCrc)
            {
                this.name = name;
                this.useCrc = useCrc;
            }

            /// <summary>
            /// Adding a name that is already present leaves the set unchanged and does not throw.
            /// </summary>
            public void AddFileName(string fileName)
            {
                bool added = fileNames.Add(fileName);
            }
        }

    }
}
