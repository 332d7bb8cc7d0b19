/*
 * Declares the protobuf-net base contract for widget and page items, which form a tree in which
 * each ItemMeta owns a list of child ItemMetas, together with plain surrogate classes that convert
 * to and from it. The base surrogate conversion tests the runtime type against each listed subtype
 * in turn and delegates to that subtype's implicit operator. That operator copies the subtype
 * fields and calls Copy for Name, Template and Description. TextMeta and TextMetaSurrogate follow
 * this pattern.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    /// <summary>
    /// Tags 10 to 20 identify the subtypes in serialized data, and member tags 1 to 4 identify the
    /// shared fields; changing any of them breaks reading stored messages.
    /// </summary>
    [ProtoContract]
    [ProtoInclude(10, typeof(WidgetMeta))]
    [ProtoInclude(11, typeof(TextMeta))]
    [ProtoInclude(12, typeof(ImageMeta))]
    [ProtoInclude(13, typeof(VisibilityMeta))]
    [ProtoInclude(14, typeof(EditMeta))]
    [ProtoInclude(15, typeof(PageMeta))]
    [ProtoInclude(16, typeof(ButtonMeta))]
    [ProtoInclude(17, typeof(ActionMeta))]
    [ProtoInclude(18, typeof(CheckedMeta))]
    [ProtoInclude(19, typeof(ButtonNavigationMeta))]
    [ProtoInclude(20, typeof(WidgetGroupInfoMeta))]
    public abstract class ItemMeta
    {
        /// <summary>
        /// Child items, serialized recursively; the builders fill it through AddItemMeta,
        /// AddItemMetas or AddRange on the field.
        /// </summary>
        [ProtoMember(1)]
        public List<ItemMeta> ItemMetas = new List<ItemMeta>();

        [ProtoMember(2)]
        public string Name { get; set; }

        [ProtoMember(3)]
        public string Template { get; set; }

        [ProtoMember(4)]
        public string Description { get; set; }

        public void AddItemMeta(ItemMeta itemMeta)
        {
            ItemMetas.Add(itemMeta);
        }

        public void AddItemMetas(IEnumerable<ItemMeta> itemMetas)
        {
            ItemMetas.AddRange(itemMetas);
        }

        /// <summary>
        /// Copies only the three text properties from a surrogate; ItemMetas is left as it is, so
        /// children are not carried by this method.
        /// </summary>
        public void Copy(ItemMetaSurrogate surrogate)
        {
            Name = surrogate.Name;
            Template = surrogate.Template;
            Description = surrogate.Description;
        }
    }

    public abstract class ItemMetaSurrogate
    {
        public string Name { get; set; }
        public string Template { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Counterpart of ItemMeta.Copy, called after a subtype surrogate has set its own fields.
        /// </summary>
        public void Copy(ItemMeta source)
        {
            Name = source.Name;
            Template = source.Template;
            Description = source.Description;
        }

        /// <summary>
        /// Checks run in a fixed order and the first match returns; a null source or an ItemMeta
        /// subtype not listed here returns null.
        /// </summary>
        public static implicit operator ItemMetaSurrogate(ItemMeta source)
        {
            var widgetMeta = source as WidgetMeta;
            if (widgetMeta != null)
                return (WidgetMetaSurrogate)widgetMeta;

            var textMeta = source as TextMeta;
            if (textMeta != null)
                return (TextMetaSurrogate)textMeta;

            var imageMeta = source as ImageMeta;
            if (imageMeta != null)
                return (ImageMetaSurrogate)imageMeta;

            var visibilityMeta = source as VisibilityMeta;
            if (visibilityMeta != null)
                return (VisibilityMetaSurrogate)visibilityMeta;

            var editMeta = source as EditMeta;
            if (editMeta != null)
                return (EditMetaSurrogate)editMeta;

            var pageMeta = source as PageMeta;
            if(pageMeta != null)
                return (PageMetaSurrogate)pageMeta;

            var buttonMeta = source as ButtonMeta;
            if(buttonMeta != null)
                return (ButtonMetaSurrogate)buttonMeta;

            var actionMeta = source as ActionMeta;
            if(actionMeta != null)
                return (ActionMetaSurrogate)actionMeta;

            var checkedMeta = source as CheckedMeta;
            if (checkedMeta != null)
                return (CheckedMetaSurrogate)checkedMeta;

            var buttonNavigationMeta = source as ButtonNavigationMeta;
            if (buttonNavigationMeta != null)
                return (ButtonNavigationMetaSurrogate)buttonNavigationMeta;

            var widgetGroupInfoMeta = source as WidgetGroupInfoMeta;
            if (widgetGroupInfoMeta != null)
                return (WidgetGroupInfoMetaSurrogate)widgetGroupInfoMeta;

            return null;
        }

        /// <summary>
        /// Reverse dispatch in the same order, with the same null result for a null or unlisted
        /// surrogate.
        /// </summary>
        public static implicit operator ItemMeta(ItemMetaSurrogate surrogate)
        {
            var widgetMeta = surrogate as WidgetMetaSurrogate;
            if (widgetMeta != null)
                return (WidgetMeta)widgetMeta;

            var textMeta = surrogate as TextMetaSurrogate;
            if (textMeta != null)
                return (TextMeta)textMeta;

            var imageMeta = surrogate as ImageMetaSurrogate;
            if (imageMeta != null)
                return (ImageMeta)imageMeta;

            var visibilityMeta = surrogate as VisibilityMetaSurrogate;
            if (visibilityMeta != null)
                return (VisibilityMeta)visibilityMeta;

            var editMeta = surrogate as EditMetaSurrogate;
            if (editMeta != null)
                return (EditMeta)editMeta;

            var pageMeta = surrogate as PageMetaSurrogate;
            if(pageMeta != null)
                return (PageMeta)pageMeta;

            var buttonMeta = surrogate as ButtonMetaSurrogate;
            if(buttonMeta != null)
                return (ButtonMeta)buttonMeta;

            var actionMeta = surrogate as ActionMetaSurrogate;
            if(actionMeta != null)
                return (ActionMeta)actionMeta;

            var checkedMeta = surrogate as CheckedMetaSurrogate;
            if (checkedMeta != null)
                return (CheckedMeta)checkedMeta;

            var buttonNavigationMeta = surrogate as ButtonNavigationMetaSurrogate;
            if (buttonNavigationMeta != null)
                return (ButtonNavigationMeta)buttonNavigationMeta;

            var widgetGroupInfoMeta = surrogate as WidgetGroupInfoMetaSurrogate;
            if (widgetGroupInfoMeta != null)
                return (WidgetGroupInfoMeta)widgetGroupInfoMeta;

            return null;
        }
    }

    [ProtoContract]
    public class TextMeta : ItemMeta
    {
        /// <summary>
        /// Chooses where the text comes from; TextBuilder sets it through FromParam.
        /// </summary>
        [ProtoMember(1)]
        public FromValue ParamProperty;

        [ProtoMember(2)]
        public string TextKey;

        /// <summary>
        /// Has a setter as well as an initializer, so the surrogate conversion can replace the
        /// whole list.
        /// </summary>
        [ProtoMember(3)]
        public List<ConditionMeta> Conditions { get; set; } = new List<ConditionMeta>();

        /// <summary>
        /// Member order fixes the integer values written by protobuf-net: TextKey is 0, the default
        /// when nothing is set.
        /// </summary>
        public enum FromValue
        {
            TextKey,
            ParameterValue,
            ParameterToggle
        }

        public void FromParam(FromValue param)
        {
            ParamProperty = param;
        }
    }

    public class TextMetaSurrogate : ItemMetaSurrogate
    {
        public TextMeta.FromValue ParamProperty;
        public string TextKey;
        public List<ConditionMeta> Conditions = new List<ConditionMeta>();

        /// <summary>
        /// A null TextMeta gives null. Conditions is passed by reference, so source and surrogate
        /// share one list, and Copy then brings over Name, Template and Description.
        /// </summary>
        public static implicit operator TextMetaSurrogate(TextMeta source)
        {
            if (source != null)
            {
                var target = new TextMetaSurrogate
                {
                    TextKey = source.TextKey, 
                    ParamProperty = source.ParamProperty,
                    Conditions = source.Conditions
                };

                target.Copy(source);

                return target;
            }

            return null;
        }

        /// <summary>
        /// Builds a new TextMeta from the surrogate's fields, reusing its Conditions list, and
        /// finishes with Copy for the base properties; the new TextMeta starts with an empty
        /// ItemMetas list.
        /// </summary>
        public static implicit operator TextMeta(TextMetaSurrogate surrogate)
        {
            var target = new TextMeta
            {
                ParamProperty = surrogate.ParamProperty,
                TextKey = surrogate.TextKey,
                Conditions = surrogate.Conditions
            };

            target.Copy(surrogate);

            return target;
        }

        
    }
}
