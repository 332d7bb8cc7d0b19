/*
 * Holds the fixed names of the project info file, its hash file and the datalog parts directory.
 */
namespace Ixnemex.IO
{
    public class Constants
    {
        public const string ProjectInfoFileName = "ProjectInfo.xml";
        public const string ProjectInfoHashFileName = "ProjectInfo.xml.md5";

        public const string DatalogPartsDirectory = "Datalogs";
    }
}
