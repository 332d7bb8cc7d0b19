namespace Ixnemex.DeviceLogDecoder.Nodes
{
    // Node kinds that groups and cases list as allowed child elements. The decoder has no
    // implementation of them (DeviceLogFactory registers none), so only their element names are
    // known here; a definition that uses one fails when the factory is asked for it.

    internal static class DeviceLogObject { public static string ClassNodeName() => "Object"; }

    internal static class DeviceLogEnumAlt { public static string ClassNodeName() => "EnumAlt"; }

    internal static class DeviceLogBits { public static string ClassNodeName() => "Bits"; }

    internal static class DeviceLogDecibellAndDbTotalAnalog { public static string ClassNodeName() => "DecibellAndDbTotalAnalog"; }

    internal static class DeviceLogDecibellAndDbTotalDigital { public static string ClassNodeName() => "DecibellAndDbTotalDigital"; }

    internal static class DeviceLogZero { public static string ClassNodeName() => "Zero"; }

    internal static class DeviceLogCrc { public static string ClassNodeName() => "Crc"; }

    internal static class DeviceLogDynamicDataObjectSegment { public static string ClassNodeName() => "DynamicDataObjectSegment"; }

    internal static class DeviceLogFormula { public static string ClassNodeName() => "Formula"; }

    internal static class DeviceLogPadding { public static string ClassNodeName() => "Padding"; }

    internal static class DeviceLogRawValue { public static string ClassNodeName() => "RawValue"; }

    internal static class DeviceLogValue { public static string ClassNodeName() => "Value"; }

    internal static class DeviceLogStringBuilder { public static string ClassNodeName() => "StringBuilder"; }
}
