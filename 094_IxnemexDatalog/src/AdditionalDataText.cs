/*
 * Event detail holding plain text fixed at construction; ToString and GetText both return it
 * unchanged and ignore the decorator.
 */
namespace Ixnemex.Datalog
{
    public class AdditionalDataText : AdditionalData
    {
        private readonly string _text;

		public AdditionalDataText(string text)
        {
            _text = text;
        }

		public string Text => _text;

		public override string ToString()
        {
            return Text;
        }

		public override string GetText(IAdditionalDataDecorator additionalDataDecorator)
        {
            return Text;
        }
    }
}
