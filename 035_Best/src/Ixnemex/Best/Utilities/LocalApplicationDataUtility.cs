/*
 * Supplies the current user's local application data folder as the directory for
 * BaseApplicationDataUtility; callers must pass allUsers explicitly.
 */
using System;
using System.IO;

namespace Ixnemex.Best.Utilities
{
    public class LocalApplicationDataUtility 
        : BaseApplicationDataUtility
    {
        public LocalApplicationDataUtility(string companyFolder, string legacyCompanyFolder, string applicationFolder, bool allUsers) : base(companyFolder, legacyCompanyFolder, applicationFolder, allUsers) { }

        protected override string Directory
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData); }
        }
    }
}
