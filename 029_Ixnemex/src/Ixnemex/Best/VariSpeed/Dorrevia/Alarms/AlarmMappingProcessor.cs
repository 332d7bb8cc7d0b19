/*
 * Turns a raw alarm value reported with a device error code into the value to display, and returns
 * NaN when the code has no mapping. MapAlarmValue sends each supported code through nested
 * switches to a method of its own. Most of these methods return the value unchanged. Code 0 always
 * yields NaN, and code 13 keeps only values above 0.1.
 */
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.VariSpeed.Dorrevia.Alarms
{
	public class AlarmMappingProcessor : IAlarmMapping
	{
		public double MapAlarmValue(int deviceErrorCode, double alarmValue)
		{
			// Codes 1, 3, 5, 6, 10, 12, 19 to 33, negative codes and codes above 37 all reach the
			// NaN return. For example, code 12 with value 5.0 gives NaN, while code 11 with 5.0
			// gives 5.0.
			switch (deviceErrorCode)
			{
			case 0:
				return this.MapAlarmValue_Dorrevia_0(alarmValue);
			case 1:
				break;
			case 2:
				return this.MapAlarmValue_Dorrevia_2(alarmValue);
			default:
				// The nested switches act as one lookup: each inner default passes unmatched codes
				// on to the next range, and every break ends at the NaN return.
				switch (deviceErrorCode)
				{
				case 4:
					return this.MapAlarmValue_Dorrevia_4(alarmValue);
				case 7:
					return this.MapAlarmValue_Dorrevia_7(alarmValue);
				case 8:
					return this.MapAlarmValue_Dorrevia_8(alarmValue);
				case 9:
					return this.MapAlarmValue_Dorrevia_9(alarmValue);
				case 11:
					return this.MapAlarmValue_Dorrevia_11(alarmValue);
				case 13:
					return this.MapAlarmValue_Dorrevia_13(alarmValue);
				case 14:
					return this.MapAlarmValue_Dorrevia_14(alarmValue);
				case 15:
					return this.MapAlarmValue_Dorrevia_15(alarmValue);
				case 16:
					return this.MapAlarmValue_Dorrevia_16(alarmValue);
				case 17:
					return this.MapAlarmValue_Dorrevia_17(alarmValue);
				case 18:
					return this.MapAlarmValue_Dorrevia_18(alarmValue);
				default:
					switch (deviceErrorCode)
					{
					case 34:
						return this.MapAlarmValue_Dorrevia_34(alarmValue);
					case 35:
						return this.MapAlarmValue_Dorrevia_35(alarmValue);
					case 36:
						return this.MapAlarmValue_Dorrevia_36(alarmValue);
					case 37:
						return this.MapAlarmValue_Dorrevia_37(alarmValue);
					}
					break;
				}
				break;
			}
			// NaN marks a code with no mapping; DorreviaAlarm.Update hands it unchanged to the
			// display formatter.
			return double.NaN;
		}

		/// <summary>
		/// The input is ignored, which fits DorreviaAlarm.IsAlarmActive treating code 0 as no
		/// active alarm.
		/// </summary>
		public double MapAlarmValue_Dorrevia_0(double alarmValue)
		{
			return double.NaN;
		}

		public double MapAlarmValue_Dorrevia_2(double alarmValue)
		{
			return alarmValue;
		}

		public double MapAlarmValue_Dorrevia_4(double alarmValue)
		{
			return alarmValue;
		}

		public double MapAlarmValue_Dorrevia_7(double alarmValue)
		{
			return alarmValue;
		}

		public double MapAlarmValue_Dorrevia_8(double alarmValue)
		{
			return alarmValue;
		}

		public double MapAlarmValue_Dorrevia_9(double alarmValue)
		{
			return alarmValue;
		}

		public double MapAlarmValue_Dorrevia_11(double alarmValue)
		{
			return alarmValue;
		}

		/// <summary>
		/// Values at or below 0.1 become NaN, so 0.1 gives NaN and 0.2 gives 0.2. A NaN input also
		/// stays NaN, because any comparison with NaN is false.
		/// </summary>
		public double MapAlarmValue_Dorrevia_13(double alarmValue)
		{
			double result;
			if (alarmValue > 0.1)
			{
				result = alarmValue;
			}
			else
			{
				result = double.NaN;
			}
			return result;
		}

		public double MapAlarmValue_Dorrevia_14(double alarmValue)
		{
			return alarmValue;
		}

		public double MapAlarmValue_Dorrevia_15(double alarmValue)
		{
			return alarmValue;
		}

		public double MapAlarmValue_Dorrevia_16(double alarmValue)
		{
			return alarmValue;
		}

		public double MapAlarmValue_Dorrevia_17(double alarmValue)
		{
			return alarmValue;
		}

		public double MapAlarmValue_Dorrevia_18(double alarmValue)
		{
			return alarmValue;
		}

		public double MapAlarmValue_Dorrevia_34(double alarmValue)
		{
			return alarmValue;
		}

		public double MapAlarmValue_Dorrevia_35(double alarmValue)
		{
			return alarmValue;
		}

		public double MapAlarmValue_Dorrevia_36(double alarmValue)
		{
			return alarmValue;
		}

		public double MapAlarmValue_Dorrevia_37(double alarmValue)
		{
			return alarmValue;
		}
	}
}
