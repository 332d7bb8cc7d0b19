using ProtoBuf;

namespace Ixnemex.PageBuilder.Models.Widgets
{
    public class BackgroundSourceMetaSurrogate : ItemMetaSurrogate
    {
        public string SourceName { get; set; }
        public string VerticalOrientation { get; set; }
        public static implicit operator BackgroundSourceMetaSurrogate(BackgroundSourceMeta source)
        {
            if (source == null)
                return null;
            // The two string fields are set here; the fields shared with ItemMeta come from Copy.
            BackgroundSourceMetaSurrogate surrogate = new BackgroundSourceMetaSurrogate
            {
                SourceName = source.SourceName,
                VerticalOrientation = source.VerticalOrientation
            };
            // Copy fills the fields inherited from ItemMetaSurrogate, which the initializer above
            // does not set.
            surrogate.Copy(source);
            return surrogate;
        }
        /// <summary>
        /// Conditions is not on the surrogate, so a round trip through this conversion yields an
        /// empty Conditions list.
        /// </summary>
        public static implicit operator BackgroundSourceMeta(BackgroundSourceMetaSurrogate surrogate)
        {
            BackgroundSourceMeta meta = new BackgroundSourceMeta
            {
                SourceName = surrogate.SourceName,
                VerticalOrientation = surrogate.VerticalOrientation
            };
            meta.Copy(surrogate);
            return meta;
        }
    }
}
