/*
 * Converts between BackgroundSourceMeta and its surrogate in both directions through implicit
 * operators. Each direction copies the two strings and the Conditions reference, then calls Copy
 * for the rest.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace Ixnemex.PageBuilder.Models.Widgets
{
    public class BackgroundSourceMetaSurrogate : ItemMetaSurrogate
    {
        public string SourceName { get; set; }
        public string VerticalOrientation { get; set; }
        /// <summary>
        /// Both operators assign this reference as it is, so the meta and its surrogate share one
        /// condition list.
        /// </summary>
        public List<ConditionMeta> Conditions { get; set; } = new List<ConditionMeta>();
        public static implicit operator BackgroundSourceMetaSurrogate(BackgroundSourceMeta source)
        {
            if (source == null)
                return null;
            // The two string fields and Conditions are set here; the fields shared with ItemMeta come
            // from Copy.
            BackgroundSourceMetaSurrogate surrogate = new BackgroundSourceMetaSurrogate
            {
                SourceName = source.SourceName,
                VerticalOrientation = source.VerticalOrientation,
                Conditions = source.Conditions
            };
            surrogate.Copy(source);
            return surrogate;
        }
        /// <summary>
        /// Unlike the opposite operator, this one has no null branch, so it reads the surrogate's
        /// properties directly.
        /// </summary>
        public static implicit operator BackgroundSourceMeta(BackgroundSourceMetaSurrogate surrogate)
        {
            BackgroundSourceMeta meta = new BackgroundSourceMeta
            {
                SourceName = surrogate.SourceName,
                VerticalOrientation = surrogate.VerticalOrientation,
                Conditions = surrogate.Conditions
            };
            meta.Copy(surrogate);
            return meta;
        }
    }
}
