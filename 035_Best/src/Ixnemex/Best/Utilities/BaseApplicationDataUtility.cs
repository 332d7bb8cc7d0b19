/*
 * Builds company and application folder paths under a base directory that each subclass supplies,
 * and creates those folders when the object is constructed. A newly created company folder gets an
 * access rule that grants the built-in Users group Modify rights. When allUsers is true, a newly
 * created application folder also gets an inheritable rule of this kind for its contents. If the
 * application folder is new and a folder for the same application exists under the legacy company
 * name, the legacy contents are copied into it. Existing folders are left as they are, so the
 * rules and the copy apply only on first creation.
 */
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

using Ixnemex.Best.Common.Utilities;

namespace Ixnemex.Best.Utilities;

public abstract class BaseApplicationDataUtility
{
    private string companyFolder;
    private string legacyCompanyFolder;
    private readonly string applicationFolder;
    /// <summary>
    /// The base constructor reads this property through InitializeFolders, before any subclass
    /// constructor body runs, so a subclass must not base it on its own instance fields.
    /// </summary>
    protected abstract string Directory { get; }

    /// <summary>
    /// Same as the four-argument constructor with allUsers set to false.
    /// </summary>
    public BaseApplicationDataUtility(
        string companyFolder, 
        string legacyCompanyFolder, 
        string applicationFolder
    ) : this(companyFolder, legacyCompanyFolder, applicationFolder, false) {}

    public BaseApplicationDataUtility(
        string companyFolder, 
        string legacyCompanyFolder, 
        string applicationFolder, 
        bool allUsers)
    {
        this.applicationFolder = applicationFolder;
        this.companyFolder = companyFolder;
        this.legacyCompanyFolder = legacyCompanyFolder;
        // Called last, because the path properties it uses need all three fields to be set first.
        InitializeFolders(allUsers);
    }
    
    public string ApplicationFolderPath => Path.Combine(CompanyFolderPath, applicationFolder);
    public string LegacyApplicationFolderPath => Path.Combine(LegacyCompanyFolderPath, applicationFolder);
    /// <summary>
    /// Recomputed on each access from Directory, not cached.
    /// </summary>
    public string CompanyFolderPath => Path.Combine(Directory, companyFolder);
    public string LegacyCompanyFolderPath => Path.Combine(Directory, legacyCompanyFolder);

    private void InitializeFolders(bool userExceptionEnabled)
    {
        DirectoryInfo companyInfo;
        DirectorySecurity security;
        AccessRule rule;
        bool modified;

        // https://docs.microsoft.com/en-us/windows/security/identity-protection/access-control/security-identifiers
        // SID. Built-in Users.
        var usersRole = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);

        // The company folder's rule has no inheritance flags, so it covers that folder itself and
        // not its contents.
        if (!System.IO.Directory.Exists(CompanyFolderPath))
        {
            companyInfo = System.IO.Directory.CreateDirectory(CompanyFolderPath);
            security = companyInfo.GetAccessControl();

            rule = new FileSystemAccessRule(
                usersRole,
                FileSystemRights.Modify,
                AccessControlType.Allow
            );
            security.ModifyAccessRule(AccessControlModification.Add, rule, out modified);

            companyInfo.SetAccessControl(security);
        }
        if (!System.IO.Directory.Exists(ApplicationFolderPath))
        {
            companyInfo = System.IO.Directory.CreateDirectory(ApplicationFolderPath);

            // Receives allUsers from the constructor.
            if (userExceptionEnabled)
            {
                security = companyInfo.GetAccessControl();
                // InheritOnly together with both inherit flags makes the rule apply to files and
                // subfolders inside the application folder, but not to the folder itself.
                rule = new FileSystemAccessRule(
                    usersRole,
                    FileSystemRights.Modify,
                    InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,
                    PropagationFlags.InheritOnly,
                    AccessControlType.Allow
                );
                security.ModifyAccessRule(AccessControlModification.Add, rule, out modified);

                companyInfo.SetAccessControl(security);
            }

            // Runs only in the branch where the application folder was just created, after its
            // access rules are set.
            if (System.IO.Directory.Exists(LegacyApplicationFolderPath))
            {
                FileUtility.DirectoryCopy(LegacyApplicationFolderPath, ApplicationFolderPath, true);
            }
        }
    }

    public override string ToString()
    {
        return ApplicationFolderPath;
    }
}
