using ProtoBuf;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    /// <summary>
    /// Copies ImageName and InitialRotation here; Copy handles the base ItemMeta fields.
    /// </summary>
    public class ImageMetaSurrogate : ItemMetaSurrogate
    {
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
                    ImageName = source.ImageName,
                    InitialRotation = source.InitialRotation
                };
                dest.Copy(source);
                return dest;
            }
            return null;
        }

        /// <summary>
        /// Conditions is not carried over; the result keeps its fresh empty list. A null surrogate
        /// throws.
        /// </summary>
        public static implicit operator ImageMeta(ImageMetaSurrogate surrogate)
        {
            ImageMeta dest = new ImageMeta
            {
                ImageName = surrogate.ImageName,
                InitialRotation = surrogate.InitialRotation
            };
            dest.Copy(surrogate);
            return dest;
        }

    }
}
