/*
 * Declares a hook that maps a register's old and new value to a string.
 */
namespace Ixnemex.Datalog
{
    public interface IAdditionalDataDecorator
    {
        string RegisterChangeEvent(string registerId, object oldValue, object newValue);
    }
}
