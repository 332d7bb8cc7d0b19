/*
 * Renders offer text with the given address as a mailto link. If the text contains the address,
 * ignoring case, the first occurrence becomes the link in place; otherwise the whole text is
 * followed by the address as a link in parentheses.
 */
using Microsoft.AspNetCore.Components;

namespace Best.Core.Components.Layout
{
    /// <summary>
    /// Mail offer body text with the address rendered as a clickable mailto link. When the body
    /// already contains the address, the link replaces the plain text; otherwise it is appended.
    /// </summary>
    public class OfferText : ComponentBase
    {
        [Parameter] public string? Text { get; set; }
        [Parameter] public string? Email { get; set; }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            #pragma warning disable BL0006
            // Without a usable address, or with no text, the text renders as is, and a null text
            // renders nothing.
            if (string.IsNullOrWhiteSpace(Email) || Text is null)
            {
                __builder.AddContent(0, Text);
                #pragma warning restore BL0006
                return;
            }
            if (Text.Contains(Email, StringComparison.OrdinalIgnoreCase))
            {
                // Example: if the address begins at index 5 and is 11 characters long, characters
                // 0 to 4 come first, characters 5 to 15 become the link, and the text from index
                // 16 follows.
                var at = Text.IndexOf(Email, StringComparison.OrdinalIgnoreCase);
                __builder.AddContent(1, Text[..at]);
                __builder.OpenElement(2, "a");
                __builder.AddAttribute(3, "href", "mailto:" + Email);
                __builder.AddAttribute(4, "class", "offer-mail");
                // The link text keeps the casing found in the text, while the href uses Email
                // exactly as given.
                __builder.AddContent(5, Text.Substring(at, Email.Length));
                __builder.CloseElement();
                __builder.AddContent(6, Text[(at + Email.Length)..]);
                #pragma warning restore BL0006
                return;
            }
            __builder.AddContent(7, Text);
            __builder.AddContent(8, " ");
            __builder.OpenElement(9, "span");
            __builder.AddContent(10, "(");
            __builder.OpenElement(11, "a");
            __builder.AddAttribute(12, "href", "mailto:" + Email);
            __builder.AddAttribute(13, "class", "offer-mail");
            __builder.AddContent(14, Email);
            __builder.CloseElement();
            __builder.AddContent(15, ")");
            __builder.CloseElement();
            #pragma warning restore BL0006
        }
    }
}
