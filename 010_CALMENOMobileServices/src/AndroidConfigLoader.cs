/*
 * Supplies the JSON config loader with its file from the app's bundled Android assets; the stream
 * opens synchronously and is returned inside an already finished task.
 */
using System.IO;
using System.Threading.Tasks;
using Android.App;

namespace CALMENO.Mobile.Services
{

    public class AndroidConfigLoader<T> : JsonConfigLoader<T>
    {
        public AndroidConfigLoader(string fileName) : base(fileName)
        {
        }

        protected override Task<Stream> GetFileStream()
        {
            return Task.FromResult(Android.App.Application.Context.Assets.Open(this.fileName));
        }
    }
}
