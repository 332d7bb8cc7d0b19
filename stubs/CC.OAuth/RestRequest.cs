// A stand-in for the CC.OAuth library (request builder), not the real library.
namespace CC.OAuth
{
    public class RestRequest
    {
        public object Owner { get; private set; }

        public string Url { get; private set; }

        public static RestRequest For(object owner, string url)
        {
            return new RestRequest { Owner = owner, Url = url };
        }
    }
}
