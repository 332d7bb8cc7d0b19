/*
 * Computes drive register values from skip-frequency, frequency-limit and switching-frequency
 * parameters, one method per register named in its RegisterMapping attribute. Each method first
 * checks the drive type from GetFCType and returns NaN unless it matches, with Dorrevia for the FC
 * registers and Bratalor for the LSFC registers. Both families accept a skip range only when both
 * ends are positive with the end above the start, or when both are zero; any other pair gives NaN.
 * The methods only read parameters and write no shared state.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Mapping;
using System;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
	public partial class ZALMEFENLHV5E7EMappingLibrary : MappingLibrary
	{
		/// <summary>
		/// The members run 0 to 4. Voltage0To10 is set to 3, the same value as _FCT_DEMO, so
		/// _FCT_VARIPACK takes 4, and an equality test against either member set to 3 matches both.
		/// </summary>
		protected enum FCType
		{
			_FCT_NONE,
			_FCT_DORREVIA,
			_FCT_BRATALOR,
			_FCT_DEMO,
			Voltage0To10 = 3,
			_FCT_VARIPACK
		}

		/// <summary>
		/// NaN is the "no value" result: any drive type other than Dorrevia leaves this register
		/// unmapped.
		/// </summary>
		[RegisterMapping("FC.SkipSpeed1")]
		[MappingParameterDependency("SkipFreq1Start", ItemProperty._Value)]
		[MappingHelperMethodDependency("GetFCType")]
		[MappingParameterDependency("SkipFreq1End", ItemProperty._Value)]
		public double MapRegister_FC_SkipSpeed1()
		{
			if (this.GetFCType() == FCType._FCT_DORREVIA)
			{
				double skipStart = base.Parameter.Get("SkipFreq1Start");
				double skipEnd = base.Parameter.Get("SkipFreq1End");
				// Both ends zero also take this branch, and their midpoint is 0. For example, 20
				// and 30 give 25.0, while 30 and 20, or 0 and 25, give NaN.
				if ((skipStart > 0.0 && skipEnd > 0.0 && skipEnd > skipStart) || (skipStart == 0.0 && skipEnd == 0.0))
				{
					return Math.Round((skipStart + skipEnd) / 2.0, 1);
				}
				return double.NaN;
			}
			return double.NaN;
		}

		[MappingHelperMethodDependency("GetFCType")]
		[MappingParameterDependency("SkipFreq1End", ItemProperty._Value)]
		[MappingParameterDependency("SkipFreq2Start", ItemProperty._Value)]
		[RegisterMapping("FC.SkipSpeed2")]
		[MappingParameterDependency("SkipFreq1Start", ItemProperty._Value)]
		public double MapRegister_FC_SkipSpeed2()
		{
			if (this.GetFCType() == FCType._FCT_DORREVIA)
			{
				double skipStart = base.Parameter.Get("SkipFreq1Start");
				double skipEnd = base.Parameter.Get("SkipFreq1End");
				double skip2Start = base.Parameter.Get("SkipFreq2Start");
				if (skipStart > 0.0 && skipEnd > 0.0 && skipEnd > skipStart)
				{
					// The divisor is 1 minus (end−start)/(end+start), which lies strictly between
					// 0 and 1 for a range that passed the test, so it is never zero and the result
					// exceeds SkipFreq2Start. For example, 20, 30 and SkipFreq2Start 40 give a
					// ratio of 0.2, and 40/0.8 gives 50.0. SkipFreq2Start is used as read.
					return Math.Round(skip2Start / (1.0 - (skipEnd - skipStart) / (skipEnd + skipStart)), 1);
				}
				// When the first range is zero at both ends, the result is 0 whatever
				// SkipFreq2Start holds.
				if (skipStart == 0.0 && skipEnd == 0.0)
				{
					return 0.0;
				}
				return double.NaN;
			}
			return double.NaN;
		}

		[RegisterMapping("FC.SkipBand")]
		[MappingParameterDependency("SkipFreq1Start", ItemProperty._Value)]
		[MappingParameterDependency("SkipFreq1End", ItemProperty._Value)]
		[MappingHelperMethodDependency("GetFCType")]
		public double MapRegister_FC_SkipBand()
		{
			if (this.GetFCType() == FCType._FCT_DORREVIA)
			{
				double skipStart = base.Parameter.Get("SkipFreq1Start");
				double skipEnd = base.Parameter.Get("SkipFreq1End");
				if (skipStart > 0.0 && skipEnd > 0.0 && skipEnd > skipStart)
				{
					// 200·(end−start)/(end+start) equals the range width as a percentage of its
					// midpoint. For example, 20 and 30 give 200·10/50 = 40. Math.Round with no
					// digits argument rounds to a whole number, with .5 going to the even
					// neighbour.
					return Math.Round(200.0 * ((skipEnd - skipStart) / (skipEnd + skipStart)));
				}
				if (skipStart == 0.0 && skipEnd == 0.0)
				{
					return 0.0;
				}
				return double.NaN;
			}
			return double.NaN;
		}

		[RegisterMapping("FC.MaxSwFreq")]
		[MappingHelperMethodDependency("GetFCType")]
		[MappingParameterDependency("MaxSwFreq", ItemProperty._Value)]
		public double MapRegister_FC_MaxSwFreq()
		{
			if (this.GetFCType() == FCType._FCT_DORREVIA)
			{
				// The value is returned as read, with no rounding or range check.
				return base.Parameter.Get("MaxSwFreq");
			}
			return double.NaN;
		}

		[MappingHelperMethodDependency("GetFCType")]
		[MappingParameterDependency("MinFreq", ItemProperty._Value)]
		[RegisterMapping("LSFC.MinRefClamp")]
		public double MapRegister_LSFC_MinRefClamp()
		{
			// Every LSFC method scales a frequency with the same linear formula, 30.2419…·f −
			// 31.0484….
			if (this.GetFCType() == FCType._FCT_BRATALOR)
			{
				// For example, MinFreq 10 gives 302.42 − 31.05 = 271.37, rounded to 271.4. MinFreq
				// 0 gives −31.0, since nothing clamps the result.
				return Math.Round(30.241935483870968 * base.Parameter.Get("MinFreq") + -31.04838709677415, 1);
			}
			return double.NaN;
		}

		[RegisterMapping("LSFC.MaxRefClamp")]
		[MappingParameterDependency("MaxFreq", ItemProperty._Value)]
		[MappingHelperMethodDependency("GetFCType")]
		public double MapRegister_LSFC_MaxRefClamp()
		{
			if (this.GetFCType() == FCType._FCT_BRATALOR)
			{
				// For example, MaxFreq 50 gives 1512.10 − 31.05 = 1481.05, which rounds to 1481.0.
				return Math.Round(30.241935483870968 * base.Parameter.Get("MaxFreq") + -31.04838709677415, 1);
			}
			return double.NaN;
		}

		[MappingHelperMethodDependency("GetFCType")]
		[RegisterMapping("LSFC.SkipSpeed1")]
		[MappingParameterDependency("SkipFreq1Start", ItemProperty._Value)]
		[MappingParameterDependency("SkipFreq1End", ItemProperty._Value)]
		public double MapRegister_LSFC_SkipSpeed1()
		{
			if (this.GetFCType() == FCType._FCT_BRATALOR)
			{
				double skipStart = base.Parameter.Get("SkipFreq1Start");
				double skipEnd = base.Parameter.Get("SkipFreq1End");
				if ((skipStart > 0.0 && skipEnd > 0.0 && skipEnd > skipStart) || (skipStart == 0.0 && skipEnd == 0.0))
				{
					// Among the accepted cases, a positive start means a valid range. Otherwise
					// both ends are zero, and 0 is returned directly because scaling 0 would give
					// −31. For example, 20 and 30 give a midpoint of 25, then 756.05 − 31.05 =
					// 725.0.
					if (skipStart > 0.0)
					{
						return Math.Round(30.241935483870968 * ((skipStart + skipEnd) / 2.0) + -31.04838709677415);
					}
					return 0.0;
				}
				return double.NaN;
			}
			return double.NaN;
		}

		[MappingHelperMethodDependency("GetFCType")]
		[MappingParameterDependency("SkipFreq1End", ItemProperty._Value)]
		[RegisterMapping("LSFC.SkipBand1")]
		[MappingParameterDependency("SkipFreq1Start", ItemProperty._Value)]
		public double MapRegister_LSFC_SkipBand1()
		{
			if (this.GetFCType() == FCType._FCT_BRATALOR)
			{
				double skipStart = base.Parameter.Get("SkipFreq1Start");
				double skipEnd = base.Parameter.Get("SkipFreq1End");
				if ((skipStart > 0.0 && skipEnd > 0.0 && skipEnd > skipStart) || (skipStart == 0.0 && skipEnd == 0.0))
				{
					if (skipStart > 0.0)
					{
						// The offset cancels, leaving 30.2419…·(end−start)/2, half the scaled
						// width. For example, 20 and 30 give 151.2, rounded to 151.
						return Math.Round((30.241935483870968 * skipEnd + -31.04838709677415 - (30.241935483870968 * skipStart + -31.04838709677415)) / 2.0);
					}
					return 0.0;
				}
				return double.NaN;
			}
			return double.NaN;
		}

		[RegisterMapping("LSFC.SkipSpeed2")]
		[MappingParameterDependency("SkipFreq2End", ItemProperty._Value)]
		[MappingHelperMethodDependency("GetFCType")]
		[MappingParameterDependency("SkipFreq2Start", ItemProperty._Value)]
		public double MapRegister_LSFC_SkipSpeed2()
		{
			if (this.GetFCType() == FCType._FCT_BRATALOR)
			{
				// Unlike Dorrevia, the second range uses its own start and end, with the same rules
				// as range 1.
				double skipStart = base.Parameter.Get("SkipFreq2Start");
				double skipEnd = base.Parameter.Get("SkipFreq2End");
				if ((skipStart > 0.0 && skipEnd > 0.0 && skipEnd > skipStart) || (skipStart == 0.0 && skipEnd == 0.0))
				{
					if (skipStart > 0.0)
					{
						// This applies the midpoint scaling of LSFC.SkipSpeed1 to the second
						// range.
						return Math.Round(30.241935483870968 * ((skipStart + skipEnd) / 2.0) + -31.04838709677415);
					}
					return 0.0;
				}
				return double.NaN;
			}
			return double.NaN;
		}

		[MappingHelperMethodDependency("GetFCType")]
		[RegisterMapping("LSFC.SkipBand2")]
		[MappingParameterDependency("SkipFreq2End", ItemProperty._Value)]
		[MappingParameterDependency("SkipFreq2Start", ItemProperty._Value)]
		public double MapRegister_LSFC_SkipBand2()
		{
			if (this.GetFCType() == FCType._FCT_BRATALOR)
			{
				double skipStart = base.Parameter.Get("SkipFreq2Start");
				double skipEnd = base.Parameter.Get("SkipFreq2End");
				if ((skipStart > 0.0 && skipEnd > 0.0 && skipEnd > skipStart) || (skipStart == 0.0 && skipEnd == 0.0))
				{
					if (skipStart > 0.0)
					{
						// This is the half-width formula of LSFC.SkipBand1 on the second range, so
						// the offset again cancels.
						return Math.Round((30.241935483870968 * skipEnd + -31.04838709677415 - (30.241935483870968 * skipStart + -31.04838709677415)) / 2.0);
					}
					return 0.0;
				}
				return double.NaN;
			}
			return double.NaN;
		}
	}
}
