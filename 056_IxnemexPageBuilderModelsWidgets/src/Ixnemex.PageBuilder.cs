/*
 * Defines the serializable metadata tree for page widgets and the surrogate classes that mirror
 * it. ItemMeta and ConditionMeta carry protobuf-net attributes that give each subtype its own
 * field tag, and ItemMeta nodes hold child ItemMetas to form a tree. Implicit operators on
 * ItemMetaSurrogate pick the concrete subtype at run time, delegate to that subtype's own
 * operator, and yield null when nothing matches. IconBuilder is a fluent step: it collects
 * conditions through its ConditionBase base, then appends one ImageMeta to its parent builder and
 * returns that parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProtoBuf;

namespace Ixnemex.PageBuilder.Models.Widgets
{
    /// <summary>
    /// Surrogate for ContainerMeta; it only gets the three base fields from the conversions below.
    /// </summary>
    public class ContainerMetaSurrogate : ItemMetaSurrogate
    {
        public List<string> ParamsNotify = new List<string>();
        public ContainerMetaSurrogate()
        {
        }

        /// <summary>
        /// A null ContainerMeta becomes a null surrogate, so the type dispatch in ItemMetaSurrogate
        /// can pass values through without checking first. The three base fields are set directly
        /// instead of through Copy, with the same effect.
        /// </summary>
        public static implicit operator ContainerMetaSurrogate(ContainerMeta source)
        {
            if(source != null)
            {
                return new ContainerMetaSurrogate() {Name = source.Name, Template = source.Template, Description = source.Description};
            }
            return null;
        }

        /// <summary>
        /// Unlike the forward operator, this one has no null check, so the surrogate passed in must
        /// not be null or reading its members throws a NullReferenceException.
        /// </summary>
        public static implicit operator ContainerMeta(ContainerMetaSurrogate surrogate)
        {
            return new ContainerMeta()
                {
                    Name     = surrogate.Name, 
                    Template = surrogate.Template,
                    Description = surrogate.Description
                };
        }
    }

    /// <summary>
    /// Fluent sub-builder that holds a reference to its parent builder T, so the chain can return
    /// to the parent once the icon is finished.
    /// </summary>
    public class IconBuilder <T> : ConditionBase where T : IBuilder
    {
        /// <summary>
        /// Parent builder; Build adds the finished ImageMeta to it and returns it.
        /// </summary>
        private T wb;

        private string mIconName;

        private float mInitialRotation;

        public IconBuilder(T wb, string iconName, float initialRotation)
        {
            this.wb               = wb;
            this.mIconName        = iconName;
            this.mInitialRotation = initialRotation;
        }

        /// <summary>
        /// Each call creates and adds a new ImageMeta, so calling Build twice puts two images on
        /// the parent.
        /// </summary>
        public T Build()
        {
            // an icon name is required unless conditions are given
            if(string.IsNullOrEmpty(mIconName))
                if(_condMeta.Count == 0)
                    throw new ArgumentException("Cannot build a button without an icon name, conditional resource name or rotation.");

            // When the guard passes because conditions exist, ImageName may still be null or empty
            // here; the conditions are copied into the image so it can be resolved from them
            // instead.
            ImageMeta im = new ImageMeta();
            im.ImageName       = mIconName;
            im.InitialRotation = mInitialRotation;
            im.Conditions.AddRange(_condMeta);

            // The parent owns the ImageMeta from this point on. Returning the parent rather than
            // this builder ends the icon step in the fluent chain.
            wb.Add(im);
            return wb;
        }

        /// <summary>
        /// Passes this builder and the optional parameter name into a new ConditionBuilder typed on
        /// IconBuilder&lt;T&gt;, so the condition builder keeps a reference back to this instance.
        /// </summary>
        public ConditionBuilder<IconBuilder<T>> AddCondition(string param = null)
        {
            return new ConditionBuilder<IconBuilder<T>>(this, param);
        }
    }

    /// <summary>
    /// Each ProtoInclude tag marks which subtype a serialized item is, and none of them clash with
    /// the base member tags 1 to 4. Changing or reusing a tag would make previously serialized data
    /// load as the wrong subtype.
    /// </summary>
    [ProtoContract()]
    [ProtoInclude(21, typeof(ContainerMeta))]
    [ProtoInclude(22, typeof(BackgroundSourceMeta))]
    [ProtoInclude(16, typeof(ButtonMeta))]
    [ProtoInclude(20, typeof(WidgetGroupInfoMeta))]
    [ProtoInclude(10, typeof(WidgetMeta))]
    [ProtoInclude(17, typeof(ActionMeta))]
    [ProtoInclude(18, typeof(CheckedMeta))]
    [ProtoInclude(19, typeof(ButtonNavigationMeta))]
    [ProtoInclude(15, typeof(PageMeta))]
    [ProtoInclude(11, typeof(TextMeta))]
    [ProtoInclude(12, typeof(ImageMeta))]
    [ProtoInclude(13, typeof(VisibilityMeta))]
    [ProtoInclude(14, typeof(EditMeta))]
    public abstract class ItemMeta
    {
        /// <summary>
        /// Child items; because they are typed as ItemMeta, protobuf-net uses the ProtoInclude tags
        /// to restore the right subtype of each child.
        /// </summary>
        [ProtoMember(1)]
        public List<ItemMeta> ItemMetas = new List<ItemMeta>();
        private string _name;
        private string _template;
        private string _description;

        protected ItemMeta()
        {
        }

        [ProtoMember(2)]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        [ProtoMember(3)]
        public string Template
        {
            get
            {
                return _template;
            }
            set
            {
                _template = value;
            }
        }

        [ProtoMember(4)]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        public void AddItemMeta(ItemMeta itemMeta)
        {
            ItemMetas.Add(itemMeta);
        }

        public void AddItemMetas(IEnumerable<ItemMeta> itemMetas)
        {
            ItemMetas.AddRange(itemMetas);
        }

        /// <summary>
        /// Copies only the three base fields; the child list and any subtype fields are left
        /// unchanged.
        /// </summary>
        public void Copy(ItemMetaSurrogate surrogate)
        {
            Name        = surrogate.Name;
            Template    = surrogate.Template;
            Description = surrogate.Description;
        }

        /// <summary>
        /// Walks the whole subtree by recursing through the children with SelectMany. The result is
        /// evaluated lazily, keeps duplicates, and is empty for a node with no children unless a
        /// subtype overrides this method.
        /// </summary>
        public virtual IEnumerable<string> ParamsReferenced()
        {
            return ItemMetas.SelectMany(x => x.ParamsReferenced());
        }
    }

    /// <summary>
    /// Plain mirror of the ItemMeta base fields without serialization attributes; subtype
    /// surrogates add their own fields and conversions.
    /// </summary>
    public abstract class ItemMetaSurrogate
    {
        private string _name;
        private string _template;
        private string _description;

        protected ItemMetaSurrogate()
        {
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public string Template
        {
            get
            {
                return _template;
            }
            set
            {
                _template = value;
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        public void Copy(ItemMeta source)
        {
            Name        = source.Name;
            Template    = source.Template;
            Description = source.Description;
        }

        /// <summary>
        /// Tries each known subtype in turn and delegates to that type's own operator. The first
        /// successful as-cast wins, so a class derived from one tested earlier would be converted
        /// as the earlier type. A null source makes every cast fail, so the result is null, and so
        /// is the result for any subtype not listed.
        /// </summary>
        public static implicit operator ItemMetaSurrogate(ItemMeta source)
        {
            WidgetMeta widgetMeta = source as WidgetMeta;
            if(widgetMeta != null)
                return (WidgetMetaSurrogate)widgetMeta;
            TextMeta textMeta = source as TextMeta;
            if(textMeta != null)
                return (TextMetaSurrogate)textMeta;
            ImageMeta imageMeta = source as ImageMeta;
            if(imageMeta != null)
                return (ImageMetaSurrogate)imageMeta;
            VisibilityMeta visibilityMeta = source as VisibilityMeta;
            if(visibilityMeta != null)
                return (VisibilityMetaSurrogate)visibilityMeta;
            EditMeta editMeta = source as EditMeta;
            if(editMeta != null)
                return (EditMetaSurrogate)editMeta;
            PageMeta pageMeta = source as PageMeta;
            if(pageMeta != null)
                return (PageMetaSurrogate)pageMeta;
            ButtonMeta buttonMeta = source as ButtonMeta;
            if(buttonMeta != null)
                return (ButtonMetaSurrogate)buttonMeta;
            ActionMeta actionMeta = source as ActionMeta;
            if(actionMeta != null)
                return (ActionMetaSurrogate)actionMeta;
            CheckedMeta checkedMeta = source as CheckedMeta;
            if(checkedMeta != null)
                return (CheckedMetaSurrogate)checkedMeta;
            ButtonNavigationMeta buttonNavigationMeta = source as ButtonNavigationMeta;
            if(buttonNavigationMeta != null)
                return (ButtonNavigationMetaSurrogate)buttonNavigationMeta;
            WidgetGroupInfoMeta widgetGroupInfoMeta = source as WidgetGroupInfoMeta;
            if(widgetGroupInfoMeta != null)
                return (WidgetGroupInfoMetaSurrogate)widgetGroupInfoMeta;
            ContainerMeta containerMeta = source as ContainerMeta;
            if(containerMeta != null)
                return (ContainerMetaSurrogate)containerMeta;
            BackgroundSourceMeta backgroundSourceMeta = source as BackgroundSourceMeta;
            if(backgroundSourceMeta != null)
                return (BackgroundSourceMetaSurrogate)backgroundSourceMeta;
            return null;
        }

        /// <summary>
        /// Inverse dispatch from surrogate to model. A null surrogate gives null here, even though
        /// some per-type operators it delegates to would throw on null.
        /// </summary>
        public static implicit operator ItemMeta(ItemMetaSurrogate surrogate)
        {
            WidgetMetaSurrogate widgetMetaSurrogate = surrogate as WidgetMetaSurrogate;
            if(widgetMetaSurrogate != null)
                return (WidgetMeta)widgetMetaSurrogate;
            TextMetaSurrogate textMetaSurrogate = surrogate as TextMetaSurrogate;
            if(textMetaSurrogate != null)
                return (TextMeta)textMetaSurrogate;
            ImageMetaSurrogate imageMetaSurrogate = surrogate as ImageMetaSurrogate;
            if(imageMetaSurrogate != null)
                return (ImageMeta)imageMetaSurrogate;
            VisibilityMetaSurrogate visibilityMetaSurrogate = surrogate as VisibilityMetaSurrogate;
            if(visibilityMetaSurrogate != null)
                return (VisibilityMeta)visibilityMetaSurrogate;
            EditMetaSurrogate editMetaSurrogate = surrogate as EditMetaSurrogate;
            if(editMetaSurrogate != null)
                return (EditMeta)editMetaSurrogate;
            PageMetaSurrogate pageMetaSurrogate = surrogate as PageMetaSurrogate;
            if(pageMetaSurrogate != null)
                return (PageMeta)pageMetaSurrogate;
            ButtonMetaSurrogate buttonMetaSurrogate = surrogate as ButtonMetaSurrogate;
            if(buttonMetaSurrogate != null)
                return (ButtonMeta)buttonMetaSurrogate;
            ActionMetaSurrogate actionMetaSurrogate = surrogate as ActionMetaSurrogate;
            if(actionMetaSurrogate != null)
                return (ActionMeta)actionMetaSurrogate;
            CheckedMetaSurrogate checkedMetaSurrogate = surrogate as CheckedMetaSurrogate;
            if(checkedMetaSurrogate != null)
                return (CheckedMeta)checkedMetaSurrogate;
            ButtonNavigationMetaSurrogate buttonNavigationMetaSurrogate = surrogate as ButtonNavigationMetaSurrogate;
            if(buttonNavigationMetaSurrogate != null)
                return (ButtonNavigationMeta)buttonNavigationMetaSurrogate;
            WidgetGroupInfoMetaSurrogate widgetGroupInfoMetaSurrogate = surrogate as WidgetGroupInfoMetaSurrogate;
            if(widgetGroupInfoMetaSurrogate != null)
                return (WidgetGroupInfoMeta)widgetGroupInfoMetaSurrogate;
            ContainerMetaSurrogate containerMetaSurrogate = surrogate as ContainerMetaSurrogate;
            if(containerMetaSurrogate != null)
                return (ContainerMeta)containerMetaSurrogate;
            BackgroundSourceMetaSurrogate backgroundSourceMetaSurrogate = surrogate as BackgroundSourceMetaSurrogate;
            if(backgroundSourceMetaSurrogate != null)
                return (BackgroundSourceMeta)backgroundSourceMetaSurrogate;
            return null;
        }
    }

    /// <summary>
    /// In protobuf-net, a subtype's members are written inside their own nested message, so tags 1
    /// and 2 here do not clash with tags 1 and 2 on ItemMeta.
    /// </summary>
    [ProtoContract]
    public class TextMeta : ItemMeta
    {
        /// <summary>
        /// Selects where the text comes from; see FromValue.
        /// </summary>
        [ProtoMember(1)]
        public FromValue ParamProperty;
        [ProtoMember(2)]
        public string TextKey;

        public TextMeta()
        {
        }

        /// <summary>
        /// Only sets the source selector; TextKey is left as it was.
        /// </summary>
        public void FromParam(FromValue param)
        {
            ParamProperty = param;
        }

        /// <summary>
        /// TextKey is the first member and the enum's default value, so a new TextMeta reads from
        /// TextKey until FromParam or the field changes it.
        /// </summary>
        public enum FromValue
        {
            TextKey,
            ParameterValue,
            ParameterToggle
        }
    }

    public class TextMetaSurrogate : ItemMetaSurrogate
    {
        public TextMeta.FromValue ParamProperty;
        public string             TextKey;

        public TextMetaSurrogate()
        {
        }

        public static implicit operator TextMetaSurrogate(TextMeta source)
        {
            if(source != null)
            {
                // The initializer sets the subtype fields, and Copy then fills Name, Template and
                // Description from the base.
                TextMetaSurrogate surrogate = new TextMetaSurrogate() {TextKey = source.TextKey, ParamProperty = source.ParamProperty};
                surrogate.Copy(source);
                return surrogate;
            }
            return null;
        }

        public static implicit operator TextMeta(TextMetaSurrogate surrogate)
        {
            // No null check: a null surrogate throws here rather than yielding null.
            TextMeta meta = new TextMeta() {ParamProperty = surrogate.ParamProperty, TextKey = surrogate.TextKey};
            meta.Copy(surrogate);
            return meta;
        }
    }

    /// <summary>
    /// One comparison in a condition: an operand paired with the value it is compared against.
    /// </summary>
    [ProtoContract()]
    public class ConditionOperatorMeta
    {
        /// <summary>
        /// Stored as its numeric value (Equal is 0 through GreaterEqual is 5), so reordering or
        /// inserting members would change the meaning of already serialized conditions.
        /// </summary>
        public enum Operand
        {
            Equal,
            Less,
            Greater,
            NotEqual,
            LessEqual,
            GreaterEqual
        }

        private Operand pConditionOperand;

        private Core.Models.ValueParam pValue;

        public ConditionOperatorMeta()
        {
        }

        [ProtoMember(1)]
        public Operand ConditionOperand
        {
            get
            {
                return pConditionOperand;
            }
            set
            {
                pConditionOperand = value;
            }
        }

        [ProtoMember(2)]
        public Core.Models.ValueParam Value
        {
            get
            {
                return pValue;
            }
            set
            {
                pValue = value;
            }
        }
    }

    public class ConditionOperatorMetaSurrogate
    {
        private ConditionOperatorMeta.Operand pConditionOperand;
        private Core.Models.ValueParam        pValue;

        public ConditionOperatorMetaSurrogate()
        {
        }

        public ConditionOperatorMeta.Operand ConditionOperand
        {
            get
            {
                return pConditionOperand;
            }
            set
            {
                pConditionOperand = value;
            }
        }

        public Core.Models.ValueParam Value
        {
            get
            {
                return pValue;
            }
            set
            {
                pValue = value;
            }
        }

        /// <summary>
        /// A null source yields null; otherwise the operand and the value reference are both
        /// carried over.
        /// </summary>
        public static implicit operator ConditionOperatorMetaSurrogate(ConditionOperatorMeta source)
        {
            if(source != null)
            {
                return new ConditionOperatorMetaSurrogate() {ConditionOperand = source.ConditionOperand, Value = source.Value};
            }
            return null;
        }

        /// <summary>
        /// Requires a non-null surrogate, because its members are read without a check.
        /// </summary>
        public static implicit operator ConditionOperatorMeta(ConditionOperatorMetaSurrogate surrogate)
        {
            return new ConditionOperatorMeta()
                       {
                           Value            = surrogate.Value, 
                           ConditionOperand = surrogate.ConditionOperand
                       };
        }
    }

    /// <summary>
    /// Abstract base for the conditions; the ProtoInclude tags 10 to 14 identify the concrete
    /// condition type in serialized data, in the same way as on ItemMeta.
    /// </summary>
    [ProtoContract()]
    [ProtoInclude(10, typeof(ConditionMetaVisible))]
    [ProtoInclude(11, typeof(ConditionMetaImage))]
    [ProtoInclude(12, typeof(ConditionMetaColor))]
    [ProtoInclude(13, typeof(ConditionMetaRotation))]
    [ProtoInclude(14, typeof(ConditionMetaTrueFalse))]
    public abstract class ConditionMeta
    {
        /// <summary>
        /// Comparisons belonging to this condition, kept in the order they were added.
        /// </summary>
        [ProtoMember(1)]
        public List<ConditionOperatorMeta> Operators = new List<ConditionOperatorMeta>();

        /// <summary>
        /// Name of the parameter the condition looks at; it is a string here, unlike the enum field
        /// of the same name on TextMeta.
        /// </summary>
        [ProtoMember(3)]
        public string ParamProperty;

        protected ConditionMeta()
        {
        }
    }
}
