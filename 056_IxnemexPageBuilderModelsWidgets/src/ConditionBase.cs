/*
 * Provides the condition mechanism shared by the background, image and checked builders.
 * ConditionBase keeps a list of ConditionMeta entries. ConditionBuilder collects comparison
 * operators for one parameter, and a Return method turns them into one ConditionMeta subtype,
 * appends it to the owner and hands the owner back. Operators collected without a closing Return
 * call are never recorded.
 */
using System.Collections.Generic;

namespace Ixnemex.PageBuilder.Models.Widgets
{
    public class ConditionBase
    {
        /// <summary>
        /// Conditions in the order their Return calls ran; owners copy this list into their meta
        /// when they Build.
        /// </summary>
        protected List<ConditionMeta> _condMeta = new List<ConditionMeta>();

        public ConditionBase() { }

        /// <summary>
        /// Internal, so only code in this assembly, such as ConditionBuilder, can append
        /// conditions.
        /// </summary>
        internal void AddConditionMeta(ConditionMeta meta)
        {
            this._condMeta.Add(meta);
        }
    }

    public class ConditionBuilder<T> where T : ConditionBase
    {
        private readonly T _wib;
        private readonly string _param;
        /// <summary>
        /// Comparison steps in call order; nothing checks for conflicting or repeated operators.
        /// </summary>
        private readonly List<ConditionOperatorMeta> _operators = new List<ConditionOperatorMeta>();

        public ConditionBuilder(T wib, string param)
        {
            this._wib = wib;
            this._param = param;
        }

        /// <summary>
        /// Every comparison wraps its value with ValueParam.CreateDynamic; only Equals also accepts
        /// a string.
        /// </summary>
        public ConditionBuilder<T> Equals(double val)
        {
            this._operators.Add(new ConditionOperatorMeta { ConditionOperand = ConditionOperatorMeta.Operand.Equal, Value = Ixnemex.Core.Models.ValueParam.CreateDynamic(val) });
            return this;
        }

        public ConditionBuilder<T> Equals(string val)
        {
            this._operators.Add(new ConditionOperatorMeta { ConditionOperand = ConditionOperatorMeta.Operand.Equal, Value = Ixnemex.Core.Models.ValueParam.CreateDynamic(val) });
            return this;
        }

        public ConditionBuilder<T> GreaterThan(double val)
        {
            this._operators.Add(new ConditionOperatorMeta { ConditionOperand = ConditionOperatorMeta.Operand.Greater, Value = Ixnemex.Core.Models.ValueParam.CreateDynamic(val) });
            return this;
        }

        public ConditionBuilder<T> LessThan(double val)
        {
            this._operators.Add(new ConditionOperatorMeta { ConditionOperand = ConditionOperatorMeta.Operand.Less, Value = Ixnemex.Core.Models.ValueParam.CreateDynamic(val) });
            return this;
        }

        public ConditionBuilder<T> NotEqual(double val)
        {
            this._operators.Add(new ConditionOperatorMeta { ConditionOperand = ConditionOperatorMeta.Operand.NotEqual, Value = Ixnemex.Core.Models.ValueParam.CreateDynamic(val) });
            return this;
        }

        public ConditionBuilder<T> LessEqual(double val)
        {
            this._operators.Add(new ConditionOperatorMeta { ConditionOperand = ConditionOperatorMeta.Operand.LessEqual, Value = Ixnemex.Core.Models.ValueParam.CreateDynamic(val) });
            return this;
        }

        public ConditionBuilder<T> GreaterEqual(double val)
        {
            this._operators.Add(new ConditionOperatorMeta { ConditionOperand = ConditionOperatorMeta.Operand.GreaterEqual, Value = Ixnemex.Core.Models.ValueParam.CreateDynamic(val) });
            return this;
        }

        /// <summary>
        /// Example: AddCondition("Speed").GreaterThan(10).LessThan(20).ReturnImage("hot") appends
        /// one ConditionMetaImage with ParamProperty "Speed", ImageName "hot" and two operators,
        /// Greater 10 then Less 20.
        /// </summary>
        public T ReturnImage(string imageName)
        {
            var meta = new ConditionMetaImage { ParamProperty = this._param };
            meta.ImageName = imageName;
            meta.Operators.AddRange(this._operators);

            this._wib.AddConditionMeta(meta);

            return this._wib;
        }

        public T ReturnColor(string color)
        {
            var meta = new ConditionMetaColor { ParamProperty = this._param };
            meta.Color = color;
            meta.Operators.AddRange(this._operators);

            this._wib.AddConditionMeta(meta);

            return this._wib;
        }

        public T ReturnRotation(float rotation)
        {
            var meta = new ConditionMetaRotation { ParamProperty = this._param };
            meta.Rotation = rotation;
            meta.Operators.AddRange(this._operators);

            this._wib.AddConditionMeta(meta);

            return this._wib;
        }

        public T ReturnVisible(bool visible)
        {
            var meta = new ConditionMetaVisible { ParamProperty = this._param };
            meta.VisibleProperty = visible;
            meta.Operators.AddRange(this._operators);

            this._wib.AddConditionMeta(meta);

            return this._wib;
        }

        /// <summary>
        /// Unlike the other Return methods, this meta carries only the fixed value, without the
        /// parameter name or the collected operators.
        /// </summary>
        public T Return(bool trueFalse)
        {
            var meta = new ConditionMetaTrueFalse { TrueFalse = trueFalse };

            this._wib.AddConditionMeta(meta);

            return this._wib;
        }
    }
}
