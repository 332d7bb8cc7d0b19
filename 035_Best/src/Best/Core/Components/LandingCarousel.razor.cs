/*
 * Shows the landing-page slides as a DevExpress carousel with a caption paragraph under it.
 * OnInitializedAsync loads the slides from LandingPageService and maps each one to a SlideItem
 * holding an image URL and a caption. BuildRenderTree hands that list to DxCarousel, which reads
 * the Src and Alt properties by name. The carousel reports page changes through
 * ActiveItemIndexChanged, which stores the index in active. On the next render the caption is
 * taken from the slide at that index.
 */
using Best.Core.Landing;
using Best.Core.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Blazor;

namespace Best.Core.Components;

/// <summary>Full-width slideshow built on the DevExpress Carousel.</summary>
public class LandingCarousel : ComponentBase
{
    /// <summary>
    /// Shared by every instance and passed as the carousel's Attributes, giving it tabindex -1.
    /// </summary>
    private static readonly Dictionary<string, object> NoTabStop = new() { ["tabindex"] = "-1" };
    private List<SlideItem> slides = [];
    /// <summary>
    /// Index of the slide on show, kept in step with the carousel so the caption can follow it; it
    /// starts at 0, the first slide.
    /// </summary>
    private int active;

    [Parameter] public string? Id { get; set; } = "landingCarousel";
    [Parameter] public string CssClass { get; set; } = "";
    [Parameter] public bool AutoPlay { get; set; } = true;
    [Inject] private LandingPageService Landing { get; set; } = null!;

    protected override async Task OnInitializedAsync()
    {
        var source = await Landing.SlidesAsync();
        slides = source
            .Select(s => new SlideItem(LandingPageService.ImageUrl(s), s.Caption))
            .ToList();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "landing-carousel " + CssClass);
        builder.AddAttribute(2, "id", Id);
        builder.AddAttribute(3, "aria-label", "Screens of the application");
        // Until the slides load, or if none come back, only the empty labelled wrapper renders;
        // Blazor renders again once OnInitializedAsync completes.
        if (slides.Count > 0)
        {
            builder.OpenComponent<DxCarousel>(4);
            builder.AddComponentParameter(5, "Data", (IEnumerable)slides);
            // These field names must match the SlideItem property names, because the carousel
            // reads them by name; renaming Src or Alt breaks the images and the alt text.
            builder.AddComponentParameter(6, "ImageSrcField", "Src");
            builder.AddComponentParameter(7, "ImageAltField", "Alt");
            builder.AddComponentParameter(8, "SlideShowEnabled", AutoPlay);
            builder.AddComponentParameter(9, "SlideShowDelay", 6000);
            builder.AddComponentParameter(10, "PauseSlideShowOnHover", true);
            builder.AddComponentParameter(11, "StopSlideShowOnPaging", false);
            builder.AddComponentParameter(12, "LoopNavigationEnabled", true);
            builder.AddComponentParameter(13, "AllowPagingByClick", true);
            builder.AddComponentParameter(14, "AllowMouseWheel", false);
            builder.AddComponentParameter(15, "NavButtonsDisplayMode", (CarouselControlsDisplayMode)1);
            builder.AddComponentParameter(16, "PagerDisplayMode", (CarouselControlsDisplayMode)1);
            builder.AddComponentParameter(17, "ImageSizeMode", (CarouselImageSizeMode)1);
            builder.AddComponentParameter(18, "CssClass", "landing-carousel-dx");
            builder.AddComponentParameter(19, "Attributes", NoTabStop);
            // Passing active in and updating it in the callback forms a two-way binding; because
            // the callback is created with this as its receiver, it also rerenders the component,
            // which refreshes the caption.
            builder.AddComponentParameter(20, "ActiveItemIndex", active);
            builder.AddComponentParameter(21, "ActiveItemIndexChanged",
                EventCallback.Factory.Create<int>(this, value => { active = value; }));
            builder.CloseComponent();

            builder.OpenElement(22, "p");
            builder.AddAttribute(23, "class", "landing-carousel-caption");
            builder.AddAttribute(24, "id", Id + "Caption");
            // The bounds check gives an empty caption instead of an exception; with 3 slides,
            // active 2 shows the third caption, and any value outside 0 to 2 shows nothing.
            builder.AddContent(25, active >= 0 && active < slides.Count ? slides[active].Alt : string.Empty);
            builder.CloseElement();
        }
        builder.CloseElement();
    }

    /// <summary>The DxCarousel data contract; picture and caption come from here.</summary>
    public sealed record SlideItem(string Src, string Alt);
}
