namespace Ixnemex.Leloc.DataProvider
{
    /// <summary>
    /// A register definition together with the parameter definition it points at.
    /// </summary>
    internal sealed class ParameterRegisterPair<TRegister, TParameter>
    {
        public ParameterRegisterPair(TRegister register, TParameter parameter)
        {
            Register = register;
            Parameter = parameter;
        }

        public TRegister Register { get; }

        public TParameter Parameter { get; }
    }
}
