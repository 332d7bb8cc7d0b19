namespace Ixnemex.LFC100.Mapping
{
    // Conversions the generated halves call through 'base.' (written for this build; the derived
    // libraries carry the same private ones).
    public partial class LFC100_MappingLibrary
    {
        protected double ToDouble(bool value) => value ? 1 : 0;
        protected double ToDouble(double value) => value;
        protected string ToStr(bool value) => value ? "1" : "0";
        protected string ToStr(string value) => value;
    }
}
