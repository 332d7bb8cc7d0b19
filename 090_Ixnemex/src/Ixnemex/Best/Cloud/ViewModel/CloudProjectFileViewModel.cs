/*
 * Holds display data for one cloud project file: whether it was shared with the current user, who
 * shared it, its numeric id and its name. Each property only stores and returns its backing field.
 */
using Ixnemex.Best.Cloud.Model;
using Ixnemex.Best.Cloud.Properties;
using Ixnemex.Best.Common.Models;


namespace Ixnemex.Best.Cloud.ViewModel
{
    public class CloudProjectFileViewModel : ViewModelBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CloudProjectFileViewModel"/> class.
        /// </summary>
        public CloudProjectFileViewModel()
        {
        }

      
        private bool sharedToMe;
        /// <summary>
        /// The setter raises no property-change notification, so a bound view sees a new value only
        /// if the binding is refreshed.
        /// </summary>
        public bool SharedToMe
        {
            get { return sharedToMe; }
            set { sharedToMe = value; }
        }


        private string sharedBy;
        public string SharedBy
        {
            get { return sharedBy; }
            set { sharedBy = value; }
        }


        private int fileId;
        public int FileId
        {
            get { return fileId; }
            set { fileId = value; }
        }


        private string fileName;
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

    }
}
