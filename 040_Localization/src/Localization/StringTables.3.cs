/*
 * Supplies text for the nested LocalizedStrings class through many parameterless accessors of two
 * kinds. Accessors named ResourceText pass a fixed integer to EmbeddedStringTable.DecodeString and
 * use the decoded string as the resource name for CompSelResource.ResourceManager.GetString, so
 * what they return depends on the UI culture at the moment of the call. Accessors named
 * LiteralText return the decoded string directly and make no resource lookup. Nothing is cached or
 * shared between calls, so every call repeats the decode, and the lookup where there is one. The
 * resource accessors form four runs that each share one argument, and the argument 10585 appears
 * once near the start of the second, third and fourth runs.
 */
using System.Text;
using Ixnemex.Best.VariPack.Resources;

namespace Localization;

internal partial class StringTables
{
    private sealed partial class LocalizedStrings
    {
        /// <summary>
        /// ResourceText001 and every ResourceText accessor after it down to ResourceText019 decode
        /// the same argument, 11295. They therefore look up the same resource name and return
        /// identical text for a given UI culture. GetString uses CultureInfo.CurrentUICulture and
        /// falls back through parent cultures to the neutral resources. It returns null when none
        /// of them has an entry under that name, and the caller gets that null unchanged.
        /// </summary>
        internal string ResourceText001()
        {
            // The decode has to run first because its result is the lookup key. If the decoded key
            // were null, ResourceManager.GetString would throw ArgumentNullException instead of
            // returning null.
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11295));
        }

        /// <summary>
        /// LiteralText002 returns the decoded text itself, and nothing in this method consults the
        /// UI culture or the resource manager. The methods are internal, but the enclosing class is
        /// private and nested, so only code inside StringTables can call them.
        /// </summary>
        internal string LiteralText002()
        {
            // Each literal accessor passes its own argument. Across the file these arguments rise
            // with no repeats, from 23745 here to 24595 in LiteralText128, so no two literal
            // accessors share a decode input.
            return EmbeddedStringTable.DecodeString(23745);
        }

        /// <summary>
        /// ResourceText003 has the same body as ResourceText001, so both return the same string
        /// whenever the UI culture is the same.
        /// </summary>
        internal string ResourceText003()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11295));
        }

        internal string LiteralText004()
        {
            // In a trace of LiteralText004, the method makes exactly one call,
            // DecodeString(23758), and returns its result. There is no null or empty check, so
            // whatever the decode yields reaches the caller as it is.
            return EmbeddedStringTable.DecodeString(23758);
        }

        internal string ResourceText005()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11295));
        }

        internal string LiteralText006()
        {
            return EmbeddedStringTable.DecodeString(23771);
        }

        internal string ResourceText007()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11295));
        }

        internal string LiteralText008()
        {
            return EmbeddedStringTable.DecodeString(23784);
        }

        internal string ResourceText009()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11295));
        }

        internal string LiteralText010()
        {
            return EmbeddedStringTable.DecodeString(23797);
        }

        internal string ResourceText011()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11295));
        }

        internal string LiteralText012()
        {
            return EmbeddedStringTable.DecodeString(23810);
        }

        internal string ResourceText013()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11295));
        }

        internal string LiteralText014()
        {
            return EmbeddedStringTable.DecodeString(23823);
        }

        /// <summary>
        /// ResourceText0152 has the same body as its neighbours despite the extra digit in its
        /// name. The name does not change what it returns: like the rest of this run, it decodes
        /// 11295.
        /// </summary>
        internal string ResourceText0152()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11295));
        }

        internal string LiteralText016()
        {
            return EmbeddedStringTable.DecodeString(23836);
        }

        internal string ResourceText017()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11295));
        }

        internal string LiteralText018()
        {
            return EmbeddedStringTable.DecodeString(23849);
        }

        /// <summary>
        /// ResourceText019 is the last accessor using 11295. Two more resource accessors follow it
        /// instead of a literal one, so three resource lookups sit back to back here.
        /// </summary>
        internal string ResourceText019()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11295));
        }

        /// <summary>
        /// ResourceText020 opens the longest run. Every ResourceText accessor through
        /// ResourceText083 decodes the argument 11330, except ResourceText021.
        /// </summary>
        internal string ResourceText020()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        /// <summary>
        /// ResourceText021 decodes 10585, the argument also used by ResourceText085 and
        /// ResourceText111. Each of the three sits right after the first accessor of a new run, and
        /// all three return the same text for a given culture.
        /// </summary>
        internal string ResourceText021()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(10585));
        }

        /// <summary>
        /// LiteralText022 makes no lookup, so a change to CompSelResource entries never affects its
        /// result. Only a change to what DecodeString(23862) returns would.
        /// </summary>
        internal string LiteralText022()
        {
            return EmbeddedStringTable.DecodeString(23862);
        }

        /// <summary>
        /// ResourceText023 repeats ResourceText020. Two calls under different UI cultures can
        /// return different strings, because the culture is read on every call.
        /// </summary>
        internal string ResourceText023()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        internal string LiteralText024()
        {
            return EmbeddedStringTable.DecodeString(23877);
        }

        internal string ResourceText025()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        internal string LiteralText026()
        {
            return EmbeddedStringTable.DecodeString(23892);
        }

        internal string ResourceText027()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        internal string LiteralText028()
        {
            return EmbeddedStringTable.DecodeString(23907);
        }

        internal string ResourceText029()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        internal string LiteralText030()
        {
            return EmbeddedStringTable.DecodeString(23922);
        }

        internal string ResourceText031()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        internal string LiteralText032()
        {
            return EmbeddedStringTable.DecodeString(23937);
        }

        /// <summary>
        /// ResourceText0332 is one more accessor on 11330. The trailing digit in its name does not
        /// change its body.
        /// </summary>
        internal string ResourceText0332()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        internal string LiteralText034()
        {
            return EmbeddedStringTable.DecodeString(23952);
        }

        internal string ResourceText035()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        internal string LiteralText036()
        {
            return EmbeddedStringTable.DecodeString(23967);
        }

        internal string ResourceText037()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        internal string LiteralText038()
        {
            return EmbeddedStringTable.DecodeString(23982);
        }

        internal string ResourceText039()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        internal string LiteralText040()
        {
            return EmbeddedStringTable.DecodeString(23997);
        }

        internal string ResourceText041()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        internal string LiteralText042()
        {
            return EmbeddedStringTable.DecodeString(24012);
        }

        /// <summary>
        /// ResourceText0432 also decodes 11330 and returns the same resource as every other
        /// accessor in this run.
        /// </summary>
        internal string ResourceText0432()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        internal string LiteralText044()
        {
            return EmbeddedStringTable.DecodeString(24027);
        }

        internal string ResourceText045()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        internal string LiteralText046()
        {
            return EmbeddedStringTable.DecodeString(24042);
        }

        internal string ResourceText047()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        internal string LiteralText048()
        {
            return EmbeddedStringTable.DecodeString(24057);
        }

        internal string ResourceText049()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        internal string LiteralText050()
        {
            return EmbeddedStringTable.DecodeString(24072);
        }

        internal string ResourceText051()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        internal string LiteralText052()
        {
            return EmbeddedStringTable.DecodeString(24087);
        }

        internal string ResourceText0532()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        /// <summary>
        /// LiteralText054 passes 24100, the next value after 24087 in LiteralText052, keeping the
        /// rising order of literal arguments.
        /// </summary>
        internal string LiteralText054()
        {
            return EmbeddedStringTable.DecodeString(24100);
        }

        internal string ResourceText0552()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        /// <summary>
        /// LiteralText0562 is an ordinary literal accessor. Its argument, 24115, falls between
        /// those of LiteralText054 and LiteralText058.
        /// </summary>
        internal string LiteralText0562()
        {
            return EmbeddedStringTable.DecodeString(24115);
        }

        internal string ResourceText057()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        internal string LiteralText058()
        {
            return EmbeddedStringTable.DecodeString(24128);
        }

        internal string ResourceText059()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        internal string LiteralText060()
        {
            return EmbeddedStringTable.DecodeString(24143);
        }

        internal string ResourceText061()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        internal string LiteralText062()
        {
            return EmbeddedStringTable.DecodeString(24158);
        }

        internal string ResourceText063()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        internal string LiteralText064()
        {
            return EmbeddedStringTable.DecodeString(24173);
        }

        internal string ResourceText065()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        internal string LiteralText066()
        {
            return EmbeddedStringTable.DecodeString(24188);
        }

        internal string ResourceText067()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        internal string LiteralText068()
        {
            return EmbeddedStringTable.DecodeString(24203);
        }

        internal string ResourceText069()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        internal string LiteralText070()
        {
            return EmbeddedStringTable.DecodeString(24218);
        }

        internal string ResourceText071()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        /// <summary>
        /// LiteralText0722 and LiteralText0742 below follow the same single-call pattern as the
        /// other literal accessors, whatever their names.
        /// </summary>
        internal string LiteralText0722()
        {
            return EmbeddedStringTable.DecodeString(24233);
        }

        /// <summary>
        /// ResourceText0732 repeats the 11330 lookup, so its result matches that of ResourceText071
        /// and ResourceText075 under the same culture.
        /// </summary>
        internal string ResourceText0732()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        internal string LiteralText0742()
        {
            return EmbeddedStringTable.DecodeString(24248);
        }

        internal string ResourceText075()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        internal string LiteralText076()
        {
            return EmbeddedStringTable.DecodeString(24263);
        }

        internal string ResourceText077()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        internal string LiteralText078()
        {
            return EmbeddedStringTable.DecodeString(24278);
        }

        internal string ResourceText079()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        internal string LiteralText080()
        {
            return EmbeddedStringTable.DecodeString(24293);
        }

        internal string ResourceText081()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        internal string LiteralText082()
        {
            return EmbeddedStringTable.DecodeString(24308);
        }

        /// <summary>
        /// ResourceText083 is the last accessor on 11330. The next method starts a new run
        /// directly, with no literal accessor between them.
        /// </summary>
        internal string ResourceText083()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11330));
        }

        /// <summary>
        /// ResourceText084 starts the third run. Every ResourceText accessor through
        /// ResourceText109 decodes 11404, except ResourceText085.
        /// </summary>
        internal string ResourceText084()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11404));
        }

        /// <summary>
        /// ResourceText085 has the same body as ResourceText021 and ResourceText111, so all three
        /// return the same resource.
        /// </summary>
        internal string ResourceText085()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(10585));
        }

        /// <summary>
        /// LiteralText086 passes 24323, which continues the literal sequence after 24308 in
        /// LiteralText082.
        /// </summary>
        internal string LiteralText086()
        {
            return EmbeddedStringTable.DecodeString(24323);
        }

        internal string ResourceText087()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11404));
        }

        internal string LiteralText088()
        {
            return EmbeddedStringTable.DecodeString(24334);
        }

        internal string ResourceText089()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11404));
        }

        internal string LiteralText090()
        {
            return EmbeddedStringTable.DecodeString(24345);
        }

        internal string ResourceText091()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11404));
        }

        /// <summary>
        /// LiteralText0922 and the other literal accessors in this run alternate with 11404
        /// lookups. Apart from ResourceText085, every resource accessor between ResourceText084 and
        /// ResourceText109 yields the same string for a given culture.
        /// </summary>
        internal string LiteralText0922()
        {
            return EmbeddedStringTable.DecodeString(24358);
        }

        internal string ResourceText0932()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11404));
        }

        internal string LiteralText094()
        {
            return EmbeddedStringTable.DecodeString(24369);
        }

        /// <summary>
        /// ResourceText0952 decodes 11404 like its neighbours. A missing resource entry makes it
        /// return null instead of throwing.
        /// </summary>
        internal string ResourceText0952()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11404));
        }

        internal string LiteralText096()
        {
            return EmbeddedStringTable.DecodeString(24380);
        }

        internal string ResourceText097()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11404));
        }

        internal string LiteralText098()
        {
            return EmbeddedStringTable.DecodeString(24393);
        }

        internal string ResourceText099()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11404));
        }

        internal string LiteralText100()
        {
            return EmbeddedStringTable.DecodeString(24406);
        }

        internal string ResourceText101()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11404));
        }

        internal string LiteralText1022()
        {
            return EmbeddedStringTable.DecodeString(24419);
        }

        internal string ResourceText1032()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11404));
        }

        internal string LiteralText104()
        {
            return EmbeddedStringTable.DecodeString(24432);
        }

        internal string ResourceText105()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11404));
        }

        internal string LiteralText106()
        {
            return EmbeddedStringTable.DecodeString(24445);
        }

        internal string ResourceText1072()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11404));
        }

        internal string LiteralText108()
        {
            return EmbeddedStringTable.DecodeString(24458);
        }

        /// <summary>
        /// ResourceText109 closes the 11404 run. Two resource accessors follow, as at the end of
        /// each earlier run.
        /// </summary>
        internal string ResourceText109()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11404));
        }

        /// <summary>
        /// ResourceText110 starts the fourth and last run. Every ResourceText accessor through
        /// ResourceText129 decodes 11221, except ResourceText111.
        /// </summary>
        internal string ResourceText110()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11221));
        }

        /// <summary>
        /// ResourceText111 is the third and last accessor that decodes 10585. Its result matches
        /// ResourceText021 and ResourceText085.
        /// </summary>
        internal string ResourceText111()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(10585));
        }

        /// <summary>
        /// LiteralText1122 passes 24471, the next literal argument after the 24458 used in
        /// LiteralText108.
        /// </summary>
        internal string LiteralText1122()
        {
            return EmbeddedStringTable.DecodeString(24471);
        }

        internal string ResourceText113()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11221));
        }

        internal string LiteralText1142()
        {
            return EmbeddedStringTable.DecodeString(24488);
        }

        internal string ResourceText1152()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11221));
        }

        internal string LiteralText116()
        {
            return EmbeddedStringTable.DecodeString(24505);
        }

        internal string ResourceText1172()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11221));
        }

        internal string LiteralText118()
        {
            return EmbeddedStringTable.DecodeString(24520);
        }

        internal string ResourceText1192()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11221));
        }

        internal string LiteralText120()
        {
            return EmbeddedStringTable.DecodeString(24535);
        }

        /// <summary>
        /// ResourceText1212 repeats the 11221 lookup. The name suffix plays no part in which
        /// resource is read.
        /// </summary>
        internal string ResourceText1212()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11221));
        }

        internal string LiteralText1222()
        {
            return EmbeddedStringTable.DecodeString(24550);
        }

        internal string ResourceText1232()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11221));
        }

        internal string LiteralText124()
        {
            return EmbeddedStringTable.DecodeString(24565);
        }

        internal string ResourceText1252()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11221));
        }

        internal string LiteralText126()
        {
            return EmbeddedStringTable.DecodeString(24580);
        }

        internal string ResourceText127()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11221));
        }

        /// <summary>
        /// LiteralText128 is the last literal accessor and passes the largest argument in the file,
        /// 24595.
        /// </summary>
        internal string LiteralText128()
        {
            return EmbeddedStringTable.DecodeString(24595);
        }

        /// <summary>
        /// ResourceText129 ends the class. It returns the same resource as ResourceText110 and the
        /// other accessors that decode 11221, and it gives null when the current culture chain has
        /// no entry for that name.
        /// </summary>
        internal string ResourceText129()
        {
            return Ixnemex.Best.VariPack.Resources.CompSelResource.ResourceManager.GetString(EmbeddedStringTable.DecodeString(11221));
        }
    }
}
