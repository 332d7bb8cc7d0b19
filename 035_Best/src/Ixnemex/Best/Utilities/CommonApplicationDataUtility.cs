/*
 * Supplies the machine-wide common application data folder as the directory for
 * BaseApplicationDataUtility; the three-argument constructor passes false for allUsers.
 */
using System;
using System.IO;

namespace Ixnemex.Best.Utilities
{
    public class CommonApplicationDataUtility 
        : BaseApplicationDataUtility
    {
        public CommonApplicationDataUtility(string companyFolder, string legacyCompanyFolder, string applicationFolder) : this(companyFolder, legacyCompanyFolder, applicationFolder, false) { }
        public CommonApplicationDataUtility(string companyFolder, string legacyCompanyFolder, string applicationFolder, bool allUsers) : base(companyFolder, legacyCompanyFolder, applicationFolder, allUsers) { }

        protected override string Directory
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData); }
        }
    }
}
