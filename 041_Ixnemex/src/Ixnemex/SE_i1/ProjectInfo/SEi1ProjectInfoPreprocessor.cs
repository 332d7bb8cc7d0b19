/*
 * Patches an SE-i1 project info XML document in place before it is used. The first step looks up
 * fixed refrigerant entries and overwrites their value attributes. The legacy refrigerant update
 * then runs on the same document.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.XPath;
using Ixnemex.ICP.ProjectInfo;

namespace Ixnemex.SE_i1.ProjectInfo
{
    public class SEi1ProjectInfoPreprocessor : ProjectInfoPreprocessor
    {
        public SEi1ProjectInfoPreprocessor()
        {
        }

        public override void PreprocessProjectInfoDocument(XDocument projectInfoDocument)
        {
            UpdateAtmosphereAndRefrigerants(projectInfoDocument);
            UpdateLegacyRefrigerants(projectInfoDocument);
        }

        private static void UpdateAtmosphereAndRefrigerants(XDocument projectInfoDocument)
        {
            // Each key is an XPath that selects a child element of the Refrigerant whose Name
            // child matches. For example, the OilType entry for R407H gets its value attribute set
            // to AB68H. Array-like values such as TArray "[-50,0]" are stored as literal strings
            // and are not parsed here.
            var replacements = new Dictionary<string, string>
            {
                { "//Refrigerant[Name='R1234ZE']/ClassIndication", "High Temp" },
                { "//Refrigerant[Name='R1234ZE']/Weeeca", "R1234ze" },
                { "//Refrigerant[Name='R407H']/DischargeTemp", "922.15" },
                { "//Refrigerant[Name='R407H']/TempChange", "7.9" },
                { "//Refrigerant[Name='R407H']/TempChangeCalc", "17.9" },
                { "//Refrigerant[Name='R407H']/Weeeca", "R407H" },
                { "//Refrigerant[Name='R407H']/OilType", "AB68H" },
                { "//Refrigerant[Name='R407H']/Aeff", "0.3" },
                { "//Refrigerant[Name='R407H']/Unnumbers", "3337" },
                { "//Refrigerant[Name='R513A']/ClassIndication", "High Temp" },
                { "//Refrigerant[Name='R513A']/Weeeca", "R513A" },
                { "//Refrigerant[Name='R600']/MOP1reeval", "True" },
                { "//Refrigerant[Name='R600']/PArray", "[0.90,0.80]" },
                { "//Refrigerant[Name='R600']/TArray", "[-50,0]" },
                { "//Refrigerant[Name='R600']/Liq", "630" },
                { "//Refrigerant[Name='R600']/PdCurve", "[2.40813052e-33,-3.48090731e-30,2.85143200e-27,-1.46428098e-24,4.80024229e-22,-1.00193617e-19,1.41162387e-17,-1.32648270e-15,8.52769780e-14,-3.46564001e-12,8.94266042e-11,-1.52303267e-09,1.73251342e-08,-1.26941323e-07,6.00538293e-07,-1.88199374e-06,3.90166176e-06,-5.54741105e-06,5.49473079e-06,-3.67110149e-06,1.67105850e-06,-4.85903359e-07,8.75887163e-08,-9.25938593e-09,5.29126170e-10]" },
                { "//Refrigerant[Name='R717']/MOP1", "0.9" },
                { "//Refrigerant[Name='R717']/MOP1EN378", "0.9" },
                { "//Refrigerant[Name='R717']/StudyTemp1Analysis", "[-30,-20,-10,0,12.5,25,37.5,50]" },
                { "//Refrigerant[Name='R717']/StudyPdTemp1Analysis", "[-30,40,50]" },
            };

            foreach (var kvp in replacements)
            {
                // XPathSelectElement returns only the first match, so if several refrigerants
                // share a name, only the first one is changed.
                var element = projectInfoDocument.XPathSelectElement(kvp.Key);
                // A missing element or a missing value attribute is skipped silently. SetValue
                // replaces an existing attribute and never adds a new one.
                element?.Attribute("value")?.SetValue(kvp.Value);
            }
        }
    }
}
