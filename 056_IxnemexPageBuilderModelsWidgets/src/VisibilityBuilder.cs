/*
 * Collects conditions and adds them to the parent builder as a single VisibilityMeta.
 */
using System;

namespace Ixnemex.PageBuilder.Models.Widgets
{
    public class VisibilityBuilder<T> : ConditionBase where T : IBuilder
    {
        private readonly T _wb;

        public VisibilityBuilder(T wb)
        {
            _wb = wb;
        }

        public ConditionBuilder<VisibilityBuilder<T>> AddCondition(string param = null)
        {
            // The condition builder gets this instance as its parent; param may be null.
            return new ConditionBuilder<VisibilityBuilder<T>>(this, param);
        }

        public T Build()
        {
            // _condMeta is inherited from ConditionBase. With no conditions, Build throws and adds
            // nothing to the parent.
            if (_condMeta.Count == 0)
                throw new ArgumentException("A condition must be added before the visibility can be set.");
            
            VisibilityMeta visibilityMeta = new VisibilityMeta();
            visibilityMeta.Conditions.AddRange(_condMeta);
            _wb.Add(visibilityMeta);
            return _wb;
        }
    }
}
