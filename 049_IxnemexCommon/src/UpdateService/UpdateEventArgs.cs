/*
 * Event data for an update check: every field is readonly and set only by the constructor, which
 * copies each argument unchanged.
 */
using System;

namespace Ixnemex.Common.UpdateService
{
    public class UpdateEventArgs : EventArgs
    {
        /// <summary>
        /// NewVersionAvailable is the only member above zero, and Error is the only negative one.
        /// </summary>
        public enum UpdateResult { Error = -1, NothingNew = 0, NewVersionAvailable = 1 };

        public readonly string WhatsNew;
        public readonly string Version;
        public readonly DateTime InfoTime;
        public readonly string InfoText;
        public readonly UpdateResult Result;

        public UpdateEventArgs(string whatsNew, string version, DateTime infoTime, string infoText, UpdateResult result)
        {
            this.WhatsNew = whatsNew;
            this.Version = version;
            this.InfoTime = infoTime;
            this.InfoText = infoText;
            this.Result = result;
        }
    }
}
