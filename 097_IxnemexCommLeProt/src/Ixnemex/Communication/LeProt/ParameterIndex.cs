namespace Ixnemex.Communication.LeProt
{
    /// <summary>
    /// An integer index + group number. Used for internal addressing, formatting and user visible
    /// error reporting.
    /// </summary>
    public struct ParameterIndex
    {
        /// <summary>
        /// Parameter group id
        /// </summary>
        public int Group;


        /// <summary>
        /// Parameter id
        /// </summary>
        public int Parameter;


        /// <summary>
        /// Creates a new ParameterIndex instance
        /// </summary>
        /// <param name="group">The group</param>
        /// <param name="parameter">The parameter</param>
        public ParameterIndex(int group, int parameter)
        {
            Group = group;
            Parameter = parameter;
        }


        /// <summary>
        /// Increment this index by a certain number, normalizing to protocol compliant structure (inside of 256)
        /// </summary>
        /// <param name="count">int</param>
        internal void Increment(int count)
        {
            // The carry uses integer division. Parameter 250 plus 10 gives group+1 and parameter
            // 4. A negative count can leave a negative parameter.
            Parameter += count;
            Group += Parameter / 256;
            Parameter = Parameter % 256;
        }
    }
}
