/*
 * Reads a JSON list of setup choices from a stream supplied by a subclass and supplies bitmaps for
 * them through a per-instance cache. The constructor first points the static text and image
 * delegates of SetupItemDescription at this instance, so the most recently constructed selection
 * serves them. Images come from the subclass first, then from embedded resources, then from the
 * noimage.png resource.
 */
using Ixnemex.Core.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace Ixnemex.Shared.TORDALIO.CompressorSelection
{
    public abstract class TordalioCompressorSelection
    {
        public TordalioCompressorSelection()
        {
            SetupItemDescription.GetLocalizedString = GetText;
            SetupItemDescription.GetImage = LoadBitmapFromCache;

            ITraceWriter traceWriter = new MemoryTraceWriter();
            string text;

            // LoadChoices is called from the base constructor, so an override runs before the
            // derived constructor body and cannot use fields that body sets.
            using (var stream = LoadChoices())
            using (var reader = new StreamReader(stream))
                text = reader.ReadToEnd();

            var result = JsonConvert.DeserializeObject<List<Choice<SetupItemDescription, System.Guid>>>(text, new JsonSerializerSettings
            {
                TraceWriter = traceWriter
            });

            // The array copy fixes the choices at construction.
            _choices = result.ToArray();
        }

        private readonly IEnumerable<Choice<SetupItemDescription, System.Guid>> _choices;
        public IEnumerable<Choice<SetupItemDescription, System.Guid>> Choices => _choices;

        public Bitmap LoadBitmapFromCache(string imageName)
        {
            // Only a missing key triggers loading.
            if (!_bmCache.ContainsKey(imageName))
                _bmCache[imageName] = LoadImage(imageName) ?? LoadResourceBitmap(imageName) ?? LoadResourceBitmap("noimage.png");

            return _bmCache[imageName];
        }

        private static Bitmap LoadResourceBitmap(string imageName)
        {
            // Resource names are the namespace prefix plus the file name, e.g.
            // "Ixnemex.Shared.TORDALIO.noimage.png".
            using (var resourceStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream($"Ixnemex.Shared.TORDALIO.{imageName}"))
            {
                if (resourceStream == null)
                    return null;

                using (var ms = new MemoryStream())
                {
                    resourceStream.CopyTo(ms);
                    ms.Position = 0;
                    // The copy keeps the pixels after both streams are disposed, because GDI+
                    // needs a bitmap's source stream to stay open.
                    using (var test = new Bitmap(ms))
                        return new Bitmap(test);
                }
            }
        }

        protected abstract Bitmap LoadImage(string imageName);
        protected abstract Stream LoadChoices();
        protected abstract string GetText(string textKey);

        private Dictionary<string, Bitmap> _bmCache = new Dictionary<string, Bitmap>();
    }
}
