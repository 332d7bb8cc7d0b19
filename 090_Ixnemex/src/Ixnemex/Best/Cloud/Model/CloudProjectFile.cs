using System;
using System.Collections.Generic;
using Ixnemex.Best.Cloud.Properties;

namespace Ixnemex.Best.Cloud.Model;
/// <summary>
/// Describes one stored project file with its sharing state and the key/value notes attached to it.
/// </summary>
public class CloudProjectFile
{
    public const string INFO_CUSTOMER = "CUSTOMER";
    public const string INFO_COUNTRY = "COUNTRY";
    public const string INFO_ERRORTYPE = "ERRORTYPE";
    public const string INFO_COMMENT = "COMMENT";
    private string sensoFileName;
    private int fileId;
    private DateTime uploadDate;
    private bool sharedToMe;
    private string sharedBy;
    /// <summary>
    /// Collections start empty rather than null, so callers may enumerate them without a check
    /// unless a setter assigns null.
    /// </summary>
    private IEnumerable<string> sharedTo = new List<string>();
    private Dictionary<string, string> additionalInfos = new();

    /// <summary>
    /// The information keys for the additional information
    /// </summary>
    public static IEnumerable<string> GetInfoKeys()
    {
        // A new list is built on each call, so changing it does not affect other callers.
        return new List<string>() { INFO_CUSTOMER, INFO_COUNTRY, INFO_ERRORTYPE, INFO_COMMENT }; 
    }

    /// <summary>
    /// The corresponding translated title for each infomation key 
    /// </summary>    
    public static Dictionary<string, string> GetKeyToTranslation()
    {
        // Translations are read from Resources on every call, so they follow the culture current
        // at that moment.
        return new Dictionary<string, string>()
        {
            { INFO_CUSTOMER, Resources.TextProjFileInfoCustomer},
            { INFO_COUNTRY, Resources.TextProjFileInfoCountry },
            { INFO_ERRORTYPE, Resources.TextProjFileInfoErrorType },
            { INFO_COMMENT, Resources.TextProjFileInfoComment }
        };
    }

    public CloudProjectFile()
    {

    }

    /// <summary>
    /// Fully qualified name to the sensofile
    /// </summary>
    public string FileName { get => sensoFileName; set => sensoFileName = value; }

    /// <summary>
    ///  0 is undefined, any other is defined...
    /// </summary>
    public int FileId { get => fileId; set => fileId = value; }

    /// <summary>
    ///  Date where the Sensofile is uploaded
    /// </summary>
    public DateTime UploadDate { get => uploadDate; set => uploadDate = value; }

    /// <summary>
    /// Tell if the sensofile is shared to the current account
    /// </summary>
    public bool SharedToMe { get => sharedToMe; set => sharedToMe = value; }

    /// <summary>
    /// Who has shared the sensofile to the current account
    /// </summary>
    public string SharedBy { get => sharedBy; set => sharedBy = value; }

    /// <summary>
    /// Names of the account the sensofile has been shared to, only if the creator of the account
    /// </summary>
    public IEnumerable<string> SharedTo { get => sharedTo; set => sharedTo = value; }

    /// <summary>
    /// Additional info for the sensofile
    /// </summary>
    public Dictionary<string, string> AdditionalInfos { get => additionalInfos; set => additionalInfos = value; }

}
