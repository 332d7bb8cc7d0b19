/*
 * Builds one WidgetMeta from fluent calls. The child builders for text, icon, visibility, group
 * info and action each receive this builder, report their meta back through Add and return it, so
 * items gather in _widgetItems. Build checks the items, then copies the name, template,
 * description, notify parameters and items into a WidgetMeta. It hands that WidgetMeta to the
 * parent builder of type T and returns the parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    /// <summary>
    /// Lets a child builder hand its finished meta back to the builder that created it.
    /// </summary>
    public interface IBuilder
    {
        void Add(ItemMeta meta);
        void Add(IEnumerable<ItemMeta> metas);
    }
    public class WidgetBuilder<T> : IBuilder where T : IBuilder
    {
        private string _name;
        private string _template;
        private string _description;

        private T _b;
        private List<string> _paramsNotify = new List<string>();
        private List<ItemMeta> _widgetItems = new List<ItemMeta>();

        public WidgetBuilder(T b, string name, string template, string description)
        {
            _b = b;
            _name = name;
            _template = template;
            _description = description;
        }
        public WidgetBuilder<T> NotifyOn(string parameter)
        {
            _paramsNotify.Add(parameter);
            return this;
        }

        public TextBuilder<WidgetBuilder<T>> WithText()
        {
            return new TextBuilder<WidgetBuilder<T>>(this);
        }
        public IconBuilder<WidgetBuilder<T>> WithIconName(string iconName = null, float initialRotation = 0F)
        {
            return new IconBuilder<WidgetBuilder<T>>(this, iconName, initialRotation);
        }
        public VisiblityBuilder<WidgetBuilder<T>> WithVisibility()
        {
            return new VisiblityBuilder<WidgetBuilder<T>>(this);
        }

        /// <summary>
        /// At least one ImageMeta or TextMeta must be among the items. A NotifyOn value that is
        /// null or empty fails here, not when it is added. Calling Build twice adds two WidgetMeta
        /// objects to the parent.
        /// </summary>
        public T Build()
        {
            if (!_widgetItems.Any(a => (a is ImageMeta || a is TextMeta)))
                throw new ArgumentException("Missing either a WithIcon or WithText ...");

            if (_paramsNotify.Any(a => string.IsNullOrEmpty(a)))
                throw new ArgumentException("NotifyOn argument is empty");

            var metaTag = new WidgetMeta
            {
                Name = _name,
                Template = _template,
                Description = _description,
            };
            metaTag.ParamsNotify.AddRange(_paramsNotify);
            metaTag.AddItemMetas(_widgetItems);

            _b.Add(metaTag);
            return _b;
        }

        public void Add(ItemMeta meta)
        {
            // Only one TextMeta is allowed, so a second WithText().Build() throws here. The
            // enumerable overload below appends without this check.
            if (meta is TextMeta)
                if (_widgetItems.Any(a => a is TextMeta))
                    throw new ArgumentException("WidgetText already added");
            _widgetItems.Add(meta);
        }
        public void Add(IEnumerable<ItemMeta> metas)
        {
            _widgetItems.AddRange(metas);
        }
        public WidgetGroupInfoBuilder<WidgetBuilder<T>> WithGroupInfo()
        {
            return new WidgetGroupInfoBuilder<WidgetBuilder<T>>(this);
        }
        /// <summary>
        /// Action here is the enum from this namespace, which takes precedence over System.Action
        /// brought in by the using directive.
        /// </summary>
        public ActionBuilder<WidgetBuilder<T>> WithAction(Action action)
        {
            return new ActionBuilder<WidgetBuilder<T>>(this, action);
        }
    }
}
