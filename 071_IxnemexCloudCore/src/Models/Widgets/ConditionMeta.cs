/*
 * Declares the protobuf-net contracts for display conditions, plus plain surrogate classes that
 * convert to and from them through implicit operators. A condition is a ConditionMeta subtype that
 * names a parameter, holds a list of ConditionOperatorMeta comparisons and carries one result
 * value such as visibility, image or color. Converting the base types dispatches on the runtime
 * subtype to the matching subtype operator. The base operator then copies the shared fields.
 */
using Ixnemex.Core.Models;
using System.Collections.Generic;
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    [ProtoContract]
    public class ConditionOperatorMeta
    {
        /// <summary>
        /// protobuf-net writes enum members by their integer value, so reordering or inserting
        /// members changes the meaning of stored data.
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

        [ProtoMember(1)]
        public Operand ConditionOperand { get; set; }

        [ProtoMember(2)]
        public ValueParam Value { get; set; }
    }

    public class ConditionOperatorMetaSurrogate
    {
        public ConditionOperatorMeta.Operand ConditionOperand { get; set; }
        public ValueParam Value { get; set; }


        /// <summary>
        /// A null source gives a null surrogate; otherwise the operand and the same ValueParam
        /// instance are carried over.
        /// </summary>
        public static implicit operator ConditionOperatorMetaSurrogate(ConditionOperatorMeta source)
        {
            if (source != null)
            {
                return new ConditionOperatorMetaSurrogate()
                {
                    ConditionOperand = source.ConditionOperand,
                    Value = source.Value,
                };
            }

            return null;
        }

        /// <summary>
        /// Builds a new ConditionOperatorMeta from the surrogate's two properties; the Value object
        /// is shared, not cloned.
        /// </summary>
        public static implicit operator ConditionOperatorMeta(ConditionOperatorMetaSurrogate surrogate)
        {
            return new ConditionOperatorMeta()
            {
                Value = surrogate.Value,
                ConditionOperand = surrogate.ConditionOperand
            };
        }
        
    }


    /// <summary>
    /// Tags 10 to 14 select the subtype in serialized data, apart from member tags 1 and 3; they
    /// must stay stable for stored messages to read back.
    /// </summary>
    [ProtoContract]
    [ProtoInclude(10, typeof(ConditionMetaVisible))]
    [ProtoInclude(11, typeof(ConditionMetaImage))]
    [ProtoInclude(12, typeof(ConditionMetaColor))]
    [ProtoInclude(13, typeof(ConditionMetaRotation))]
    [ProtoInclude(14, typeof(ConditionMetaTrueFalse))]
    public abstract class ConditionMeta
    {
        [ProtoMember(3)]
        public string ParamProperty;

        [ProtoMember(1)]
        public List<ConditionOperatorMeta> Operators = new List<ConditionOperatorMeta>();

        
    }

    /// <summary>
    /// Mirrors ConditionMeta without serializer attributes; the subtype surrogates derive from it.
    /// </summary>
    public abstract class ConditionMetaSurrogate
    {
        public string ParamProperty;

        public List<ConditionOperatorMeta> Operators = new List<ConditionOperatorMeta>();

        /// <summary>
        /// Converts ParamProperty, the subtype field and Operators into the surrogate.
        /// </summary>
        public static implicit operator ConditionMetaSurrogate(ConditionMeta source)
        {
            // Each cast below runs only for its matching runtime type; a null source or an
            // unlisted subtype leaves target null, and null is returned.
            ConditionMetaSurrogate target = null;

            var visible = source as ConditionMetaVisible;
            if (visible != null)
                target = (ConditionMetaVisibleSurrogate)visible;

            var image = source as ConditionMetaImage;
            if (image != null)
                target = (ConditionMetaImageSurrogate)image;

            var color = source as ConditionMetaColor;
            if (color != null)
                target = (ConditionMetaColorSurrogate)color;

            var rotation = source as ConditionMetaRotation;
            if (rotation != null)
                target = (ConditionMetaRotationSurrogate)rotation;

            var tf = source as ConditionMetaTrueFalse;
            if (tf != null)
                target = (ConditionMetaTrueFalseSurrogate)tf;

            // Operators is assigned by reference, so surrogate and source share one list.
            // ParamProperty is not set here and comes from the subtype conversion.
            if (target != null)
                target.Operators = source.Operators;

            return target;
        }

        public static implicit operator ConditionMeta(ConditionMetaSurrogate surrogate)
        {
            ConditionMeta target = null;

            var visible = surrogate as ConditionMetaVisibleSurrogate;
            if (visible != null)
                target = (ConditionMetaVisible)visible;

            var image = surrogate as ConditionMetaImageSurrogate;
            if (image != null)
                target = (ConditionMetaImage)image;


            var color = surrogate as ConditionMetaColorSurrogate;
            if (color != null)
                target = (ConditionMetaColor)color;

            var rotation = surrogate as ConditionMetaRotationSurrogate;
            if (rotation != null)
                target = (ConditionMetaRotation)rotation;

            var tf = surrogate as ConditionMetaTrueFalseSurrogate;
            if (tf != null)
                target = (ConditionMetaTrueFalse)tf;

            // Unlike the opposite direction, this sets ParamProperty as well as Operators, again
            // sharing the list reference.
            if (target != null)
            {
                target.ParamProperty = surrogate.ParamProperty;
                target.Operators = surrogate.Operators;
            }

            return target;
        }

    }

    [ProtoContract]
    public class ConditionMetaVisible : ConditionMeta
    {
        /// <summary>
        /// Tag 1 lives in the subtype's own protobuf-net message, so it does not clash with tag 1
        /// of ConditionMeta.Operators.
        /// </summary>
        [ProtoMember(1)]
        public bool VisibleProperty;
    }

    public class ConditionMetaVisibleSurrogate : ConditionMetaSurrogate
    {
        public bool VisibleProperty;

        /// <summary>
        /// Copies only VisibleProperty and ParamProperty; Operators is filled in by the base
        /// surrogate conversion that calls this operator.
        /// </summary>
        public static implicit operator ConditionMetaVisibleSurrogate(ConditionMetaVisible source)
        {
            if (source != null)
            {
                var target = new ConditionMetaVisibleSurrogate {
                    VisibleProperty = source.VisibleProperty, 
                    ParamProperty = source.ParamProperty
                };

                return target;
            }

            return null;
        }

        public static implicit operator ConditionMetaVisible(ConditionMetaVisibleSurrogate surrogate)
        {
            var target = new ConditionMetaVisible
                         {
                             VisibleProperty = surrogate.VisibleProperty, 
                             ParamProperty = surrogate.ParamProperty
                         };

            return target;
        }
    }

    [ProtoContract]
    public class ConditionMetaImage : ConditionMeta
    {
        [ProtoMember(1)]
        public string ImageName { get; set; }
    }

    public class ConditionMetaImageSurrogate : ConditionMetaSurrogate
    {
        public string ImageName { get; set; }

        /// <summary>
        /// Follows the visibility conversion: ImageName and ParamProperty move here, and the caller
        /// in ConditionMetaSurrogate sets Operators.
        /// </summary>
        public static implicit operator ConditionMetaImageSurrogate(ConditionMetaImage source)
        {
            if (source != null)
            {
                var target = new ConditionMetaImageSurrogate {
                    ImageName = source.ImageName, 
                    ParamProperty = source.ParamProperty
                };

                return target;
            }

            return null;
        }

        public static implicit operator ConditionMetaImage(ConditionMetaImageSurrogate surrogate)
        {
            var target = new ConditionMetaImage
                         {
                             ImageName = surrogate.ImageName, 
                             ParamProperty = surrogate.ParamProperty
                         };

            return target;
        }
    }

    [ProtoContract]
    public class ConditionMetaColor : ConditionMeta
    {
        [ProtoMember(1)]
        public string Color { get; set; }
    }
}
