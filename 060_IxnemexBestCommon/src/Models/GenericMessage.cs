namespace Ixnemex.Best.Common.Models
{
    /// <summary>
    /// A message carrying one value of any type; the receiver reads Content.
    /// </summary>
    public class GenericMessage<T> : MessageBase
    {
        public GenericMessage(T content)
        {
            Content = content;
        }

        public GenericMessage(object sender, T content)
            : base(sender)
        {
            Content = content;
        }

        public T Content { get; protected set; }
    }
}
