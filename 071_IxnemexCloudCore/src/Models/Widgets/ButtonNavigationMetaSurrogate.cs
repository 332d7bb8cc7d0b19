/*
 * Converts ButtonNavigationMeta to and from a surrogate that carries ButtonStyle, and passes the
 * other object to Copy once the style is set.
 */
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    public class ButtonNavigationMetaSurrogate : ItemMetaSurrogate
    {
        public string ButtonStyle;

        public static implicit operator ButtonNavigationMetaSurrogate(ButtonNavigationMeta source)
        {
            // Null maps to null in this direction only.
            if (source != null)
            {

                ButtonNavigationMetaSurrogate dest = new ButtonNavigationMetaSurrogate
                {
                    ButtonStyle = source.ButtonStyle
                };
                dest.Copy(source);
                return dest;
            }
            return null;
        }

        public static implicit operator ButtonNavigationMeta(ButtonNavigationMetaSurrogate surrogate)
        {
            // The reverse conversion has no null check, so a null surrogate throws here.
            ButtonNavigationMeta dest = new ButtonNavigationMeta
            {
                ButtonStyle = surrogate.ButtonStyle,
            };
            dest.Copy(surrogate);
            return dest;
        }

    }
}
