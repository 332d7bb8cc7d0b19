namespace Ixnemex.DeviceLogDecoder
{
    /// <summary>
    /// A column of the decoded log as handed to a consumer's Initialize.
    /// </summary>
    public class Column
    {
        public string Title { get; set; }

        public bool Hidden { get; set; }

        public string DisplayUnit { get; set; }

        public string ParameterId { get; set; }
    }
}
