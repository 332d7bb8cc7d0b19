namespace CALMENO.Infrastructure
{
    /// <summary>
    /// A named constructor argument handed to the container (matched by parameter name).
    /// </summary>
    public class InitParam
    {
        public InitParam(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }
}
