/*
 * Builds a WidgetGroupInfoMeta, with an optional icon name, and adds it to the parent builder.
 */
using System;

namespace Ixnemex.PageBuilder.Models.Widgets
{
    public class WidgetGroupInfoBuilder<T> where T : IBuilder
    {
        readonly T _builder;
        /// <summary>
        /// Stays null when CountOnIcon is not called, and that null is copied into
        /// GroupInfoOnIconName.
        /// </summary>
        internal string groupIconName;

        public WidgetGroupInfoBuilder(T builder)
        {
            _builder = builder;
        }

        public T Build()
        {
            WidgetGroupInfoMeta groupInfoMeta = new WidgetGroupInfoMeta
            {
                GroupInfoOnIconName = groupIconName
            };
            // When the parent is a WidgetBuilder, a second group info on the same widget throws
            // there.
            _builder.Add(groupInfoMeta);
            return _builder;
        }

        public WidgetGroupInfoBuilder<T> CountOnIcon(String iconName)
        {
            groupIconName = iconName;
            return this;
        }
    }
}
