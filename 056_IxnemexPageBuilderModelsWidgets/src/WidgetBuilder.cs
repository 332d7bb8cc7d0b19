/*
 * Fluent builder for a single widget. Sub-builders receive this instance, add their item metadata
 * through Add, and return it. Build then checks the collected items and wraps them in a
 * WidgetMeta. That WidgetMeta is passed to the parent builder _b, and the parent is returned so
 * chaining continues one level up. Any number of sub-builders may run before Build, in any order.
 * Only the single-item Add limits how often a type may appear.
 */
using System;
using System.Collections.Generic;
using System.Linq;



 namespace Ixnemex.PageBuilder.Models.Widgets {
     public class WidgetBuilder<T> : IBuilder where T : IBuilder
     {
         private readonly T _b;
         private string _name;
         private string _template;
         private string _description;
         /// <summary>
         /// Items are not checked when NotifyOn is called; null or empty names are only rejected at
         /// Build.
         /// </summary>
         private readonly List<string> _paramsToNotify = new List<string>();
         /// <summary>
         /// Item metas gathered from sub-builders, in the order they were added.
         /// </summary>
         private readonly List<ItemMeta> _widgetItems = new List<ItemMeta>();

         public WidgetBuilder(T b, string name, string template, string description)
         {
             _b = b;
             _name = name;
             _template = template;
             _description = description;
         }

         public WidgetBuilder<T> NotifyOn(string parameter)
         {
             _paramsToNotify.Add(parameter);
             return this;
         }

         public TextBuilder<WidgetBuilder<T>> WithText()
         {
             // The sub-builder gets this widget as its parent. Its Build calls Add here and
             // returns this widget.
             return new TextBuilder<WidgetBuilder<T>>(this);
         }

         public IconBuilder<WidgetBuilder<T>> WithIconName(string iconName = null, float initialRotation = 0)
         {
             return new IconBuilder<WidgetBuilder<T>>(this, iconName, initialRotation);
         }

         public BackgroundSourceBuilder<WidgetBuilder<T>> WithBackgroundSource(string sourceName,
             VerticalOrientation verticalOrientation = VerticalOrientation.Center)
         {
             return new BackgroundSourceBuilder<WidgetBuilder<T>>(this, sourceName, verticalOrientation);
         }

         public BackgroundImageBuilder<WidgetBuilder<T>> WithBackgroundImage(string backgroundImage = null,
             VerticalOrientation verticalOrientation = VerticalOrientation.Center)
         {
             return new BackgroundImageBuilder<WidgetBuilder<T>>(this, backgroundImage, verticalOrientation);
         }

         public VisibilityBuilder<WidgetBuilder<T>> WithVisibility()
         {
             return new VisibilityBuilder<WidgetBuilder<T>>(this);
         }

         public T Build()
         {
             // At least one item must be a TextMeta, ImageMeta or BackgroundSourceMeta. A widget
             // that holds only visibility, group info or action items throws.
             if (!_widgetItems.Any(itemMeta => itemMeta is TextMeta || itemMeta is ImageMeta || itemMeta is BackgroundSourceMeta))
                 throw new ArgumentException("Widget must have at least one of the following: Text, Icon, Image, Background.");
             // A NotifyOn call with null or "" fails here, and no WidgetMeta is created.
             if (_paramsToNotify.Any(string.IsNullOrEmpty))
                 throw new ArgumentException("Parameter name of NotifyOn cannot be null.");

             WidgetMeta widgetMeta = new WidgetMeta
             {
                 Name = _name,
                 Template = _template,
                 Description = _description,

             };
             // Parameter names go in the order of the NotifyOn calls, and repeats are kept.
             widgetMeta.ParamsNotify.AddRange(_paramsToNotify);
             widgetMeta.AddItemMetas(_widgetItems);
             // The finished widget becomes an item of the parent. The parent is returned, so
             // further calls act on the parent rather than on this widget.
             _b.Add(widgetMeta);
             return _b;
         }

         public void Add(ItemMeta meta)
         {
             // Only one WidgetGroupInfoMeta is allowed. Building group info twice on the same
             // widget throws here on the second call.
             if (meta is WidgetGroupInfoMeta && _widgetItems.Any(item => item is WidgetGroupInfoMeta))
                 throw new ArgumentException("WidgetGroupInfo may only be added to a widget once.");
             _widgetItems.Add(meta);
         }

         public void Add(IEnumerable<ItemMeta> metas)
         {
             // Appends the whole sequence as given, without the type check in the single-item
             // overload.
             _widgetItems.AddRange(metas);
         }

         public WidgetGroupInfoBuilder<WidgetBuilder<T>> WithGroupInfo()
         {
             return new WidgetGroupInfoBuilder<WidgetBuilder<T>>(this);
         }

         public ActionBuilder<WidgetBuilder<T>> WithAction(Action action, string actionKey = null)
         {
             return new ActionBuilder<WidgetBuilder<T>>(this, action, actionKey);
         }
     }
 }
