/*
 * Describes one Invertek drive value by parsing its string id into three numeric indices, an
 * optional ReadRedirect name and speed-parameter flags, which InvertekValue uses for scaling. The
 * id prefix picks the branch: P ids carry their indices in the text, InputState, OpState,
 * FaultWarning and ActiveParam ids get fixed indices, and PN1–PN3 ids only set a redirect.
 * ReadAsSingleParam and IsReadAsArray are recomputed from the id on every call.
 */
using System;
using System.Linq;

using Ixnemex.Core.Data;
using Ixnemex.Common.Communication;
namespace Ixnemex.Best.VariPack2.Communication
{
    public class InvertekValueInfo : ValueInfo
    {
        public InvertekValueInfo(string id, Type type, int size,
            ValuePriority valuePriority = ValuePriority.Normal) : base(id, type, size, valuePriority)
        {
            // These are exact, case-sensitive matches against the static lists, so "P1.2" is an Hz
            // speed parameter but "P1.2-1" is not.
            SpeedParamHz = SpeedParamsHz.Contains(id);
            SpeedParamRpm = SpeedParamsRpm.Contains(id);

            // The PN check keeps PN1–PN3 ids out of this index parsing; those ids fall through to
            // their own branch below.
            if (id.StartsWith("P") && !id.StartsWith("PN"))
            {
                var parts = id.Split('.');
                // For "P1.2" this gives Index1 = 1, then splits "2" on '-'; an id without a '-'
                // part takes Index2 from the number itself.
                Index1 = int.Parse(parts[0].Substring(1));
                parts = parts[1].Split('-');
                // With three segments the middle one becomes Index2: "P2.5-7-9" gives Index1 2,
                // Index2 7 and Index3 9.
                Index2 = int.Parse(parts.Length > 1 ? parts[1] : parts[0]);
                if (parts.Length > 2)
                {
                    Index3 = int.Parse(parts[2]);
                }
                else
                {
                    Index3 = 0;
                }
            }

            else if (id.StartsWith("InputState"))
            {
                // For "InputState.Error-4" the name is Error and Index3 starts as 4; the id needs
                // both a '.' and a '-', or the indexing throws.
                var parts = id.Split('.');
                var sSubParam = parts[1];
                parts = sSubParam.Split('-');
                var sValuName = parts[0];
                Index1 = 0;
                Index2 = 13;
                Index3 = int.Parse(parts[1]);

                if (sValuName == "Error")
                {
                    //Dynamic Reads Diagnose Error
                    if (Index1 != 1)
                    {
                        ReadRedirect = "OperationalDiagnosis";
                        Index3 = 0;
                    }

                }
            }
            else if (id.StartsWith("OpState"))
            {
                var parts = id.Split('.');
                // Only "OpState.OpState" keeps no redirect; any other OpState id reads from
                // OperationalStatus.
                if (parts[1] != "OpState")
                {
                    ReadRedirect = "OperationalStatus";
                }

                Index1 = 0;
                Index2 = 29;
                Index3 = 0;
            }
            else if (id.StartsWith("PN3") || id.StartsWith("PN2") || id.StartsWith("PN1"))
            {
                var parts = id.Split('.');

                // For example, "PN2.157" redirects to "PN2"; Index1–3 stay 0 because this branch
                // does not set them.
                if (parts[1] != "OpState")
                {
                    ReadRedirect = parts[0] + "";
                }
            }


            else if (id.StartsWith("FaultWarning"))
            {
                var parts = id.Split('.');
                var sValuName = parts[1];

                //Dynamic Reads Fault Warning Faults Reads - Normally read as a window - we want a single param read
                if (sValuName == "Fault1")
                {
                    ReadRedirect = "FaultReg";

                }
                if (sValuName == "Fault2")
                {
                    ReadRedirect = "FaultRegA";
                }

                Index1 = 0;

                // Fault2, and any name other than OpState or Fault1, uses index 27.
                if (sValuName == "OpState" || sValuName == "Fault1")
                {
                    Index2 = 26;
                }
                else
                {
                    Index2 = 27;
                }
                Index3 = 0;
            }
            else if (id.StartsWith("ActiveParam"))
            {
                var parts = id.Split('.');
                var sValueName = parts[1];
                // Only Fault1 gets the Param redirect, but every ActiveParam id gets Index3 254.
                if (sValueName == "Fault1")
                {
                    ReadRedirect = "Param";
                }

                Index1 = 0;
                Index2 = 0;
                Index3 = 254; //Active Param

            }
        }



        public int Index1 { get; set; }

        public int Index2 { get; set; }

        public int Index3 { get; set; }

        public int? Decimals { get; internal set; }

        public bool SpeedParamHz { get; private set; }

        public bool SpeedParamRpm { get; private set; }

        /// <summary>
        /// Decimals 3 gives a factor of 1000, and null Decimals gives 1, which leaves raw values
        /// unscaled.
        /// </summary>
        public double Scaling
        {
            get
            {
                if (Decimals.HasValue)
                {
                    return Math.Pow(10, Decimals.Value);
                }

                return 1;
            }
        }

        public bool OnlyAvailableOn251 => Id.StartsWith("P1.");

        /// <summary>
        /// Any id starting with "P" counts here, PN ids included, so PN1–PN3 ids are also
        /// IsReadAsArray; ActiveParam ids return false.
        /// </summary>
        public bool ReadAsSingleParam
        {
            get
            {
                if (Id.StartsWith("P"))
                {
                    return true;
                }

                if (Id.StartsWith("InputState"))
                {
                    return true;
                }

                if (Id.StartsWith("OpState"))
                {
                    return true;
                }

                if (Id.StartsWith("FaultWarning"))
                {
                    return true;
                }

                return false;
            }
        }

        public bool IsReadAsArray
        {
            get
            {
                if (Id.StartsWith("PN3"))
                {
                    return true;
                }

                if (Id.StartsWith("PN2"))
                {
                    return true;
                }

                if (Id.StartsWith("PN1"))
                {
                    return true;
                }

                return false;
            }
        }




        /// <summary>
        /// The constructor sets this for some InputState, OpState, PN, FaultWarning and ActiveParam
        /// ids; it stays null when no branch assigns it.
        /// </summary>
        public string ReadRedirect { get; set; }


        public static readonly string[] SpeedParamsHz =
          {
			"P1.2",
			"P1.9",
			"P1.10",
			"P1.11",
			"P1.12",
			"P1.13",
			"P1.14",
			"P1.15",
			"P1.16",
			"P1.17",
			"P1.18",
			"P1.19",
			"P1.45",
			"P1.46",
			"P1.373",
			"P1.374",
			"P1.376",

              };
        public static readonly string[] SpeedParamsRpm =
        {
                "PN2.157",
              };


    }
}
