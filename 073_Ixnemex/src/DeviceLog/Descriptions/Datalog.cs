namespace Ixnemex.DeviceLog.Descriptions
{
    using System;
    using System.Xml.Serialization;

    // Classes of the device log description (the XML that tells the decoder how the bits of a log
    // are laid out), with the members the decoders read. Scalar values are attributes, nested
    // parts are elements.

    /// <summary>
    /// Root of a device log description: the named columns, the header block and the record layout.
    /// </summary>
    [Serializable]
    [XmlRoot("datalog")]
    public class datalog
    {
        [XmlArray("columns")]
        [XmlArrayItem("column")]
        public T_column[] columns { get; set; }

        [XmlElement("header")]
        public T_header header { get; set; }

        [XmlElement("record")]
        public T_record record { get; set; }
    }

    [Serializable]
    public class T_column
    {
        [XmlAttribute]
        public string title { get; set; }

        [XmlAttribute]
        public bool hidden { get; set; }

        [XmlAttribute]
        public string parameter { get; set; }
    }

    /// <summary>
    /// A header block of <see cref="bits"/> bits, repeated <see cref="repeatcount"/> times.
    /// </summary>
    [Serializable]
    public class T_header
    {
        [XmlAttribute]
        public string title { get; set; }

        [XmlAttribute]
        public string repeatcount { get; set; } = "1";

        [XmlAttribute]
        public int bits { get; set; }

        [XmlElement("item")]
        public T_headeritem[] item { get; set; } = new T_headeritem[0];
    }

    [Serializable]
    public class T_headeritem
    {
        [XmlAttribute]
        public string title { get; set; }

        [XmlAttribute]
        public int bits { get; set; }

        [XmlAttribute]
        public T_headeritemContenttype contenttype { get; set; }

        [XmlAttribute]
        public string constant { get; set; }
    }

    /// <summary>
    /// The layout of one record; <see cref="bits"/>, when given, is the fixed record size.
    /// </summary>
    [Serializable]
    public class T_record
    {
        [XmlAttribute]
        public string title { get; set; }

        [XmlAttribute]
        public int bits { get; set; }

        [XmlIgnore]
        public bool bitsSpecified { get; set; }

        [XmlElement("item")]
        public T_item[] item { get; set; } = new T_item[0];
    }

    /// <summary>
    /// One field of a record. A numeric value is raw * factor + offset; toggle maps values to
    /// texts ("0:Off;1:On"); with switch set, the value selects one of the switches.
    /// </summary>
    [Serializable]
    public class T_item
    {
        [XmlAttribute]
        public string title { get; set; }

        [XmlAttribute]
        public int bits { get; set; }

        [XmlAttribute]
        public bool hidden { get; set; }

        [XmlAttribute]
        public T_itemContenttype contenttype { get; set; } = T_itemContenttype.numeric;

        [XmlAttribute]
        public double factor { get; set; } = 1;

        [XmlAttribute]
        public string offset { get; set; }

        [XmlAttribute]
        public bool signed { get; set; }

        [XmlIgnore]
        public bool signedSpecified { get; set; }

        [XmlAttribute]
        public string toggle { get; set; }

        [XmlAttribute]
        public T_unit unitid { get; set; }

        [XmlAttribute("switch")]
        public bool switch1 { get; set; }

        [XmlElement("switch")]
        public T_switch[] @switch { get; set; }
    }

    /// <summary>
    /// A branch of a record taken when the switching item has one of the values in
    /// <see cref="value"/> (semicolon separated); it sets the record type and reads further items.
    /// </summary>
    [Serializable]
    public class T_switch
    {
        [XmlAttribute]
        public string value { get; set; }

        [XmlAttribute]
        public string title { get; set; }

        [XmlAttribute]
        public string constant { get; set; }

        [XmlAttribute]
        public bool header { get; set; }

        [XmlAttribute]
        public int alarm { get; set; }

        [XmlIgnore]
        public bool alarmSpecified { get; set; }

        [XmlAttribute]
        public int @event { get; set; }

        [XmlIgnore]
        public bool eventSpecified { get; set; }

        [XmlAttribute]
        public int trace { get; set; }

        [XmlIgnore]
        public bool traceSpecified { get; set; }

        [XmlAttribute]
        public int bits { get; set; }

        [XmlIgnore]
        public bool bitsSpecified { get; set; }

        [XmlElement("timestamp")]
        public T_timestamp Item { get; set; }

        [XmlElement("item")]
        public T_item[] item { get; set; } = new T_item[0];
    }

    /// <summary>
    /// The time stamp of a record, read part by part (sec, min, hour, day, month, year).
    /// </summary>
    [Serializable]
    public class T_timestamp
    {
        [XmlElement("item")]
        public T_timestampitem[] item { get; set; } = new T_timestampitem[0];
    }

    [Serializable]
    public class T_timestampitem
    {
        [XmlAttribute]
        public string title { get; set; }

        [XmlAttribute]
        public int bits { get; set; }

        [XmlAttribute]
        public string offset { get; set; }
    }
}
