using Newtonsoft.Json;

namespace teldetor.Domain
{
    /// <summary>
    /// Body of the feedback post; ToString gives its JSON.
    /// </summary>
    public class FeedbackRequest
    {
        public string AppVersion { get; set; }
        public string Platform { get; set; }
        public string PlatformVersion { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Body { get; set; }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
