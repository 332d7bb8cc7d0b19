/*
 * Assigns a fixed Guid to each LFC product variant and groups the variants under two shared LFC
 * type names. Lookup is built once, when the class is first used, from the Guid fields above it,
 * so every field it names must be declared earlier in the class. Callers look up a hyphenated
 * product name and get back a ProductGuid holding that variant's own Guid and its LFC type. The
 * "24/25/26" sizes, both "Y-40A" and "MY-40M", fall under "CSVH24-125Y-40A", and the "37/38" sizes
 * fall under "CSVH37-240Y-40A".
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;


namespace Ixnemex.LFC100
{
	/// <summary>
	/// Each product Guid is a static readonly field, so its value is fixed for the life of the
	/// process and can be compared directly with Guids read from elsewhere.
	/// </summary>
	public static class ProductGuids
	{
        /// <summary>
        /// This Guid is not one of the per-variant Guids and has no entry in Lookup.
        /// </summary>
        public static readonly Guid CSV = new Guid("{77FDA266-03AB-4908-B9C9-C7B9B403C684}");


        /// <summary>
        /// The H, CSCVH, W and CSCVW families below follow the same size pattern. Field names use
        /// underscores where the matching Lookup keys use hyphens, so "CSVH24-125Y-40A" finds
        /// CSVH24_125Y_40A.
        /// </summary>
        public static readonly Guid CSVH24_125Y_40A = new Guid("{70EE71E1-D220-43D0-8F1E-37AA15939B88}");
        public static readonly Guid CSVH25_160Y_40A = new Guid("{EBF7E24E-E8AB-4EB6-8E59-BAC634CDE9E8}");
        public static readonly Guid CSVH26_200Y_40A = new Guid("{7CEA79A8-4886-40C0-AF8F-88ADDEB38608}");

        /// <summary>
        /// The MY-40M variants of sizes 24, 25 and 26 share their LFC type with the Y-40A variants
        /// of the same sizes.
        /// </summary>
        public static readonly Guid CSVH24_125MY_40M = new Guid("{5D7A7217-31BC-46C5-A1BC-9E95FFE82D18}");
        public static readonly Guid CSVH25_160MY_40M = new Guid("{85C3E8D9-C45B-40CD-948D-84E09480D39A}");
        public static readonly Guid CSVH26_200MY_40M = new Guid("{128AC063-3FE2-42E8-9BF6-B1E6D1A51348}");

        /// <summary>
        /// Only the 37 and 38 sizes map to the second LFC type, "CSVH37-240Y-40A".
        /// </summary>
        public static readonly Guid CSVH37_240Y_40A = new Guid("{CC2135FE-198C-4766-974F-F0A8B638E764}");
        public static readonly Guid CSVH38_290Y_40A = new Guid("{AAD86358-31FE-45A0-9953-87FD73D5AB53}");

        /// <summary>
        /// The CSCVH family keeps the same size numbers as CSVH but has its own Guids, so two
        /// variants of one size can still be told apart by Guid.
        /// </summary>
        public static readonly Guid CSCVH24_125Y_40A = new Guid("{280C4002-24AE-4433-9996-C95344FA6EB1}");
        public static readonly Guid CSCVH25_160Y_40A = new Guid("{C5071E15-6C68-4BFA-AB17-6BB6CA51EFC5}");
        public static readonly Guid CSCVH26_200Y_40A = new Guid("{7F75243D-54C8-4056-8992-E070001FB504}");

        public static readonly Guid CSCVH24_125MY_40M = new Guid("{7FE4AD51-7C2D-4230-8633-F3908ED85BB2}");
        public static readonly Guid CSCVH25_160MY_40M = new Guid("{49DDABF1-1F5D-4B7E-ADBE-21817E4D72A6}");
        public static readonly Guid CSCVH26_200MY_40M = new Guid("{2B2C13B5-5A4E-4ACE-89F3-23FD29B87BCE}");

        public static readonly Guid CSCVH37_240Y_40A = new Guid("{F423CA4A-5DE7-4E1E-AFCD-FCCBF90B8AAD}");
        public static readonly Guid CSCVH38_290Y_40A = new Guid("{643FB9D0-5A16-435B-B815-2E5244CBCF8B}");

        /// <summary>
        /// The W families use Guids of their own, yet in Lookup they still point at the CSVH type
        /// names.
        /// </summary>
        public static readonly Guid CSVW24_125Y_40A = new Guid("{F0A59FDC-6F0E-43C8-8F08-BD88E8096CB3}");
        public static readonly Guid CSVW25_160Y_40A = new Guid("{FCE0D457-3DAE-4D64-BB69-E6089F2F5A47}");
        public static readonly Guid CSVW26_200Y_40A = new Guid("{17442C9C-F463-408C-8E84-3A17B6F64B28}");

        public static readonly Guid CSVW24_125MY_40M = new Guid("{63BF96AA-F0F8-4971-8340-29360A9E1FCB}");
        public static readonly Guid CSVW25_160MY_40M = new Guid("{30995F92-C2E6-4805-8140-36B85449F4B7}");
        public static readonly Guid CSVW26_200MY_40M = new Guid("{A877A821-DC31-4433-8021-B5C88926685D}");

        public static readonly Guid CSVW37_240Y_40A = new Guid("{102E9BF0-762C-42CB-BF45-B7A72161EEF8}");
        public static readonly Guid CSVW38_290Y_40A = new Guid("{FC3B45C9-9D7F-4C99-9403-6647A9F1F2D6}");

        public static readonly Guid CSCVW24_125Y_40A = new Guid("{556C17C9-17E6-4C81-9C01-2B51AC2A5307}");
        public static readonly Guid CSCVW25_160Y_40A = new Guid("{2088B5E4-C259-46CA-9753-BD8F070C54AF}");
        public static readonly Guid CSCVW26_200Y_40A = new Guid("{097BDE37-DD0B-4DE8-983F-1B13A86BC9EB}");

        public static readonly Guid CSCVW24_125MY_40M = new Guid("{05A60A91-E0D7-4501-8F0E-BB81BEEE422D}");
        public static readonly Guid CSCVW25_160MY_40M = new Guid("{7F3DEEDF-EA15-4645-AC3B-AAB6BB98B7A0}");
        public static readonly Guid CSCVW26_200MY_40M = new Guid("{C242600F-028A-47CF-9BE2-8731FBDABD77}");

        public static readonly Guid CSCVW37_240Y_40A = new Guid("{47830B25-AFFD-45C3-ABE2-4198EA9EA432}");
        public static readonly Guid CSCVW38_290Y_40A = new Guid("{8AF48752-D21C-444D-BAD7-692794FAD645}");


        /// <summary>
        /// Keys are compared with the default case-sensitive string comparison, so a name must
        /// match exactly, hyphens included. A repeated key would make the initializer throw when
        /// the class is first used. For example, Lookup["CSCVW25-160MY-40M"] yields LFCGuid =
        /// CSCVW25_160MY_40M and LFCType = "CSVH24-125Y-40A". The 32 entries are 4 families times 8
        /// variants.
        /// </summary>
        public static ImmutableDictionary<string, ProductGuid> Lookup = new Dictionary<string, ProductGuid>()
        {
            { "CSVH24-125Y-40A", new ProductGuid(CSVH24_125Y_40A, "CSVH24-125Y-40A") },
            { "CSVH25-160Y-40A", new ProductGuid(CSVH25_160Y_40A, "CSVH24-125Y-40A") },
            { "CSVH26-200Y-40A", new ProductGuid(CSVH26_200Y_40A, "CSVH24-125Y-40A") },
            { "CSVH24-125MY-40M", new ProductGuid(CSVH24_125MY_40M, "CSVH24-125Y-40A") },
            { "CSVH25-160MY-40M", new ProductGuid(CSVH25_160MY_40M, "CSVH24-125Y-40A") },
            { "CSVH26-200MY-40M", new ProductGuid(CSVH26_200MY_40M, "CSVH24-125Y-40A") },
            { "CSVH37-240Y-40A", new ProductGuid(CSVH37_240Y_40A, "CSVH37-240Y-40A") },
            { "CSVH38-290Y-40A", new ProductGuid(CSVH38_290Y_40A, "CSVH37-240Y-40A") },

            { "CSCVH24-125Y-40A", new ProductGuid(CSCVH24_125Y_40A, "CSVH24-125Y-40A") },
            { "CSCVH25-160Y-40A", new ProductGuid(CSCVH25_160Y_40A, "CSVH24-125Y-40A") },
            { "CSCVH26-200Y-40A", new ProductGuid(CSCVH26_200Y_40A, "CSVH24-125Y-40A") },
            { "CSCVH24-125MY-40M", new ProductGuid(CSCVH24_125MY_40M, "CSVH24-125Y-40A") },
            { "CSCVH25-160MY-40M", new ProductGuid(CSCVH25_160MY_40M, "CSVH24-125Y-40A") },
            { "CSCVH26-200MY-40M", new ProductGuid(CSCVH26_200MY_40M, "CSVH24-125Y-40A") },
            { "CSCVH37-240Y-40A", new ProductGuid(CSCVH37_240Y_40A, "CSVH37-240Y-40A") },
            { "CSCVH38-290Y-40A", new ProductGuid(CSCVH38_290Y_40A, "CSVH37-240Y-40A") },

            { "CSVW24-125Y-40A", new ProductGuid(CSVW24_125Y_40A, "CSVH24-125Y-40A") },
            { "CSVW25-160Y-40A", new ProductGuid(CSVW25_160Y_40A, "CSVH24-125Y-40A") },
            { "CSVW26-200Y-40A", new ProductGuid(CSVW26_200Y_40A, "CSVH24-125Y-40A") },
            { "CSVW24-125MY-40M", new ProductGuid(CSVW24_125MY_40M, "CSVH24-125Y-40A") },
            { "CSVW25-160MY-40M", new ProductGuid(CSVW25_160MY_40M, "CSVH24-125Y-40A") },
            { "CSVW26-200MY-40M", new ProductGuid(CSVW26_200MY_40M, "CSVH24-125Y-40A") },
            { "CSVW37-240Y-40A", new ProductGuid(CSVW37_240Y_40A, "CSVH37-240Y-40A") },
            { "CSVW38-290Y-40A", new ProductGuid(CSVW38_290Y_40A, "CSVH37-240Y-40A") },

            { "CSCVW24-125Y-40A", new ProductGuid(CSCVW24_125Y_40A, "CSVH24-125Y-40A") },
            { "CSCVW25-160Y-40A", new ProductGuid(CSCVW25_160Y_40A, "CSVH24-125Y-40A") },
            { "CSCVW26-200Y-40A", new ProductGuid(CSCVW26_200Y_40A, "CSVH24-125Y-40A") },
            { "CSCVW24-125MY-40M", new ProductGuid(CSCVW24_125MY_40M, "CSVH24-125Y-40A") },
            { "CSCVW25-160MY-40M", new ProductGuid(CSCVW25_160MY_40M, "CSVH24-125Y-40A") },
            { "CSCVW26-200MY-40M", new ProductGuid(CSCVW26_200MY_40M, "CSVH24-125Y-40A") },
            { "CSCVW37-240Y-40A", new ProductGuid(CSCVW37_240Y_40A, "CSVH37-240Y-40A") },
            { "CSCVW38-290Y-40A", new ProductGuid(CSCVW38_290Y_40A, "CSVH37-240Y-40A") },



        }.ToImmutableDictionary();
    }

    /// <summary>
    /// Pairs a variant's own Guid with the LFC type name it is grouped under. The type name is one
    /// of the shared Lookup types and can differ from the variant's own name.
    /// </summary>
    public class ProductGuid
    {
        public ProductGuid(Guid guid, string lfctype)
        {
            LFCGuid = guid;
            LFCType = lfctype;
        }
        /// <summary>
        /// Both properties have public setters, so a ProductGuid taken from Lookup can be changed
        /// in place, and that change shows in every later lookup of the same key.
        /// </summary>
        public Guid LFCGuid { get; set; }
        public string LFCType { get; set; }
    }
}
