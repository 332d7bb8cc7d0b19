/*
 * Attribute holding a parameter name string. It can be applied several times to one property,
 * parameter or return value, and derived members do not inherit it.
 */
namespace CompilerAttributes {
    [global::System.AttributeUsage(global::System.AttributeTargets.Property | global::System.AttributeTargets.Parameter | global::System.AttributeTargets.ReturnValue, AllowMultiple = true, Inherited = false)]
    internal sealed class ParameterNameAttribute : global::System.Attribute {
        public ParameterNameAttribute(string parameterName) {
            ParameterName = parameterName;
        }
        public string ParameterName { get; }
    }
}
