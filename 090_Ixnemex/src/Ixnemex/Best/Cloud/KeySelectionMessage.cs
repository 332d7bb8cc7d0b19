using CommunityToolkit.Mvvm.Input;
using Ixnemex.Best.Cloud.Model;
using Ixnemex.Best.Cloud.Properties;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.ViewModels;
using System.Collections.Generic;


namespace Ixnemex.Best.Cloud
{
    /// <summary>
    /// Defines the data for the dialog with Key and Value settings for a Cloud project info.
    /// </summary>
    internal class KeySelectionMessage : MessageBase
    {
        /// <summary>
        /// Filled in by the add dialog; read back by the caller only when the dialog returns true.
        /// </summary>
        private string key;
        private string value;

        /// <summary>
        /// Keys the dialog may offer; lazily evaluated, so it reflects the working copy at the time
        /// it is enumerated.
        /// </summary>
        public IEnumerable<string> ValidKeys;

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
