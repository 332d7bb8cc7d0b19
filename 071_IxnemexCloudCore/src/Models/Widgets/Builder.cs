/*
 * Fluent builders assemble trees of ItemMeta objects for widget configurations and mobile pages.
 * Each builder collects child items in a list. A nested builder keeps a reference to the builder
 * that created it. Its Build call wraps what it collected in one meta object, adds that object to
 * the parent through Add, and returns the parent so the chain continues one level up. Nothing
 * reaches the parent until the child's Build runs, so a chain that skips a Build drops that
 * branch. Builders that carry conditions inherit ConditionBase, and ConditionBuilder hands control
 * back to them when one of its Return methods closes a condition.
 */
using Ixnemex.Core.Models;
using System.Collections.Generic;


namespace Ixnemex.Cloud.Core.Models.Widgets
{

    /// <summary>
    /// Holds the child items that a derived builder wraps on Build; items keep the order in which
    /// Add was called, and duplicates are kept.
    /// </summary>
    public abstract class Builder<T> : IBuilder
        where T : IBuilder
    {
        public void Add(ItemMeta meta) {
            _itemMetas.Add(meta);
        }

        /// <summary>
        /// Appends every item of the sequence in order; List.AddRange throws ArgumentNullException
        /// on a null sequence.
        /// </summary>
        public void Add(IEnumerable<ItemMeta> metas) {
            _itemMetas.AddRange(metas);
        }

        /// <summary>
        /// Child items collected so far. Some derived builders copy these items with AddRange on
        /// Build, and others hand the list to the built config's ItemMetas.
        /// </summary>
        protected List<ItemMeta> _itemMetas = new List<ItemMeta>();


    }

    /// <summary>
    /// Root builder for a My Devices widget configuration; AddWidget passes this builder to a
    /// WidgetBuilder so that chain can lead back here.
    /// </summary>
    public class MyDevicesBuilder : Builder<MyDevicesBuilder>
    {
        public WidgetBuilder<MyDevicesBuilder> AddWidget(string name, string template, string description)
        {
            return new WidgetBuilder<MyDevicesBuilder>(this, name, template, description);
        }

        /// <summary>
        /// End of the chain: each call creates a new WidgetConfigMyDevices from _itemMetas, so it
        /// can be called more than once.
        /// </summary>
        public WidgetConfigMyDevices Build()
        {
            return new WidgetConfigMyDevices() {ItemMetas = _itemMetas};
        }
    }

    /// <summary>
    /// Follows the MyDevicesBuilder pattern, with an image name taken at construction and passed to
    /// the config on Build.
    /// </summary>
    public class PIDiagramBuilder : Builder<PIDiagramBuilder>
    {
        private string _imageName;

        public PIDiagramBuilder(string imageName)
        {
            _imageName = imageName;
        }

        public WidgetBuilder<PIDiagramBuilder> AddWidget(string name, string template, string description)
        {
            return new WidgetBuilder<PIDiagramBuilder>(this, name, template, description);
        }

        public WidgetConfigPIDiagram Build()
        {
            return new WidgetConfigPIDiagram()
            {
                ItemMetas = _itemMetas,
                ImageName = _imageName
            };
        }
    }

    /// <summary>
    /// Root of the mobile page chain. Pages and a button navigation are added through child
    /// builders whose Build returns here, and this Build turns the collected PageMeta and
    /// ButtonNavigationMeta items into a MobilePageConfiguration.
    /// </summary>
    public class MobilePageBuilder : Builder<MobilePageBuilder>
    {
        public MobilePageConfiguration Build()
        {
            return new MobilePageConfiguration() { ItemMetas = _itemMetas };
        }

        public PageBuilder AddPage(string pageName)
        {
            return new PageBuilder(this, pageName);
        }

        public ButtonNavigationBuilder AddButtonNavigation(string buttonStyle)
        {
            return new ButtonNavigationBuilder(this, buttonStyle);
        }
    }

    /// <summary>
    /// Builds one PageMeta: it collects children (widgets, background image, visibility) and, on
    /// Build, attaches the page to the MobilePageBuilder passed in.
    /// </summary>
    public class PageBuilder : Builder<PageBuilder>
    {
        private MobilePageBuilder _b;
        private string _pageName;

        public PageBuilder(MobilePageBuilder b, string pageName)
        {
            _b = b;
            _pageName = pageName;
        }

        /// <summary>
        /// A null image name is allowed here, but BackgroundImageBuilder.Build then throws unless
        /// at least one condition was added.
        /// </summary>
        public BackgroundImageBuilder WithBackgroundImage(string backgroundImage = null)
        {
            return new BackgroundImageBuilder(this, backgroundImage);
        }

        public WidgetBuilder<PageBuilder> AddWidget(string name, string template, string description)
        {
            return new WidgetBuilder<PageBuilder>(this, name, template, description);
        }

        /// <summary>
        /// Copies the collected items into a new PageMeta named _pageName, adds it to the parent
        /// and returns the parent so further pages can be chained; calling it twice adds two
        /// PageMeta objects.
        /// </summary>
        public MobilePageBuilder Build()
        {
            var p = new PageMeta() {Name = _pageName};
            p.ItemMetas.AddRange(_itemMetas);

            _b.Add(p);
            return _b;
        }

        public VisiblityBuilder<PageBuilder> WithVisibility()
        {
            return new VisiblityBuilder<PageBuilder>(this);
        }
    }

    /// <summary>
    /// Collects ButtonMeta children for one navigation; its Build wraps them in a
    /// ButtonNavigationMeta carrying the button style.
    /// </summary>
    public class ButtonNavigationBuilder : Builder<ButtonNavigationBuilder>
    {
        private MobilePageBuilder _b;
        private string _buttonStyle;

        public ButtonNavigationBuilder(MobilePageBuilder b, string buttonStyle)
        {
            _b = b;
            _buttonStyle = buttonStyle;
        }

        public ButtonBuilder AddButton(string name, string template)
        {
            return new ButtonBuilder(this, name, template);
        }

        public MobilePageBuilder Build()
        {
            var buttonNavigationMeta = new ButtonNavigationMeta { ButtonStyle = _buttonStyle };
            buttonNavigationMeta.AddItemMetas(_itemMetas);
            _b.Add(buttonNavigationMeta);

            return _b;
        }
    }

    /// <summary>
    /// Builds one ButtonMeta. ShowPage and InGroup set optional values that stay null when not
    /// called, and the With and Is methods open child builders whose Build adds to this button's
    /// items.
    /// </summary>
    public class ButtonBuilder : Builder<ButtonBuilder>
    {
        private ButtonNavigationBuilder _b;
        private string _name;
        private string _template;
        private string _pageName;
        private string _groupName;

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

        /// <summary>
        /// Creates the ButtonMeta from name, template, page and group, copies the child items into
        /// it, adds it to the navigation builder and returns that builder. Example:
        /// AddButton("home", "t").ShowPage("main").Build() adds a ButtonMeta with PageName main and
        /// GroupName null.
        /// </summary>
        public ButtonNavigationBuilder Build()
        {
            var b = new ButtonMeta {Name = _name, Template = _template, PageName = _pageName, GroupName = _groupName};
            b.ItemMetas.AddRange(_itemMetas);
            _b.Add(b);

            return _b;
        }

        public ButtonBuilder InGroup(string groupName)
        {
            _groupName = groupName;
            return this;
        }

        public CheckedBuilder<ButtonBuilder> IsChecked()
        {
            return new CheckedBuilder<ButtonBuilder>(this);
        }

        public ActionBuilder<ButtonBuilder> WithAction(Action action)
        {
            return new ActionBuilder<ButtonBuilder>(this, action);
        }

        public TextBuilder<ButtonBuilder> WithText()
        {
            return new TextBuilder<ButtonBuilder>(this);
        }

        /// <summary>
        /// Both arguments have defaults; with a null icon name, IconBuilder.Build throws unless a
        /// condition was added first.
        /// </summary>
        public IconBuilder<ButtonBuilder> WithIconName(string iconName = null, float initialRotation = 0f)
        {
            return new IconBuilder<ButtonBuilder>(this, iconName, initialRotation);
        }
    }

    /// <summary>
    /// Collects conditions for the checked state and adds them to the owner as one CheckedMeta on
    /// Build.
    /// </summary>
    public class CheckedBuilder<T> : ConditionBase where T : IBuilder
    {
        private T _b;

        public CheckedBuilder(T b)
        {
            _b = b;
        }

        /// <summary>
        /// The first condition must name a parameter: with no conditions yet and a null or empty
        /// param, this throws ArgumentException. Once one condition exists, later calls may omit
        /// param. Example: AddCondition() as the first call throws, but after
        /// AddCondition("p").Equals(1.0).Return(true), a call to AddCondition() succeeds.
        /// </summary>
        public ConditionBuilder<CheckedBuilder<T>> AddCondition(string param = null)
        {
            if(string.IsNullOrEmpty(param) && _condMeta.Count == 0)
                throw new System.ArgumentException("Need to define a least one parameter");
            return new ConditionBuilder<CheckedBuilder<T>>(this, param);
        }

        /// <summary>
        /// No condition count is checked here, so with none added an empty CheckedMeta still goes
        /// to the owner.
        /// </summary>
        public T Build()
        {
            var meta = new CheckedMeta();
            meta.Conditions.AddRange(_condMeta);
            _b.Add(meta);
            return _b;
        }
    }

    /// <summary>
    /// Collects what an Action triggers (page to show, edit template and parameter, parameter
    /// changes) and adds it to the owner as one ActionMeta on Build.
    /// </summary>
    public class ActionBuilder<T> where T : IBuilder
    {
        private T _builder;
        private Action _action;
        private string _showPageName;
        private string _editTemplate;
        private string _editParameter;
        private List<Value> _parameterChanges = new List<Value>();

        public ActionBuilder(T builder, Action action)
        {
            _builder = builder;
            _action = action;
        }

        /// <summary>
        /// Only Action.Down and Action.Up are copied onto OnAction; any other value leaves OnAction
        /// at its default. Fields not set by ShowPage or ShowEdit stay null in the meta.
        /// </summary>
        public T Build()
        {
            var meta = new ActionMeta();
            meta.EditParameter = _editParameter;
            meta.EditTemplate = _editTemplate;
            switch (_action)
            {
                    case Action.Down:
                        meta.OnAction = Action.Down;
                    break;

                    case Action.Up:
                    meta.OnAction = Action.Up;
                    break;
                }


            meta.ShowPageName = _showPageName;
            meta.ParameterChanges.AddRange(_parameterChanges);
            _builder.Add(meta);

            return _builder;
        }

        public ActionBuilder<T> ShowPage(string pageName)
        {
            _showPageName = pageName;
            return this;
        }

        public ActionBuilder<T> ShowEdit(string template, string editParameter)
        {
            _editTemplate = template;
            _editParameter = editParameter;
            return this;
        }

        /// <summary>
        /// Each call appends a Value in call order; setting the same parameter twice keeps both
        /// entries.
        /// </summary>
        public ActionBuilder<T> SetParameter(string parameterName, double value)
        {
            _parameterChanges.Add(new Value(parameterName, value));
            return this;
        }

        public ActionBuilder<T> SetParameter(string parameterName, string value)
        {
            _parameterChanges.Add(new Value(parameterName, value));
            return this;
        }

        
    }

    /// <summary>
    /// Collects a background image name, image conditions or both for a page; Build requires at
    /// least one of them.
    /// </summary>
    public class BackgroundImageBuilder : ConditionBase
    {
        private PageBuilder _b;
        private string _backgroundImage;

        public BackgroundImageBuilder(PageBuilder b, string backgroundImage)
        {
            _b = b;
            _backgroundImage = backgroundImage;
        }

        public ConditionBuilder<BackgroundImageBuilder> AddCondition(string param = null)
        {
            return new ConditionBuilder<BackgroundImageBuilder>(this, param);
        }

        /// <summary>
        /// Throws ArgumentException when the image name is null or empty and no condition was
        /// added. Otherwise it adds one ImageMeta holding the name and all conditions to the page,
        /// and returns the page.
        /// </summary>
        public PageBuilder Build()
        {
            if (string.IsNullOrEmpty(_backgroundImage) && _condMeta.Count == 0)
                throw new System.ArgumentException("Mssing either an backgroundimage on WithBackgroundImage or a condition");

            var img = new ImageMeta();
            img.ImageName = _backgroundImage;
            img.Conditions.AddRange(_condMeta);

            _b.Add(img);

            return _b;
        }
    }

    /// <summary>
    /// Base for builders that gather ConditionMeta objects; ConditionBuilder reaches it through the
    /// internal Add, which code outside this assembly cannot call.
    /// </summary>
    public class ConditionBase
    {
        protected List<ConditionMeta> _condMeta = new List<ConditionMeta>();

        internal void Add(ConditionMeta meta)
        {
            _condMeta.Add(meta);
        }
    }

    /// <summary>
    /// Gathers comparison operators for one parameter and closes with a Return method, which turns
    /// them into a ConditionMeta subtype, adds it to the owner and returns the owner. Operators
    /// stay in call order, so GreaterThan(10).LessThan(20) yields Greater 10 followed by Less 20.
    /// </summary>
    public class ConditionBuilder<T> where T : ConditionBase
    {
        
        private T _wib;
        private string _paramProperty;
        private List<ConditionOperatorMeta> _operators = new List<ConditionOperatorMeta>();
       
        public ConditionBuilder(T wib, string param)
        {
            _wib = wib;
            _paramProperty = param;
        }

        /// <summary>
        /// Each comparison method appends one operator whose value goes through
        /// ValueParam.CreateDynamic, then returns this builder so more comparisons can be chained
        /// before a Return call.
        /// </summary>
        public ConditionBuilder<T> Equals(double val)
        {
            _operators.Add(new ConditionOperatorMeta()
            {
                ConditionOperand = ConditionOperatorMeta.Operand.Equal,
                Value = ValueParam.CreateDynamic(val)
            });

            return this;
        }

        public ConditionBuilder<T> Equals(string val)
        {
            _operators.Add(new ConditionOperatorMeta()
            {
                ConditionOperand = ConditionOperatorMeta.Operand.Equal,
                Value = ValueParam.CreateDynamic(val)
            });

            return this;
        }

        public ConditionBuilder<T> GreaterThan(double val)
        {
            _operators.Add(new ConditionOperatorMeta()
            {
                ConditionOperand = ConditionOperatorMeta.Operand.Greater,
                Value = ValueParam.CreateDynamic(val)
            });

            return this;
        }

        public ConditionBuilder<T> LessThan(double val)
        {
            _operators.Add(new ConditionOperatorMeta()
            {
                ConditionOperand = ConditionOperatorMeta.Operand.Less,
                Value = ValueParam.CreateDynamic(val)
            });

            return this;
        }

        public ConditionBuilder<T> NotEqual(double val)
        {
            _operators.Add(new ConditionOperatorMeta()
            {
                ConditionOperand = ConditionOperatorMeta.Operand.NotEqual,
                Value = ValueParam.CreateDynamic(val)
            });

            return this;
        }

        public ConditionBuilder<T> LessEqual(double val)
        {
            _operators.Add(new ConditionOperatorMeta()
            {
                ConditionOperand = ConditionOperatorMeta.Operand.LessEqual,
                Value = ValueParam.CreateDynamic(val)
            });

            return this;
        }

        public ConditionBuilder<T> GreaterEqual(double val)
        {
            _operators.Add(new ConditionOperatorMeta()
            {
                ConditionOperand = ConditionOperatorMeta.Operand.GreaterEqual,
                Value = ValueParam.CreateDynamic(val)
            });

            return this;
        }

        /// <summary>
        /// ReturnImage, ReturnColor, ReturnRotation and ReturnVisible each copy the parameter name
        /// and all collected operators into their subtype. Calling two of them on one builder adds
        /// two conditions that hold the same operator objects.
        /// </summary>
        public T ReturnImage(string imageName)
        {
            var c = new ConditionMetaImage();
            c.ParamProperty = _paramProperty;
            c.ImageName = imageName;
            c.Operators.AddRange(_operators);
            _wib.Add(c);

            return _wib;
        }

        public T ReturnColor(string color)
        {
            var c = new ConditionMetaColor();
            c.ParamProperty = _paramProperty;
            c.Color = color;
            c.Operators.AddRange(_operators);
            _wib.Add(c);

            return _wib;
        }

        public T ReturnRotation(float rotation)
        {
            var c = new ConditionMetaRotation();
            c.ParamProperty = _paramProperty;
            c.Rotation = rotation;
            c.Operators.AddRange(_operators);
            _wib.Add(c);

            return _wib;
        }

        public T ReturnVisible(bool visible)
        {
            var c = new ConditionMetaVisible();
            c.ParamProperty = _paramProperty;
            c.VisibleProperty = visible;
            c.Operators.AddRange(_operators);
            _wib.Add(c);

            return _wib;
        }

        /// <summary>
        /// Unlike the other Return methods, this one sets only TrueFalse; the parameter name and
        /// collected operators are not copied onto the ConditionMetaTrueFalse.
        /// </summary>
        public T Return(bool trueFalse)
        {
            var c = new ConditionMetaTrueFalse();
            c.TrueFalse = trueFalse;
            _wib.Add(c);

            return _wib;
        }
    }

    /// <summary>
    /// Collects an icon name, an initial rotation and conditions, and adds them to the owner as one
    /// ImageMeta on Build.
    /// </summary>
    public class IconBuilder<T> : ConditionBase
        where T : IBuilder
    {
        private T _wb;
        private string _iconName;
        private float _initialRotation;

        public IconBuilder(T wb, string iconName, float initialRotation)
        {
            _wb = wb;
            _iconName = iconName;
            _initialRotation = initialRotation;
        }

        /// <summary>
        /// Throws ArgumentException when the icon name is null or empty and no condition was added;
        /// the rotation is copied as given, which is 0 when WithIconName used its default.
        /// </summary>
        public T Build()
        {
            if (string.IsNullOrEmpty(_iconName) && _condMeta.Count == 0)
                throw new System.ArgumentException("Mssing either an IconName on WithIconName or a condition");

            var img = new ImageMeta();
            img.ImageName = _iconName;
            img.InitialRotation = _initialRotation;
            img.Conditions.AddRange(_condMeta);
            _wb.Add(img);

            return _wb;
        }

        public ConditionBuilder<IconBuilder<T>> AddCondition(string param = null)
        {
            return new ConditionBuilder<IconBuilder<T>>(this, param);
        }
    }

    /// <summary>
    /// Collects where a text comes from (key, parameter value or parameter toggle) plus its
    /// conditions, and adds one TextMeta to the owner on Build.
    /// </summary>
    public class TextBuilder<T> : ConditionBase
        where T : IBuilder
    {
        private T _wb;
        private string _textKey;
        /// <summary>
        /// Stays at TextMeta.FromValue.TextKey, the enum's first member, when none of the From
        /// methods is called.
        /// </summary>
        private TextMeta.FromValue _paramProperty;


        public TextBuilder(T wb)
        {
            _wb = wb;
        }

        public T Build()
        {

            var txt = new TextMeta();

            // The check ignores _paramProperty, so FromParameterValue alone, with no key and no
            // condition, still throws ArgumentException.
            if (string.IsNullOrEmpty(_textKey) && _condMeta.Count == 0)
                throw new System.ArgumentException("Missing either a TextKey on WithTextKey or a condition");
            
            txt.TextKey = _textKey;
            txt.FromParam(_paramProperty);
            txt.Conditions.AddRange(_condMeta);

            _wb.Add(txt);
                      
            return _wb;
        }

        public ConditionBuilder<TextBuilder<T>> AddCondition(string param = null)
        {
            return new ConditionBuilder<TextBuilder<T>>(this, param);
        }

        /// <summary>
        /// The From methods overwrite each other's source setting and the last call wins; a
        /// _textKey set by FromKey is kept even if a later From method changes the source.
        /// </summary>
        public TextBuilder<T> FromKey(string textKey)
        {
            _paramProperty = TextMeta.FromValue.TextKey;
            _textKey = textKey;
            return this;
        }

        public TextBuilder<T> FromParameterValue()
        {
            _paramProperty = TextMeta.FromValue.ParameterValue;
            return this;
        }

        public TextBuilder<T> FromParameterToggle()
        {
            _paramProperty = TextMeta.FromValue.ParameterToggle;
            return this;
        }
    }


}
