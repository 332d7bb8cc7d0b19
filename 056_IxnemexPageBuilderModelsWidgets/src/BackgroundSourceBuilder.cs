/*
 * Produces one BackgroundSourceMeta for the builder T that created it. The meta holds the source
 * name, the vertical orientation as text and any conditions collected through AddCondition. Build
 * adds it to T and returns T.
 */
using System;
using System.Collections.Generic;

namespace Ixnemex.PageBuilder.Models.Widgets
{
    public class BackgroundSourceBuilder<T> : ConditionBase where T : IBuilder
    {
        private readonly T _wb;
        private readonly string _sourceName;
        private readonly VerticalOrientation _verticalOrientation;

        public BackgroundSourceBuilder(T wb, string sourceName, VerticalOrientation verticalOrientation)
        {
            this._wb = wb;
            this._sourceName = sourceName;
            this._verticalOrientation = verticalOrientation;
        }

        /// <summary>
        /// Each call starts a new condition, which counts only once a Return method on the returned
        /// builder has run.
        /// </summary>
        public ConditionBuilder<BackgroundSourceBuilder<T>> AddCondition(string param = null)
        {
            return new ConditionBuilder<BackgroundSourceBuilder<T>>(this, param);
        }

        public T Build()
        {
            // A null or empty source name is allowed only when at least one condition was added;
            // otherwise Build throws ArgumentException.
            if (string.IsNullOrEmpty(_sourceName))
            {
                if (this._condMeta.Count == 0)
                {
                    throw new ArgumentException($"{nameof(WidgetBuilder<T>.WithBackgroundImage)} with no backround image must specify at least one condition");
                }
            }

            var meta = new BackgroundSourceMeta()
            {
                SourceName = this._sourceName,
                VerticalOrientation = this._verticalOrientation.ToString(),
            };
            meta.Conditions.AddRange(this._condMeta);

            this._wb.Add(meta);

            return this._wb;
        }
    }
}
