/*
 * Kinds of value an item can hold; NotSet is the default.
 */
namespace Ixnemex.Devicelog.Domains
{

    [System.Serializable]
    public enum ValueType
    {
        NotSet,
        Text,
        Numeric
    }

}
