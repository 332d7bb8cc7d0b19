/*
 * Gathers conditions through ConditionBuilder. On Build it wraps them in one VisibilityMeta, adds
 * that to the parent builder and returns the parent.
 */
using System;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    public class VisiblityBuilder<T> : ConditionBase where T : IBuilder
    {
        private T _wb;

        public VisiblityBuilder(T wb)
        {
            this._wb = wb;
        }

        public ConditionBuilder<VisiblityBuilder<T>> AddCondition(string param = null)
        {
            return new ConditionBuilder<VisiblityBuilder<T>>(this, param);
        }

        public T Build()
        {
            // If no conditions have been collected, Build throws before anything is added to the
            // parent.
            if (_condMeta.Count == 0)
                throw new ArgumentException("Mssing a condition");

            var metaTag = new VisibilityMeta();
            metaTag.Conditions.AddRange(_condMeta);
            _wb.Add(metaTag);

            return _wb;
        }
    }
}
