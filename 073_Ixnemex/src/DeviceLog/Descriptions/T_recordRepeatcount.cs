namespace Ixnemex.DeviceLog.Descriptions
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType = true)]
    [GeneratedCode("xsd", "4.0.30319.33440")]
    public enum T_recordRepeatcount
    {
        EOF = 0
    }
}
