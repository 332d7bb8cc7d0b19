/*
 * Allocates an array of choices that pair a SetupItemDescription with a Guid; the slots start
 * null, and a negative length throws OverflowException.
 */
namespace EmbeddedText
{
    internal sealed class EmptyChoices
    {
        internal static Ixnemex.Core.Models.Choice<Ixnemex.Core.Models.SetupItemDescription, System.Guid>[] CreateChoiceArray(int length)
        {
            return new Ixnemex.Core.Models.Choice<Ixnemex.Core.Models.SetupItemDescription, System.Guid>[length];
        }
    }
}
