namespace Ixnemex.ProductSupport.Services
{
    /// <summary>
    /// How a parameter's value is entered, which decides the editor shown to the user.
    /// </summary>
    public enum ParameterEditMode
    {
        /// <summary>
        /// A number.
        /// </summary>
        Number,

        /// <summary>
        /// Text.
        /// </summary>
        Text,

        /// <summary>
        /// Selection from a list of named values.
        /// </summary>
        Enumeration,

        /// <summary>
        /// Date.
        /// </summary>
        Date,

        /// <summary>
        /// Time.
        /// </summary>
        Time
    }
}
