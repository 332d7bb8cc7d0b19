namespace Ixnemex.DeviceLogDecoder
{
    /// <summary>
    /// Element and attribute names of a device log definition, as the nodes read and write them.
    /// </summary>
    public static class DeviceLogTags
    {
        public const string NodeTag = "Node";
        public const string HeadersTag = "Headers";
        public const string LockedReadTag = "LockedRead";
        public const string CharIntTag = "CharInt";
        public const string DescriptionTag = "Description";
        public const string StaticTextTag = "StaticText";
        public const string StaticUintTag = "StaticUint";
        public const string StringTag = "String";
        public const string TableTag = "Table";
        public const string UintListTag = "UintList";
        public const string UintTag = "Uint";
        public const string FloatTag = "Float";
        public const string EmptyTag = "Empty";
        public const string TitleTag = "Title";
        public const string DecimalsTag = "Decimals";
        public const string FumoUnitTag = "FumoUnit";
        public const string DisplayUnitTag = "DisplayUnit";
    }
}
