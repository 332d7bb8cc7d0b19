/*
 * Holds a firmware version of two required and two optional integer parts, parses it from a dotted
 * string and formats it back. Ordering goes Major, Minor, BuildNumber, then BuildType. Equals, the
 * equality operators and the relational operators all come down to CompareTo, so they agree. A
 * null reference sorts below any instance.
 */
using System;
using Ixnemex.Common.Extensions;

namespace Ixnemex.Core.Models
{
	public class FirmwareVersion : IComparable, IComparable<FirmwareVersion>
	{
		public FirmwareVersion(FirmwareVersion other)
		{
			Major = other.Major;
			Minor = other.Minor;
			BuildNumber = other.BuildNumber;
			BuildType = other.BuildType;
		}

		public FirmwareVersion(int major, int minor, int? buildNumber = null, int? buildType = null)
		{
			Major = major;
			Minor = minor;
			BuildNumber = buildNumber;
			BuildType = buildType;
		}

		/// <summary>
		/// Splits on '.', ignoring parts past the fourth, so "3.10.7" gives Major 3, Minor 10,
		/// BuildNumber 7 and no BuildType. Any failure, such as a null string, fewer than two
		/// parts, an empty or non-numeric part or an int overflow, is rethrown as
		/// ArgumentException.
		/// </summary>
		public FirmwareVersion(string versionString)
		{
			string[] versionElems;
			int? dummy = null;

			try
			{
				versionElems = versionString.Split('.');

				Major = Convert.ToInt32(versionElems[0]);
				Minor = Convert.ToInt32(versionElems[1]);
				BuildNumber = versionElems.Length >= 3 ? Convert.ToInt32(versionElems[2]) : dummy;
				BuildType = versionElems.Length >= 4 ? Convert.ToInt32(versionElems[3]) : dummy;
			}
			catch (Exception)
			{
				throw new ArgumentException($"Firmware version string '{versionString ?? "null"}' does not conform to the expected format #.#[.#][.#]", nameof(versionString));
			}
		}

		/// <summary>
		/// Omits each missing optional part, so a version with only BuildType set formats with
		/// three parts.
		/// </summary>
		public override string ToString()
		{
			if (BuildType != null)
			{
				if (BuildNumber != null)
				{
					return $"{Major}.{Minor}.{BuildNumber.Value}.{BuildType.Value}";
				}

				return $"{Major}.{Minor}.{BuildType.Value}";
			}

			if (BuildNumber != null)
			{
				return $"{Major}.{Minor}.{BuildNumber.Value}";
			}

			return $"{Major}.{Minor}";
		}

		public int CompareTo(object obj)
		{
			if (obj == null)
			{
				return 1;
			}

			var fv = obj as FirmwareVersion;

			if (fv == null)
			{
				throw new ArgumentException("Object is not a FirmwareVersion", nameof(obj));
			}

			return CompareTo(fv);
		}

		public int CompareTo(FirmwareVersion other)
		{
			if ((object)other == null)
			{
				return 1;
			}

			if (Major != other.Major)
			{
				return Major.CompareTo(other.Major);
			}

			if (Minor != other.Minor)
			{
				return Minor.CompareTo(other.Minor);
			}

			// In each optional part a present value sorts above an absent one, so 1.2 is below
			// 1.2.0; two absent parts tie and comparison moves on.
			if (BuildNumber.HasValue)
			{
				if (other.BuildNumber.HasValue)
				{
					if (BuildNumber.Value != other.BuildNumber.Value)
					{
						return BuildNumber.Value.CompareTo(other.BuildNumber.Value);
					}
				}
				else
				{
					return 1;
				}
			}
			else if (other.BuildNumber.HasValue)
			{
				return -1;
			}

			if (BuildType.HasValue)
			{
				if (other.BuildType.HasValue)
				{
					if (BuildType.Value != other.BuildType.Value)
					{
						return BuildType.Value.CompareTo(other.BuildType.Value);
					}
				}
				else
				{
					return 1;
				}
			}
			else if (other.BuildType.HasValue)
			{
				return -1;
			}

			return 0;
		}

		/// <summary>
		/// Handles a null left side, which CompareTo cannot: two nulls are equal and a lone null
		/// left is smaller.
		/// </summary>
		public static int Compare(FirmwareVersion left, FirmwareVersion right)
		{
			if ((object)left == (object)right)
			{
				return 0;
			}

			if ((object)left == null)
			{
				return -1;
			}

			return left.CompareTo(right);
		}

		public override bool Equals(object obj)
		{
			var fv = obj as FirmwareVersion;

			if ((object)fv == null)
			{
				return false;
			}

			return CompareTo(fv) == 0;
		}

		/// <summary>
		/// Versions that Equals treats as equal have the same parts, so they format and hash alike.
		/// </summary>
		public override int GetHashCode()
		{
			return ToString().GetHashCode();
		}

		public static bool operator ==(FirmwareVersion left, FirmwareVersion right)
		{
			if ((object)left == null)
			{
				return ((object)right == null);
			}

			return left.Equals(right);
		}

		public static bool operator !=(FirmwareVersion left, FirmwareVersion right) => !(left == right);

		public static bool operator <(FirmwareVersion left, FirmwareVersion right) => Compare(left, right) < 0;

		/// <summary>
		/// A null left is at most anything, matching Compare's rule that null sorts lowest.
		/// </summary>
		public static bool operator <=(FirmwareVersion left, FirmwareVersion right)
		{
			if ((object)left != null)
			{
				return left.CompareTo(right) <= 0;
			}

			return true;
		}

		public static bool operator >(FirmwareVersion left, FirmwareVersion right) => Compare(left, right) > 0;

		public static bool operator >=(FirmwareVersion left, FirmwareVersion right)
		{
			if ((object)left != null)
			{
				return left.CompareTo(right) >= 0;
			}

			return (object)right == null;
		}

		public int Major;
		public int Minor;
		public int? BuildNumber;
		public int? BuildType;
	}
}
