namespace Ixnemex.DeviceLog.Descriptions
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.33440")]
    [XmlType(AnonymousType = true)]
    public enum T_headeritemContenttype
    {
        text,
        numeric
    }
}
