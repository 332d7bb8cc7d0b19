/*
 * Holds a set of page widgets along with text, image and demo value lookups keyed by string. It
 * does no work of its own: the four dictionaries start out empty, PageWidgets starts as null, and
 * all five can be replaced through their setters.
 */
#nullable disable

using System.Collections.Generic;

#pragma warning disable CS1591
namespace Ixnemex.IoC.Core.Models.Widgets
{
    public class GeneralWidget : Widget
    {
        private IEnumerable<PageWidget> _pageWidgets;
        private Dictionary<string, string> _textResources = new Dictionary<string, string>();
        private Dictionary<string, byte[]> _imageResources = new Dictionary<string, byte[]>();
        private Dictionary<string, double> _demoValuesDouble = new Dictionary<string, double>();
        private Dictionary<string, string> _demoValuesString = new Dictionary<string, string>();

        public GeneralWidget(string id, string name, string description)
            : base(id, name, description)
        {
        }

        /// <summary>
        /// Stays null until something assigns it.
        /// </summary>
        public IEnumerable<PageWidget> PageWidgets { get => _pageWidgets; set => _pageWidgets = value; }
        public Dictionary<string, string> TextResources { get => _textResources; set => _textResources = value; }
        public Dictionary<string, byte[]> ImageResources { get => _imageResources; set => _imageResources = value; }
        public Dictionary<string, double> DemoValuesDouble { get => _demoValuesDouble; set => _demoValuesDouble = value; }
        public Dictionary<string, string> DemoValuesString { get => _demoValuesString; set => _demoValuesString = value; }
    }
}
