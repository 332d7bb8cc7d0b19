namespace Ixnemex.Common.Communication
{
    public interface IValueInfo
    {
        string Id { get; }

        ValuePriority Priority { get; }
    }
}
