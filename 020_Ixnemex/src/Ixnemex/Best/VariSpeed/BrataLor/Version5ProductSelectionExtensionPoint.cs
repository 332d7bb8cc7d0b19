/*
 * Turns the display text of a Version 5 setup item into a fixed GUID, through one switch that
 * tries exact names first and then numbered, anchored regular expressions. It is exported through
 * MEF with the same ExtensionGuid value as the graphs window. The method keeps no state, so calls
 * may come in any order. Text that no case accepts gets Guid.Empty rather than an exception,
 * except for null, which throws. The patterns tolerate spacing, leading zeros and a letter O in
 * place of zero, so the same item can be typed in several ways.
 */
namespace Ixnemex.Best.VariSpeed.BrataLor
{
    using System;
    using System.ComponentModel.Composition;
    using System.Text.RegularExpressions;
    using Ixnemex.Best.Common;
    using Ixnemex.Best.Common.Extension;

    /// <summary>
    /// Implementation of <see cref="IVersion5ProductSelectionExtensionPoint" />.
    /// Defines selection extension point for Version 5.
    /// Maps the text of a selected setup item to the GUID of that setup item.
    /// </summary>
    [Export(typeof(IVersion5ProductSelectionExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "D529B684-1CE0-49FF-A707-9D173C165C75")]
    public class Version5ProductSelectionExtensionPoint : IVersion5ProductSelectionExtensionPoint
    {
        /// <inheritdoc/>
        public Guid SetupItemTextToGuid(string setupItemText)
        {
            // Cases are tried from top to bottom and the first match returns, so the exact-text
            // cases win over every pattern, and a text that two patterns accept gets the earlier
            // GUID. A null text matches no constant but does reach the first var pattern, where
            // Regex.IsMatch throws ArgumentNullException, so callers must pass a non-null string.
            switch (setupItemText)
            {
                // String cases use ordinal, case-sensitive equality: "all in 1", or "All in 1"
                // with a trailing space, matches no pattern either and returns Guid.Empty.
                case "All in 1":
                    return new Guid("CDC9B4BE-9927-4AF9-B0C1-847F76070727");
                case "CE-UL":
                    return new Guid("8BEF83A3-7A6F-4281-B3C2-EAA39ABFB3BB");
                case "Standard HMI":
                    return new Guid("5BA0B814-A6A3-487A-8D3D-3E974C6695D1");
                case "Fan Cell - Draught":
                    return new Guid("0A56CB84-D3E7-4104-9D88-BD2A58F88A03");
                case "Cooling Tower Operational behaviour":
                    return new Guid("DFA1558C-6049-4EFF-ADBC-DBA2D38291E9");
                case "Default parameter":
                    return new Guid("A09A444A-93E0-4434-A392-1E94560F98DB");
                case "Simplex System Test Experimental boot":
                    return new Guid("DE2E1530-FECB-46EF-A760-B24F67D313A3");
                case "Standard Webside Visualisation":
                    return new Guid("792C0F19-1E20-40F6-8C40-33A56C4933CB");
                case "Metasys":
                    return new Guid("0AC2DAD1-7B60-450A-A778-B29B671AC978");
                // Shared pattern grammar: ^ and $ anchor the whole text; " *" allows any run of
                // spaces or none (spaces only, not tabs); "0*1" accepts the number with any
                // leading zeros; ".*" accepts any text, even none. For example, "01: 4-20mA, Ex 1,
                // 4-20mA, Ex 2, -" matches. "E *x 1" needs exactly one space before the digit, so
                // "Ex1" fails.
                case var setupItem when Regex.IsMatch(setupItem, @"^ *0*1 *: *4 *- *20.*mA *, *E *x 1 *, *4 *- *20.*mA *, *E *x 2 *, *- *$"):
                    return new Guid("00B6FE49-790E-4EF3-A722-E2FA171CA4F9");
                // "[O0]" takes the letter O or the digit zero, so "10V", "1 0V" and "1OV" all pass
                // here. "1.*0" takes "10" as well as "1.0", so "02: 10V DC, Ex 1, 4-20mA, Ex 2,
                // 0-1.0 V DC, Ex 3" matches.
                case var setupItem when Regex.IsMatch(setupItem, @"^ *0*2 *: *1 *[O0] *V *DC *, *E *x 1 *, *4 *- *20.*mA *, *E *x 2 *, *0 *- *1.*0 *V *DC *, *E *x 3 *$"):
                    return new Guid("81E480F9-26F2-41D8-B624-EBE5D764EFFF");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *0*3 *: *4 *- *20.*mA *, *E *x 1 *, *4 *- *20.*mA *, *E *x 2 *, *4 *- *20.*mA *, *E *x 3 *$"):
                    return new Guid("B51B234C-C6D9-4229-9285-B67E42796362");
                // Only the last segment here accepts a lowercase v. Elsewhere case matters, so "10
                // v DC" fails the other patterns.
                case var setupItem when Regex.IsMatch(setupItem, @"^ *0*4 *: *4 *- *20.*mA *, *E *x 1 *, *2 *- *10.*V *DC *, *E *x 2 *, *0 *- *1.*0 *[Vv] *DC *, *E *x 3 *$"):
                    return new Guid("83F7BC08-BB19-41FD-8685-162F31E13EB5");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *0*5 *: *4 *- *20.*mA *, *E *x 1 *, *2 *- *10.*V *DC *, *E *x 2 *, *2 *- *10.*V *DC *, *E *x 3 *$"):
                    return new Guid("08C036C4-8EFB-4016-9131-18143FA20F99");
                // "0 *-" allows any spacing before the hyphen. From the next case on, "[O0] -"
                // needs exactly one space there: "0-10V DC" fails, while "0 -10V DC" or "O - 10V
                // DC" passes.
                case var setupItem when Regex.IsMatch(setupItem, @"^ *0*6 *: *0 *- *1.*0 *V *DC *, *E *x 1 *, *4 *- *20.*mA *, *E *x 2 *, *0 *- *1.*0 *V *DC *, *E *x 3 *$"):
                    return new Guid("D2E88FEA-E789-437E-9B53-D8940BBCFC24");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *0*7 *: *[O0] - *1.*0 *V *DC *, *E *x 1 *, *4 *- *20.*mA *, *E *x 2 *, *2 *- *10.*V *DC *, *E *x 3 *$"):
                    return new Guid("0CBA44DC-978B-43A5-9EE4-15F8B42368E6");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *0*8 *: *[O0] - *1.*0 *V *DC *, *E *x 1 *, *2 *- *10.*V *DC *, *E *x 2 *, *2 *- *10.*V *DC *, *E *x 3 *$"):
                    return new Guid("C16602B0-D79B-470D-9BC7-D777AF4DB54C");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *0*9 *: *[O0] - *10.*V *DC *, *E *x 1 *, *4 *- *20.*mA *, *E *x 2 *, *4 *- *20.*mA *, *E *x 3 *$"):
                    return new Guid("7D0500F7-A26B-4257-8B14-FC6109B8DC6D");
                // "1[O0]" allows no space between its two characters, unlike "1 *1" in the next
                // case. No pattern from number 10 on takes leading zeros, so "010: ..." fails.
                case var setupItem when Regex.IsMatch(setupItem, @"^ *1[O0] *: *[O0] - *10.*V *DC *, *E *x 1 *, *2 *- *10.*V *DC *, *E *x 2 *, *2 *- *10.*V *DC *, *E *x 3 *$"):
                    return new Guid("9E0B58C7-79F0-4D6A-B951-1B03EF4897A5");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *1 *1 *: *[O0] - *10.*V *DC *, *E *x 1 *, *0 *- *1.*0 *V *DC *, *E *x 2 *, *4 *- *20.*mA *, *E *x 3 *$"):
                    return new Guid("56635FE6-E8DF-441C-9F2E-0F9C0BE429F8");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *1 *2 *: *[O0] - *10.*V *DC *, *E *x 1 *, *0 *- *1.*0 *V *DC *, *E *x 2 *, *2 *- *10.*V *DC *, *E *x 3 *$"):
                    return new Guid("D9022DFC-C90C-4342-85A6-6B95C32F3280");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *1 *3 *: *[O0] - *10.*V *DC *, *E *x 1 *, *0 *- *1.*0 *V *DC *, *E *x 2 *, *0 *- *1.*0 *V *DC *, *E *x 3 *$"):
                    return new Guid("6AAEA19D-FC62-405E-AB0A-7E7D2A2B6F67");
                // All three segments here use "[O0]", so a letter O is accepted at the start of
                // each range.
                case var setupItem when Regex.IsMatch(setupItem, @"^ *1 *4 *: *[O0] - *10.*V *DC *, *E *x 1 *, *[O0] - *1.*0 *V *DC *, *E *x 2 *, *[O0] - *10.*V *DC *, *E *x 3 *$"):
                    return new Guid("78D3BF01-5B95-4125-A152-E89BD863C920");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *1 *5 *: *2 *- *10.*V *DC *, *E *x 1 *, *4 *- *20.*mA *, *E *x 2 *, *4 *- *20.*mA *, *E *x 3 *$"):
                    return new Guid("44C48878-A0EA-46ED-80CC-B9E418FE742D");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *1 *6 *: *2 *- *10.*V *DC *, *E *x 1 *, *2 *- *10.*V *DC *, *E *x 2 *, *4 *- *20.*mA *, *E *x 3 *$"):
                    return new Guid("3E4AABFB-D655-4439-8A9B-E655827C0530");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *1 *7 *: *2 *- *10.*V *DC *, *E *x 1 *, *2 *- *10.*V *DC *, *E *x 2 *, *[O0] - *1.*0 *V *DC *, *E *x 3 *$"):
                    return new Guid("1BB0FAB8-3F2E-44AD-9A56-394678F3208B");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *1 *8 *: *2 *- *10.*V *DC *, *E *x 1 *, *[O0] - *1.*0 *V *DC *, *E *x 2 *, *2 *- *10.*V *DC *, *E *x 3 *$"):
                    return new Guid("F5163A45-1154-495F-9D56-B2C9EC9978B7");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *1 *9 *: *2 *- *10.*V *DC *, *E *x 1 *, *[O0] - *1.*0 *V *DC *, *E *x 2 *, *[O0] - *1.*0 *V *DC *, *E *x 3 *$"):
                    return new Guid("639C950C-3ED2-494A-A028-181B54D294A1");
                // Every letter of "SSXLink" may be separated by spaces, so "SSX Link" and "S S X
                // Link" both match.
                case var setupItem when Regex.IsMatch(setupItem, @"^ *2 *[O0] *: *4 *- *20.*mA *, *S *S *X *L *i *n *k *$"):
                    return new Guid("61CF1B44-BEB5-4309-9D38-FE0D31FC80E7");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *2 *1 *: *[O0] - *10.*V *DC *, *S *S *X *L *i *n *k *$"):
                    return new Guid("3FF31AB1-1F89-4326-B189-7C8139A78116");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *2 *2 *: *[O0] - *1.*0 *V *DC *, *S *S *X *L *i *n *k *$"):
                    return new Guid("14E26F97-940A-4C7B-8985-F3FD40C5907A");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *2 *3 *: *2 *- *10.*V *DC *, *S *S *X *L *i *n *k *$"):
                    return new Guid("129684DC-64D3-4F9D-B8A4-D06682B81904");
                // Cases 24 to 29 end right after "V", so a trailing "DC" makes them fail. "10 *V"
                // has no ".*", so "1.0 V" fails here but passes "1.*0" elsewhere.
                case var setupItem when Regex.IsMatch(setupItem, @"^ *2 *4 *: *4 *- *20.*mA *, *[O0] - *10 *V *$"):
                    return new Guid("7BD10536-F888-4E36-8AB0-6EBD6A061145");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *2 *5 *: *4 *- *20.*mA *, *2 *- *10.*V *$"):
                    return new Guid("4859212A-468E-4A65-9305-E6B37875C802");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *2 *6 *: *[O0] - *10.*V *, *[O0] - *1.*0 *V *$"):
                    return new Guid("1D0E9839-E51C-4AA4-8214-D92653E36BF9");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *2 *7 *: *[O0] - *10.*V *, *2 *- *10.*V *$"):
                    return new Guid("6110776F-F5E0-49CE-A7FA-E01DF82C5462");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *2 *8 *: *[O0] - *1.*0 *V *, *[O0] - *1.*0 *V *$"):
                    return new Guid("135C1FAA-B512-4E36-A047-1FA2F90DB93E");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *2 *9 *: *[O0] - *1.*0 *V *, *[O0] - *10 *V *$"):
                    return new Guid("103E36F0-2A0C-4F3A-A155-087A90B2FD19");
                // The digits and the letters of "Screwflow" may each be spaced apart, so "1000
                // Screwflow" and "1 000 Screwflow" both match.
                case var setupItem when Regex.IsMatch(setupItem, @"^ *3[O0] *: *4 *- *20.*mA *, *1 *0 *0 *0 *S *c *r *e *w *f *l *o *w *$"):
                    return new Guid("28E0A860-0B62-433E-8FCF-78B8ADABCF3E");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *3 *1 *: *[O0] - *10.*V *, *1 *0 *0 *0 *S *c *r *e *w *f *l *o *w *$"):
                    return new Guid("4E02B140-C690-4430-8BF3-3E6F31242603");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *3 *2 *: *[O0] - *1.*0 *V *, *1 *0 *0 *0 *S *c *r *e *w *f *l *o *w *$"):
                    return new Guid("E038E786-E001-4F66-BDF8-A8B5885FE5F6");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *3 *3 *: *2 *- *10.*V *DC *, *1 *0 *0 *0 *S *c *r *e *w *f *l *o *w *$"):
                    return new Guid("CC5247F7-9F9F-4DB1-9FDE-B788EBBED116");
                // A numbered "34: Spare" maps here; the bare word "Spare" reaches the last named
                // case and gets a different GUID.
                case var setupItem when Regex.IsMatch(setupItem, @"^ *3 *4 *: *Spare *$"):
                    return new Guid("7E4BE8AD-B111-48F6-8A7E-74EF704BEC84");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *3 *5 *: *[O0] *- *1.*0 *V *DC *, *S *S *X *$"):
                    return new Guid("59D57C70-5920-4718-B2DC-BC2CB0F6ACE9");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *3 *6 *: *[O0] *- *10.*V *DC *, *S *S *X *$"):
                    return new Guid("45BC590C-6F44-4915-899A-D2CADB9379F5");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *3 *7 *: *2 *- *10.*V *DC *, *S *S *X *$"):
                    return new Guid("7F6B6565-C185-4B2D-A20F-F9B36F759F40");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *3 *8 *: *0 *- *1.*0 *V *DC *, *1 *0 *0 *0 *S *c *r *e *w *f *l *o *w *$"):
                    return new Guid("B43FB44E-486A-48E7-B65C-5F40415C76FB");
                // "0 *4 *0 *0" needs the leading 0, so "400 Screwflow" fails here and in the next
                // two cases.
                case var setupItem when Regex.IsMatch(setupItem, @"^ *3 *9 *: *0 *- *1.*0 *V *DC *, *0 *4 *0 *0 *S *c *r *e *w *f *l *o *w *$"):
                    return new Guid("A800DAC3-E152-41F8-A003-29F957D54351");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *4 *[O0] *: *2 *- *10.*V *DC *, *0 *4 *0 *0 *S *c *r *e *w *f *l *o *w *$"):
                    return new Guid("247A8DBB-4DB9-430A-ADD6-A1F160A9E5E1");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *4 *1 *: *4 *- *20.*mA *, *0 *4 *0 *0 *S *c *r *e *w *f *l *o *w *$"):
                    return new Guid("234166DD-0D97-4161-AF1F-FF4D886556E5");
                // Cases 42 to 45 have no digits before Screwflow, so a text with "1000 Screwflow"
                // fails them.
                case var setupItem when Regex.IsMatch(setupItem, @"^ *4 *2 *: *[O0] *- *10.*V *DC *, *S *c *r *e *w *f *l *o *w *$"):
                    return new Guid("74DDEE93-DC5A-401C-AA12-2ED9ECE07DED");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *4 *3 *: *[O0] *- *1.*0 *V *DC *, *S *c *r *e *w *f *l *o *w *$"):
                    return new Guid("15FBE266-0EE9-44D6-8348-55D4D0E5F25D");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *4 *4 *: *2 *- *10.*V *DC *, *S *c *r *e *w *f *l *o *w *$"):
                    return new Guid("C1EB923D-B43C-4F8C-9B83-6E8B58263F56");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *4 *5 *: *4 *- *20.*mA *, *S *c *r *e *w *f *l *o *w *$"):
                    return new Guid("2B2D804A-1858-4891-9ABE-B914398D3AEB");
                // Here "E *x *2" allows no space between x and 2, unlike the one-space "E *x 2"
                // used elsewhere.
                case var setupItem when Regex.IsMatch(setupItem, @"^ *4 *6 *: *4 *- *20.*mA *, *E *x 1 *, *E *x *2.*0 *0.*0 *0 *$"):
                    return new Guid("73D51641-E9B9-4777-8413-EF19C2653CA2");
                // "A *O" uses a literal letter O, so "A0" with a zero fails.
                case var setupItem when Regex.IsMatch(setupItem, @"^ *4 *7 *: *4 *- *20.*mA *, *A *O *, *E *x 1 *$"):
                    return new Guid("8F387E51-28B3-4F48-A53C-0DEC993D894B");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *4 *8 *: *4 *- *20.*mA *, *0 *- *1.*0 *V *$"):
                    return new Guid("CB81C87E-7F80-45A6-A7EC-52A69F0C467D");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *4 *9 *: *4 *- *20.*mA *, *2 *- *10.*V *$"):
                    return new Guid("84065A76-C767-4B79-B8FD-D2B9313F2D3C");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *5 *[O0] *: *4 *- *20.*mA *, *A *O *, *4 *- *20.*mA *, *E *x 1 *$"):
                    return new Guid("710AABDE-3B1B-4596-97B0-70E5C25302B3");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *5 *1 *: *2 *- *10.*V *DC *, *E *x 1 *, *[O0] *- *1.*0 *V *DC *, *E *x 2 *$"):
                    return new Guid("A4FA28A7-E9BA-41EB-B874-767143E2AAE6");
                // "-?" makes the hyphen optional: "0 10V DC" and "010V DC" both pass, as does "0 -
                // 1.0V DC".
                case var setupItem when Regex.IsMatch(setupItem, @"^ *5 *2 *: *[O0] *-? *1.*0 *V *DC *, *E *x 1 *, *A *O *, *E *x 2 *$"):
                    return new Guid("409069B4-5056-48C5-B833-6C65E8465FC6");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *5 *3 *: *[O0] *- *1.*0 *V *DC *, *E *x 1 *, *0 *- *1.*0 *V *DC *, *E *x 2 *$"):
                    return new Guid("DB80F663-A4A8-4313-B00F-4BDCB88CC175");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *5 *4 *: *0 *- *1.*0 *V *DC *, *E *x 1 *, *2 *- *10.*V *DC *, *E *x 2 *$"):
                    return new Guid("040C8DE3-E3DD-4EED-9A3E-6C5470E31CF3");
                // The second range has no "DC" and no "Ex 2", so the text must end right after
                // "V".
                case var setupItem when Regex.IsMatch(setupItem, @"^ *5 *5 *: *2 *- *10.*V *DC *, *E *x 1 *, *2 *- *10.*V *$"):
                    return new Guid("E9032F76-4381-4501-8BB6-387F9BAE07A8");
                case var setupItem when Regex.IsMatch(setupItem, @"^ *5 *6 *: *4 *- *20.*mA *, *E *x 1 *, *2 *- *10.*V *DC *, *E *x 2 *$"):
                    return new Guid("6A2C6DC9-BDEA-425C-92AA-B5E5E23E46D4");
                // Reached only when no pattern matched; needs exactly "Spare", with no spaces or
                // number.
                case "Spare":
                    return new Guid("3DBC9155-D5D6-46D7-9B33-CD5301BA006F");
                // Returned for every non-null text no case accepts, such as the empty string,
                // wording with tabs, or "Ex1" without its space.
                default:
                    return Guid.Empty;
            }
        }
    }
}
