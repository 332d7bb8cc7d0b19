using System.Reflection;

[assembly: AssemblyCompany("IXNEMEX electronics")]
[assembly: AssemblyCopyright("Copyright © 2020 IXNEMEX electronics A/S")]
[assembly: AssemblyVersion("2.17.19")]
[assembly: Ixnemex.Best.VariSpeed.BrataLor.AssemblyInfo("PLACEHOLDERSTARTPLACEHOLDER_repoLastCommitDatePLACEHOLDEREND_placeholderPLACEHOLDERSTART_repoLastCommitShortIdPLACEHOLDEREND_placeholderENDOFPLACEHOLDER PLACEHOLDERSTARTPLACEHOLDER_repoCommitsCountPLACEHOLDEREND_placeholderENDOFPLACEHOLDER")]
