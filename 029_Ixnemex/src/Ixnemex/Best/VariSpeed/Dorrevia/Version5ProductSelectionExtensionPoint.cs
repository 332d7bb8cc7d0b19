/*
 * Maps a product setup item's display text to a fixed GUID and offers that lookup as a MEF part.
 * The class is exported under the IVersion5ProductSelectionExtensionPoint contract with an
 * ExtensionGuid metadata entry, so a container composing that contract can supply it and importers
 * can read that metadata before calling SetupItemTextToGuid. The lookup holds no state: each call
 * compares the text against a fixed list of labels and returns the GUID paired with the matching
 * label, or Guid.Empty when none matches.
 */
using System;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;

namespace Ixnemex.Best.VariSpeed.Dorrevia
{
    /// <summary>
    /// Exporting under the interface type rather than the class means importers must request the
    /// interface contract to receive this part.
    /// </summary>
    [Export(typeof(IVersion5ProductSelectionExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "597B1BDD-1DF9-420B-AD6A-0FFB713D8131")]
    public class Version5ProductSelectionExtensionPoint : IVersion5ProductSelectionExtensionPoint
    {
        /// <summary>
        /// Takes no arguments and sets nothing, so MEF can build the part through this constructor
        /// with no imports to satisfy first.
        /// </summary>
        public Version5ProductSelectionExtensionPoint()
        {
        }

        /// <summary>
        /// The result depends only on setupItemText, so repeated calls with the same text give
        /// equal GUIDs.
        /// </summary>
        public Guid SetupItemTextToGuid(string setupItemText)
        {
            // A string switch in C# uses ordinal, case-sensitive equality, so text that differs in
            // letter case or has extra spaces matches no label. A null setupItemText also matches
            // no case and falls through to the Guid.Empty return rather than throwing.
            switch (setupItemText)
            {
                case "Offline":
                    // Each case parses its literal into a new Guid on every call. Parsing ignores
                    // the case of the hex letters, so the mixed-case literals below equal
                    // upper-case literals with the same digits.
                    return new Guid("CEC91BD0-5DA4-11E2-BCFD-0800200C9AC1");

                case "Generic DDS/LMP":
                    return new Guid("777B3153-ACBF-46ec-B948-CFD731DFFFB8");

                case "Generic DDS/LMP (Italian)":
                    return new Guid("8914FF1E-F19B-40fe-966F-897367206938");

                case "Generic DDS/LMP (French and Swedish)":
                    return new Guid("4C3AA92D-1C1C-4b52-8E75-C49333AC391B");

                case "Ultima X DD":
                    return new Guid("B87CB2AC-3E4F-49ce-90CA-BD3CD8500587");

                case "Ultima X EEV":
                    return new Guid("0AAE7CF6-EFA6-4459-9C81-7F2F99D5AA0F");

                case "DCUT 97/108 - 245/300 (S*UTQ)":
                    return new Guid("060A7A5B-3823-4b2a-A70D-19264E3924B4");

                case "MiniUltima EEV":
                    return new Guid("C65FCC0F-5812-4628-A3A9-B9C2FC5ABC45");

                case "DCUT 97/108 - 245/300 (S*UTQ)(Italian)":
                    return new Guid("A5B71AD0-F588-4f8b-A051-5B9311B79BB5");

                case "DCUT 97/108 - 245/300 (S*UTQ)(French)":
                    return new Guid("D4C80C7D-87EC-465c-870D-4D6EBD76530E");

                case "DCUT 97/108 - 245/300 (S*UTQ)(Swedish)":
                    return new Guid("F35FF75E-2BA5-4c64-A779-E4E21E4803EA");

                case "DCUT 72 - 245 (S*HSN)":
                    return new Guid("442259B6-0BDD-42cb-A9C1-267361F3C23C");

                case "MiniUltima":
                    return new Guid("7E26CD1E-2EFA-454d-91F2-2B8079A78E44");

                case "Dorrevia TEV2-OP cooler/AC(saber 9.5/6x14)":
                    return new Guid("4D0859BD-E95B-4b4d-B08F-4E55C46122BF");

                case "Dorrevia TEV2 open loop cooler(saber 9.5/6x14)":
                    return new Guid("4CE34530-C241-461a-BD53-653B8B56984A");

                case "Dorrevia CO2 AKV Open loop(3/4 & 4/4x12)":
                    return new Guid("AAA95DC3-1929-4117-AB04-F9FA464AB067");

                case "PI11 AC 300":
                    return new Guid("E6D9A64B-71FC-4644-BFDC-1E48A1187EE9");

                case "MVP AC":
                    return new Guid("2B512FBA-137F-4c37-9283-F7678E8D5254");

                case "PI14 AC":
                    return new Guid("85E75B83-BC4F-4011-B9A2-5A2225903B21");

                case "Ultima ODF":
                    return new Guid("DFFCC2A3-9831-47d0-9285-EE61CF5BA72F");

                case "AI Controller":
                    return new Guid("157A68C9-9CC0-4D1D-94F8-2F1F4AE6ABA8");

                case "ECV":
                    return new Guid("B4393A11-3DC5-47D9-9E70-7A68B2E33AD9");

                case "Ultima X5 EIUB 1.1":
                    return new Guid("908C0B63-92EB-4BEC-A8AF-07E8FB9D621A");

                case "Ultima X5 EIUB 2.1":
                    return new Guid("665A1118-AB35-420B-A7BB-3236D637D645");

                case "Ultima X R22 EIUB 1.1":
                    return new Guid("0E44A15C-B60F-4FA3-A733-71A3A99A9182");

                case "Ultima X R134a EIUB 1.1":
                    return new Guid("836E30CB-55B9-4321-9325-8AC65EED59D7");

                case "Ultima X R134a EIUB 2.1":
                    return new Guid("EFC5CACA-785E-4C01-B274-AEF028CCDE21");

                case "Ultima X R404A (DKPT) EIUB 1.1":
                    return new Guid("ADE25B82-3558-4BB6-B1BD-B672EC56BD39");

                case "Ultima X R404A (DKPT) EIUB 2.1":
                    return new Guid("8D0D9AAE-5546-4A9E-8751-08D603742156");

                case "Mini Ultima EIUB 1.1":
                    return new Guid("8D954689-A601-4567-A3AB-AD84DA250187");

                case "Mini Ultima EIUB 2.1":
                    return new Guid("C85B5016-0894-442E-93C2-4416E0AA4485");

                // Labels in these 1.1 and 2.1 pairs each return a different GUID from their pair
                // partner.
                case "TEV2-OP EIUB 1.1":
                    return new Guid("D52A3CD7-3094-4C87-B151-1CEBF62AA53D");

                case "TEV2-OP EIUB 2.1":
                    return new Guid("AA7BE9FA-DA5F-4894-A25C-70C1DCA53C96");

                case "TEV2 EIUB 1.1":
                    return new Guid("AD6C5B56-DC8C-406A-B04C-9EF7DC22B6BF");

                case "TEV2 EIUB 2.1":
                    return new Guid("A4186905-BD21-4179-A349-56B9A2919FB1");

                case "AKV2 OL EIUB 1.1":
                    return new Guid("CDEACC8D-34BF-47A7-9158-2D237293FBEA");

                case "AKV2 OL EIUB 2.1":
                    return new Guid("D2E9D75B-753E-48DB-A83D-67248EDF6804");

                case "TU EIUB 1.1":
                    return new Guid("311128F5-D7F6-4C2C-AD84-F95803F51D28");

                case "TU EIUB 2.1":
                    return new Guid("36C9C59C-384F-4396-B6CC-506FE82E12E5");

                // This label and the next two return the same GUID as the matching label without
                // the EIUB suffix earlier in the switch. For the second of them, the literals
                // differ only in hex-letter case, which parses to the same value. A caller
                // therefore cannot tell these labels from their plain counterparts by the result
                // alone.
                case "PI11 AC 300 EIUB 1.1":
                    return new Guid("E6D9A64B-71FC-4644-BFDC-1E48A1187EE9");

                case "MVP AC EIUB 1.1":
                    return new Guid("2B512FBA-137F-4C37-9283-F7678E8D5254");

                case "PI14 AC EIUB 1.1":
                    return new Guid("85E75B83-BC4F-4011-B9A2-5A2225903B21");

                // Unlike the three labels above it, this EIUB 1.1 label returns a GUID different
                // from the one for its plain label.
                case "AI Controller EIUB 1.1":
                    return new Guid("DE827C83-B0FE-4C6D-88BD-89FD31750EC2");

                case "Ultima X R449A (X5M) EIUB 1.1":
                    return new Guid("0B3DFE23-0760-4C60-AF64-95402BE37712");

                case "Ultima X R449A (X5M) EIUB 2.1":
                    return new Guid("2F647CF1-1F11-49C4-B62B-02B28B9CAFED");

                case "Ultima X R452A EIUB 1.1":
                    return new Guid("B6D3BBB4-985D-407A-AC67-4B7E7D8916E3");

                case "Ultima X R450A (X5M) EIUB 1.1":
                    return new Guid("06BF0122-30A6-47CE-9C32-2FDEF097D381");

                case "Ultima X R1234yf/ze (X5M) EIUB 1.1":
                    return new Guid("95CCF800-97EF-4602-BB05-E74597C1A5D4");
            }
            // Reached for null or any text not listed above. No case returns Guid.Empty, so this
            // value marks a failed match without ambiguity.
            return Guid.Empty;
        }
    }
}
