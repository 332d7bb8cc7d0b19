using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.ViewModels;


namespace Ixnemex.Best.Cloud
{
    /// <summary>
    /// Defines the data for the dialog with Key and Value settings for a Cloud project info.
    /// </summary>
    internal class InfoEditMessage : MessageBase
    {
        /// <summary>
        /// Key identifies the entry being edited; only Value is written back on confirm.
        /// </summary>
        private string key;
        private string value;

        public string Key
        {
            get { return this.key; }
            set { this.key = value; }
        }

        public string Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

    }


}
