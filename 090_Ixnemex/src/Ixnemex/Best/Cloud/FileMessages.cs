/*
 * Two message types derived from MessageBase carry data about one named file: the first pairs the
 * name with a sequence of email addresses, the second with a string-to-string dictionary of
 * information.
 */
namespace Ixnemex.Best.Cloud
{
  internal class FileEmailMessage : global::Ixnemex.Best.Common.Models.MessageBase
  {
    private string fileName;
    private global::System.Collections.Generic.IEnumerable<string> emails;

    public string FileName
    {
      get => this.fileName;
      set => this.fileName = value;
    }

    public global::System.Collections.Generic.IEnumerable<string> Emails
    {
      get => this.emails;
      set => this.emails = value;
    }
  }

  internal class FileInfoMessage : global::Ixnemex.Best.Common.Models.MessageBase
  {
    private string fileName;
    /// <summary>
    /// The setter stores the dictionary reference it is given, so later changes made through that
    /// reference show through Infos.
    /// </summary>
    private global::System.Collections.Generic.Dictionary<string, string> infos;

    public string FileName
    {
      get => this.fileName;
      set => this.fileName = value;
    }

    public global::System.Collections.Generic.Dictionary<string, string> Infos
    {
      get => this.infos;
      set => this.infos = value;
    }
  }
}
