/*
 * Builds a WidgetConfiguration through nested fluent builders, with GeneralPageBuilder as the
 * root. Each child builder keeps a reference to the builder that created it and collects ItemMeta
 * entries in its own list. Its Build wraps them in its own meta object, adds that meta to the
 * parent through Add and returns the parent, so the chain continues one level up. Build must be
 * called on every child before its parent's Build, or the child's items never reach the parent.
 */
using System;
using System.Collections.Generic;

namespace Ixnemex.PageBuilder.Models.Widgets
{
    /// <summary>
    /// Base for builders that hold child items; Add is what child builders call from their own
    /// Build to hand their meta objects up.
    /// </summary>
    public abstract class Builder<T> : IBuilder where T : IBuilder
    {
        /// <summary>
        /// Child metas in the order their builders' Build calls ran; derived classes copy this list
        /// into their own meta on Build.
        /// </summary>
        protected List<ItemMeta> _itemMetas = new List<ItemMeta>();

        protected Builder() { }

        public void Add(ItemMeta meta)
        {
            _itemMetas.Add(meta);
        }

        public void Add(IEnumerable<ItemMeta> metas)
        {
            _itemMetas.AddRange(metas);
        }
    }

    public class GeneralPageBuilder : Builder<GeneralPageBuilder>
    {
        public GeneralPageBuilder() { }

        /// <summary>
        /// Ends the chain. Example: new GeneralPageBuilder().AddPage("Main",
        /// id).WithBackgroundSource("bg").Build().Build().Build() first adds a BackgroundSourceMeta
        /// to the page, then adds the page's PageMeta to this root, and this last call returns a
        /// configuration holding that one PageMeta.
        /// </summary>
        public WidgetConfiguration Build()
        {
            return new WidgetConfiguration { ItemMetas = _itemMetas };
        }

        public PageBuilder<GeneralPageBuilder> AddPage(string pageName, Ixnemex.Core.Models.ViewId viewId, string captionKey = null)
        {
            return new PageBuilder<GeneralPageBuilder>(this, pageName, viewId, captionKey);
        }

        /// <summary>
        /// Same as AddPage, except the resulting PageMeta has IsSwipePage set to true.
        /// </summary>
        public PageBuilder<GeneralPageBuilder> AddSwipePage(string pageName, Ixnemex.Core.Models.ViewId viewId, string captionKey = null)
        {
            return new PageBuilder<GeneralPageBuilder>(this, pageName, viewId, captionKey, swipePage: true);
        }

        public ButtonNavigationBuilder AddButtonNavigation(string buttonStyle)
        {
            return new ButtonNavigationBuilder(this, buttonStyle);
        }
    }
    
    /// <summary>
    /// Collects widgets, widget lists, a background source and visibility for one page; T is the
    /// builder the finished PageMeta is added to.
    /// </summary>
    public class PageBuilder<T> : Builder<T> where T : IBuilder
    {
        private readonly T _b;
        private readonly string _pageName;
        private readonly Ixnemex.Core.Models.ViewId _viewId;
        private readonly string _captionKey;
        private readonly bool _swipePage;

        public PageBuilder(T b, string pageName, Ixnemex.Core.Models.ViewId viewId, string captionKey, bool swipePage = false)
        {
            _b = b;
            _pageName = pageName;
            _viewId = viewId;
            _captionKey = captionKey;
            this._swipePage = swipePage;
        }


        /// <summary>
        /// A null backgroundImage is accepted here, but BackgroundSourceBuilder.Build then requires
        /// at least one condition.
        /// </summary>
        public BackgroundSourceBuilder<PageBuilder<T>> WithBackgroundSource(string backgroundImage = null, VerticalOrientation verticalOrientation = VerticalOrientation.Center)
        {
            return new BackgroundSourceBuilder<PageBuilder<T>>(this, backgroundImage, verticalOrientation);
        }

        public WidgetBuilder<PageBuilder<T>> AddWidget(string name, string template, string description)
        {
            return new WidgetBuilder<PageBuilder<T>>(this, name, template, description);
        }

        public WidgetListBuilder<PageBuilder<T>> AddWidgetList(string name, string template)
        {
            return new WidgetListBuilder<PageBuilder<T>>(this, name, template);
        }

        /// <summary>
        /// ViewId is stored in its string form, and the child items gathered up to this call are
        /// copied into the PageMeta before it is handed to the parent.
        /// </summary>
        public T Build()
        {
            var meta = new PageMeta
            {
                Name = _pageName,
                ViewId = _viewId.ToString(),
                CaptionKey = _captionKey,
                IsSwipePage = this._swipePage,
            };

            meta.ItemMetas.AddRange(_itemMetas);
            _b.Add(meta);
            return _b;
        }

        public VisibilityBuilder<PageBuilder<T>> WithVisibility()
        {
            return new VisibilityBuilder<PageBuilder<T>>(this);
        }
    }


    /// <summary>
    /// Collects ButtonBuilder results into one ButtonNavigationMeta; the constructor only accepts a
    /// GeneralPageBuilder, so navigation attaches to the root and not to a page.
    /// </summary>
    public class ButtonNavigationBuilder : Builder<ButtonNavigationBuilder> 
    {
        private readonly GeneralPageBuilder _b;
        private readonly string _buttonStyle;

        public ButtonNavigationBuilder(GeneralPageBuilder b, string buttonStyle)
        {
            _b = b;
            _buttonStyle = buttonStyle;
        }

        public ButtonBuilder AddButton(string name, string template)
        {
            return new ButtonBuilder(this, name, template);
        }

        /// <summary>
        /// Puts the buttons gathered so far into a ButtonNavigationMeta with the chosen style, adds
        /// it to the root builder and returns that root.
        /// </summary>
        public GeneralPageBuilder Build()
        {
            var meta = new ButtonNavigationMeta
            {
                ButtonStyle = _buttonStyle,
            };
            meta.AddItemMetas(_itemMetas);

            _b.Add(meta);

            return _b;
        }
    }

    /// <summary>
    /// Describes one navigation button; the sub-builders it opens add their metas to this button's
    /// items when they Build.
    /// </summary>
    public class ButtonBuilder : Builder<ButtonBuilder>
    {
        private readonly ButtonNavigationBuilder _b;
        private readonly string _name;
        private readonly string _template;

        /// <summary>
        /// Optional settings filled by ShowPage and InGroup; each stays null unless its method is
        /// called, and a repeated call overwrites the earlier value.
        /// </summary>
        private string _pageName;
        private string _group;

        public ButtonBuilder(ButtonNavigationBuilder b, string name, string template)
        {
            _b = b;
            _name = name;
            _template = template;
        }

        public ButtonBuilder ShowPage(string pageName)
        {
            _pageName = pageName;
            return this;
        }

        public ButtonNavigationBuilder Build()
        {
            var meta = new ButtonMeta()
            {
                Name = _name,
                Template = _template,
                PageName = _pageName,
                GroupName = _group,
            };

            meta.ItemMetas.AddRange(_itemMetas);
            _b.Add(meta);
            return _b;
        }

        public ButtonBuilder InGroup(string groupName)
        {
            _group = groupName;
            return this;
        }

        public CheckedBuilder<ButtonBuilder> IsChecked()
        {
            return new CheckedBuilder<ButtonBuilder>(this);
        }

        public ActionBuilder<ButtonBuilder> WithAction(Action action, string actionKey = null)
        {
            return new ActionBuilder<ButtonBuilder>(this, action, actionKey);
        }

        public TextBuilder<ButtonBuilder> WithText()
        {
            return new TextBuilder<ButtonBuilder>(this);
        }

        public IconBuilder<ButtonBuilder> WithIconName(string iconName = null, float initialRotation = 0)
        {
            return new IconBuilder<ButtonBuilder>(this, iconName, initialRotation);
        }
    }

    /// <summary>
    /// Collects conditions into a CheckedMeta that is added to T on Build.
    /// </summary>
    public class CheckedBuilder<T> : ConditionBase where T : IBuilder
    {
        private readonly T _b;

        public CheckedBuilder(T b)
        {
            _b = b;
        }

        /// <summary>
        /// A null or empty param is accepted only after at least one condition has been recorded;
        /// as the first call, it throws ArgumentException.
        /// </summary>
        public ConditionBuilder<CheckedBuilder<T>> AddCondition(string param = null)
        {
            if (string.IsNullOrEmpty(param))
            {
                if (this._condMeta.Count == 0)
                {
                    throw new ArgumentException($"{nameof(WidgetBuilder<T>.WithBackgroundImage)} with no backround image must specify at least one condition");
                }
            }

            return new ConditionBuilder<CheckedBuilder<T>>(this, param);
        }

        public T Build()
        {
            var meta = new CheckedMeta();
            meta.Conditions.AddRange(this._condMeta);

            _b.Add(meta);

            return _b;
        }
    }

    /// <summary>
    /// Gathers what happens when an action fires and adds it to T as one ActionMeta.
    /// </summary>
    public class ActionBuilder<T> where T : IBuilder
    {
        private readonly T _builder;
        private readonly Action _action;
        private string _showPageName;
        private string _editTemplate;
        private string _editHeadingKey;
        private string _editParameter;
        private string _actionKey;
        /// <summary>
        /// Parameter changes kept in call order; setting the same name twice keeps both entries.
        /// </summary>
        private readonly List<(string, Ixnemex.Core.Models.ValueParam)> _parameterChanges = new List<(string, Ixnemex.Core.Models.ValueParam)>();

        public ActionBuilder(T builder, Action action, string actionKey)
        {
            _builder = builder;
            _action = action;
            _actionKey = actionKey;
        }

        public T Build()
        {
            var meta = new ActionMeta();
            meta.EditParameter = _editParameter;
            meta.EditTemplate = _editTemplate;
            meta.EditHeadingKey = _editHeadingKey;
            // Only Up and Down are copied into OnAction; any other Action value leaves OnAction as
            // a new ActionMeta has it.
            switch (_action)
            {
                case Action.Up:
                    meta.OnAction = Action.Up;
                    break;
                case Action.Down:
                    meta.OnAction = Action.Down;
                    break;
            }
            meta.ShowPageName = _showPageName;
            meta.ActionKey = _actionKey;
            meta.ParameterChanges.AddRange(this._parameterChanges);

            _builder.Add(meta);

            return this._builder;
        }

        public ActionBuilder<T> ShowPage(string pageName)
        {
            this._showPageName = pageName;
            return this;
        }

        /// <summary>
        /// template may be null, but a null headingKey or editParameter throws ArgumentException,
        /// and any assignment made before the failing check stays in place.
        /// </summary>
        public ActionBuilder<T> ShowEdit(string template, string headingKey, string editParameter)
        {
            this._editTemplate = template;
            this._editHeadingKey = headingKey ?? throw new ArgumentException($"Null not allowed for {nameof(headingKey)}");
            this._editParameter = editParameter ?? throw new ArgumentException($"Null not allowed for {nameof(editParameter)}");
            return this;
        }

        /// <summary>
        /// The numeric and string overloads differ only in the converter that turns the value into
        /// a ValueParam.
        /// </summary>
        public ActionBuilder<T> SetParameter(string parameterName, double value)
        {
            this._parameterChanges.Add((parameterName, Converters.ValueParamCast.ToValueParam(value)));
            return this;
        }

        public ActionBuilder<T> SetParameter(string parameterName, string value)
        {
            this._parameterChanges.Add((parameterName, Converters.StringToValueParam.ToValueParam(value)));
            return this;
        }
    }

    /// <summary>
    /// Works like BackgroundSourceBuilder but emits an ImageMeta; a null or empty image name is
    /// accepted only when at least one condition was added.
    /// </summary>
    public class BackgroundImageBuilder<T> : ConditionBase where T : IBuilder
    {
        private readonly T _b;
        private readonly string _backgroundImage;
        private readonly VerticalOrientation _verticalOrientation;
        
        public BackgroundImageBuilder(T b, string backgroundImage, VerticalOrientation verticalOrientation)
        {
            this._b = b;
            _backgroundImage = backgroundImage;
            _verticalOrientation = verticalOrientation;
        }

        public ConditionBuilder<BackgroundImageBuilder<T>> AddCondition(string param = null)
        {
            return new ConditionBuilder<BackgroundImageBuilder<T>>(this, param);
        }

        public T Build()
        {
            if (string.IsNullOrEmpty(_backgroundImage))
            {
                if (this._condMeta.Count == 0)
                {
                    throw new ArgumentException($"{nameof(WidgetBuilder<T>.WithBackgroundImage)} with no backround image must specify at least one condition");
                }
            }

            var meta = new ImageMeta() { ImageName = this._backgroundImage, VerticalOrientation = _verticalOrientation.ToString() };
            meta.Conditions.AddRange(this._condMeta);

            this._b.Add(meta);

            return this._b;
        }
    }
}
