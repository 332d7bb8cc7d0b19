/*
 * Attribute with no data, used purely as a marker on properties, fields, parameters or return
 * values. Derived members do not inherit it.
 */
namespace CompilerAttributes {
    [global::System.AttributeUsage(global::System.AttributeTargets.Property | global::System.AttributeTargets.Field | global::System.AttributeTargets.Parameter | global::System.AttributeTargets.ReturnValue, Inherited = false)]
    internal sealed class PlainMarkerAttribute : global::System.Attribute
    {
        public PlainMarkerAttribute() { }
    }
}
