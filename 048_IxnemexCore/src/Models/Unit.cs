 /*
  * Defines unit identifiers as string constants, a shared placeholder unit, and a helper that
  * turns a UnitEnum into display text. A Unit carries the id and name handled by ModelId, plus
  * separate TextId and Text properties. Its Name setter raises a change notification. UnitText
  * looks up the enum member's name in the common resource table, using either an explicit culture
  * or the current UI culture. It falls back to the name itself when no entry exists.
  */
 using System.Text;
 using Ixnemex.Common.Properties;
using System.Globalization;

namespace Ixnemex.Core.Models
{
    public class Unit : ModelId
    {
        /// <summary>
        /// Each constant's value is identical to its own identifier; for example, UNIT_KW is
        /// "UNIT_KW". Code that compares unit ids therefore sees the same text it reads in source.
        /// </summary>
        public const string UNIT_A  = "UNIT_A";
        public const string UNIT_BAR  = "UNIT_BAR";
        public const string UNIT_BAR_ABS  = "UNIT_BAR_ABS";
        public const string UNIT_BAR_GAUGE = "UNIT_BAR_GAUGE";
        public const string UNIT_BPS  = "UNIT_BPS";
        public const string UNIT_C  = "UNIT_C";
        public const string UNIT_CM  = "UNIT_CM";
        public const string UNIT_CM2  = "UNIT_CM2";
        public const string UNIT_CM3  = "UNIT_CM3";
        public const string UNIT_C_C  = "UNIT_C_C";
        public const string UNIT_C_S  = "UNIT_C_S";
        public const string UNIT_D1  = "UNIT_D1";
        public const string UNIT_DD  = "UNIT_DD";
        public const string UNIT_DEG  = "UNIT_DEG";
        public const string UNIT_DHM  = "UNIT_DHM";
        public const string UNIT_DYD  = "UNIT_DYD";
        public const string UNIT_G  = "UNIT_G";
        public const string UNIT_GRAV  = "UNIT_GRAV";
        public const string UNIT_H1  = "UNIT_H1";
        public const string UNIT_HH  = "UNIT_HH";
        public const string UNIT_HHMI  = "UNIT_HHMI";
        public const string UNIT_HHMISS  = "UNIT_HHMISS";
        public const string UNIT_HP  = "UNIT_HP";
        public const string UNIT_HZ  = "UNIT_HZ";
        public const string UNIT_K  = "UNIT_K";
        public const string UNIT_KG  = "UNIT_KG";
        public const string UNIT_KGM2  = "UNIT_KGM2";
        public const string UNIT_KHZ  = "UNIT_KHZ";
        public const string UNIT_KMH  = "UNIT_KMH";
        public const string UNIT_KO  = "UNIT_KO";
        public const string UNIT_KW  = "UNIT_KW";
        public const string UNIT_KWH  = "UNIT_KWH";
        public const string UNIT_L  = "UNIT_L";
        public const string UNIT_LPR  = "UNIT_LPR";
        public const string UNIT_M  = "UNIT_M";
        public const string UNIT_M1  = "UNIT_M1";
        public const string UNIT_M2  = "UNIT_M2";
        public const string UNIT_M3  = "UNIT_M3";
        public const string UNIT_M3H  = "UNIT_M3H";
        public const string UNIT_MA  = "UNIT_MA";
        public const string UNIT_MH  = "UNIT_MH";
        public const string UNIT_MI  = "UNIT_MI";
        public const string UNIT_MIL  = "UNIT_MIL";
        public const string UNIT_MIN1  = "UNIT_MIN1";
        public const string UNIT_MISS  = "UNIT_MISS";
        public const string UNIT_MM  = "UNIT_MM";
        public const string UNIT_MMS  = "UNIT_MMS";
        public const string UNIT_MPS  = "UNIT_MPS";
        public const string UNIT_MPS2  = "UNIT_MPS2";
        public const string UNIT_MS  = "UNIT_MS";
        public const string UNIT_MV  = "UNIT_MV";
        public const string UNIT_MW  = "UNIT_MW";
        public const string UNIT_MWH  = "UNIT_MWH";
        public const string UNIT_NONE  = "UNIT_NONE";
        public const string UNIT_OHM  = "UNIT_OHM";
        public const string UNIT_PA  = "UNIT_PA";
        public const string UNIT_PCT  = "UNIT_PCT";
        public const string UNIT_PCT_C  = "UNIT_PCT_C";
        public const string UNIT_PCT_S  = "UNIT_PCT_S";
        public const string UNIT_PCT_S2  = "UNIT_PCT_S2";
        public const string UNIT_PCT_S3  = "UNIT_PCT_S3";
        public const string UNIT_PPM  = "UNIT_PPM";
        public const string UNIT_RPM  = "UNIT_RPM";
        public const string UNIT_S1  = "UNIT_S1";
        public const string UNIT_SEC_10PCT  = "UNIT_SEC_10PCT";
        public const string UNIT_SKMIN1  = "UNIT_SKMIN1";
        public const string UNIT_SS  = "UNIT_SS";
        public const string UNIT_TORQUE  = "UNIT_TORQUE";
        public const string UNIT_UH  = "UNIT_UH";
        public const string UNIT_US  = "UNIT_US";
        public const string UNIT_V  = "UNIT_V";
        public const string UNIT_VHZ  = "UNIT_VHZ";
        public const string UNIT_W  = "UNIT_W";
        public const string UNIT_W1  = "UNIT_W1";
        public const string UNIT_WD  = "UNIT_WD";
        public const string UNIT_Y1  = "UNIT_Y1";
        public const string UNIT_YY  = "UNIT_YY";
        public const string UNIT_YYMMDD = "UNIT_YYMMDD";
        public const string UNIT_F = "UNIT_F";
        public const string UNIT_F_F = "UNIT_F_F";
        public const string UNIT_F_S = "UNIT_F_S";
        public const string UNIT_PCT_F = "UNIT_PCT_F";
        public const string UNIT_PSI = "UNIT_PSI";
        public const string UNIT_PSI_ABS = "UNIT_PSI_ABS";
        public const string UNIT_PSI_GAUGE = "UNIT_PSI_GAUGE";
        public const string UNIT_REV_S = "UNIT_REV_S";
        public const string UNIT_KVAR = "UNIT_KVAR";
        public const string UNIT_HZ_S = "UNIT_HZ_S";
        public const string UNIT_NMA = "UNIT_NMA";
        public const string UNIT_NMS = "UNIT_NMS";
        public const string UNIT_D = "UNIT_D";
        public const string UNIT_NS = "UNIT_NS";
        public const string UNIT_C_F = "UNIT_C_F";
        public const string UNIT_S_50HZ = "UNIT_S_50HZ";
        public const string UNIT_PCT_RH = "UNIT_PCT_RH";

        /// <summary>
        /// A single shared instance with an empty id and a null name. Because it is mutable,
        /// setting its Name changes it for every holder.
        /// </summary>
        public static readonly Unit Undefined = new Unit(string.Empty, null);

        /// <summary>
        /// Empty refers to the same object as Undefined, not a copy, so a reference comparison
        /// against either one matches.
        /// </summary>
        public static readonly Unit Empty = Undefined;

        /// <summary>
        /// Passes id and name straight to ModelId; this constructor does no validation.
        /// </summary>
        public Unit(string id, string name) : base(id, name)
        {
        }

        /// <summary>
        /// TextId and Text are plain auto-properties and raise no notification, unlike Name.
        /// </summary>
        public string TextId { get; set; }
        public string Text { get; set; }

        public override string Name
        {
            get => base.Name;
            // This setter notifies after every assignment, whether or not the value actually
            // changed.
            set
            {
                base.Name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        public static string UnitText(UnitEnum unit, CultureInfo cultureInfo = null)
        {
            // Without a culture, ResourceManager.GetString uses the current UI culture. The lookup
            // key is the enum member's name, so a member X looks up the resource "X".
            var res = cultureInfo == null ? Resources.ResourceManager.
                GetString(unit.ToString()) : Resources.ResourceManager.GetString(unit.ToString(), cultureInfo);
            // GetString returns null for a missing key, so the enum member's name becomes the
            // fallback text and the result is never null.
            if(res == null)
            {
                res = unit.ToString();
            }
            return res;
        }
    }
}
