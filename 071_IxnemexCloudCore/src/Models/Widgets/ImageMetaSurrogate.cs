using ProtoBuf;
using System.Collections.Generic;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    /// <summary>
    /// Copies Conditions, ImageName and InitialRotation here; Copy handles the base ItemMeta fields.
    /// </summary>
    public class ImageMetaSurrogate : ItemMetaSurrogate
    {
        public List<ConditionMeta> Conditions { get; set; } = new List<ConditionMeta>();
        public string ImageName { get; set; }
        public float InitialRotation { get; set; }

        /// <summary>
        /// Null in, null out, so an absent image stays absent.
        /// </summary>
        public static implicit operator ImageMetaSurrogate(ImageMeta source)
        {
            if (source != null)
            {

                ImageMetaSurrogate dest = new ImageMetaSurrogate
                {
                    Conditions = source.Conditions,
                    ImageName = source.ImageName,
                    InitialRotation = source.InitialRotation
                };
                dest.Copy(source);
                return dest;
            }
            return null;
        }

        /// <summary>
        /// Conditions is the same list instance as the surrogate's, not a copy. A null surrogate
        /// throws.
        /// </summary>
        public static implicit operator ImageMeta(ImageMetaSurrogate surrogate)
        {
            ImageMeta dest = new ImageMeta
            {
                Conditions = surrogate.Conditions,
                ImageName = surrogate.ImageName,
                InitialRotation = surrogate.InitialRotation
            };
            dest.Copy(surrogate);
            return dest;
        }

    }
}
