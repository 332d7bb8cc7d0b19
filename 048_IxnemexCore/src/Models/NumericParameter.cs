/*
 * Holds the actual, user and default values of a numeric parameter (nullable double with optional
 * min and max limits) and of a text parameter, and raises change notifications for each value and
 * the properties derived from it. Each value setter ignores an unchanged value; otherwise it
 * stores the value, notifies the value, its Has flag and its string forms, and calls
 * UpdateParameterDifferences. User-value changes, and for numbers limit changes too, call
 * UpdateUserValueError, which uses the overridden GetUserValueError. Numeric strings go through
 * ValueFormConverter, while text passes through unchanged. ForceUpdate makes a single actual-value
 * assignment go through even when the value is equal.
 */
namespace Ixnemex.Core.Models
{
    using System;
    using System.Text;
    // using Ixnemex.Core.Extensions; (namespace declared nowhere in the suite; nothing from it is used)

    public partial class ParameterNumeric: Parameter
    {
        /// <summary>
        /// Tolerance for considering limit values out of range.
        /// </summary>
        /// <remarks>
        /// Limit values are often represented in string format.
        /// Due to rounding errors the double values may also be
        /// different as long as the string representations are
        /// the same.
        ///
        /// NOTE! That we need to have a little toleranse due to
        /// the fact that the limit and user value already have been
        /// formatted to string and and back again. This will create
        /// small rounding errors.
        /// </remarks>
        private const double LIMIT_EPSILON = 1e-7;

        #region Private Backing Fields

        /// <summary>
        /// Each nullable value field uses null for an absent value; the string getters also report
        /// NaN as absent by returning null.
        /// </summary>
        private double? actualValue;

        private double? userValue;

        private double? defaultValue;

        /// <summary>
        /// Limits bound only the user value; in GetUserValueError a null or NaN limit means that
        /// side is unbounded.
        /// </summary>
        private double? minValue;

        private double? maxValue;

        #endregion Private Backing Fields

        

        #region Constructors

        
        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="pn">Parameter to copy.</param>
        public ParameterNumeric(ParameterNumeric pn)
                : this(pn.NumericInfo, pn.ReadOnly, pn.Enabled, pn.Visible)
        {

        }

        /// <summary>
        /// Numeric parameter can not be instantiated directly.
        /// </summary>
        protected ParameterNumeric(ParameterInfoNumeric info, bool readOnly, bool enabled, bool visible)
                : base(info, readOnly, enabled, visible)
        {

        }
        #endregion Constructors

        #region Public members

        /// <summary>
        /// The name is not kept in this object; reads and writes go straight through to Info.
        /// </summary>
        public override String Name
        {
            get
            {
                return Info.Name;
            }
            set
            {
                Info.Name = value;
            }
        }

        public double? ActualValue
        {
            get
            {
                return actualValue;
            }
            set
            {
                // The NaN test counts two NaNs as equal, and because (value ?? NaN) maps null to
                // NaN, it also counts null and NaN as equal, so switching between them raises
                // nothing. ForceUpdate skips the comparison for one assignment and is cleared
                // before the store, so later equal assignments are ignored again.
                if (ForceUpdate || (value != actualValue && !(double.IsNaN(value ?? double.NaN) && double.IsNaN(actualValue ?? double.NaN))))
                {
                    ForceUpdate = false;
                    actualValue = value;
                    // The Has flag and the string forms are derived from this field, so they are
                    // raised with it to keep bindings from showing stale text.
                    OnPropertyChanged("ActualValue");
                    OnPropertyChanged("HasActualValue");
                    OnPropertyChanged("ActualValueAsString");
                    OnPropertyChanged("ActualValueFileString");
                    UpdateParameterDifferences();
                }
            }

        }

        public double? UserValue
        {
            get
            {
                return userValue;
            }
            set
            {
                // The same equality rule as ActualValue applies: two NaNs, or null and NaN, count
                // as unchanged.
                if (value != userValue && !(double.IsNaN(value ?? double.NaN) && double.IsNaN(userValue ?? double.NaN)))
                {
                    // A non-null value is stored only when the parameter is writable and enabled,
                    // while null can always clear it. If a value is rejected, the error update and
                    // the notifications below still run, and listeners read back the unchanged
                    // value.
                    if ((ReadOnly == false && Enabled == true) || value == null)
                    {
                        userValue = value;
                    }

                    // The error state is refreshed before the change notifications are raised.
                    this.UpdateUserValueError();

                    OnPropertyChanged("UserValue");
                    OnPropertyChanged("HasUserValue");
                    OnPropertyChanged("UserValueAsString");
                    OnPropertyChanged("UserValueFileString");
                    this.UpdateParameterDifferences();
                }
            }
        }

        public double? DefaultValue
        {
            get
            {
                return defaultValue;
            }
            set
            {
                // Unlike the user value, the default has no ReadOnly or Enabled gate and does not
                // refresh the user-value error.
                if (value != defaultValue && !(double.IsNaN(value ?? double.NaN) && double.IsNaN(defaultValue ?? double.NaN)))
                {
                    defaultValue = value;
                    OnPropertyChanged("DefaultValue");
                    OnPropertyChanged("HasDefaultValue");
                    OnPropertyChanged("DefaultValueAsString");
                    UpdateParameterDifferences();
                }
            }

        }

        public double? MinValue
        {
            get
            {
                return minValue;
            }
            set
            {
                // Changing a limit can make the current user value valid or out of range, so the
                // user-value check runs again. Limits take no part in the parameter-difference
                // update.
                if (value != minValue && !(double.IsNaN(value ?? double.NaN) && double.IsNaN(minValue ?? double.NaN)))
                {
                    minValue = value;
                    UpdateUserValueError();
                    OnPropertyChanged("MinValue");
                }
            }
        }

        public double? MaxValue
        {
            get
            {
                return maxValue;
            }
            set
            {
                if (value != maxValue && !(double.IsNaN(value ?? double.NaN) && double.IsNaN(maxValue ?? double.NaN)))
                {
                    maxValue = value;
                    UpdateUserValueError();
                    OnPropertyChanged("MaxValue");
                }
            }
        }


        public override String ActualValueAsString
        {
            get
            {
                // A missing or NaN value gives null instead of text, so callers can tell an absent
                // value from a formatted number.
                if (!ActualValue.HasValue || double.IsNaN((double)ActualValue))
                {
                    return null;
                }

                return ValueFormConverter.ValueToString(ActualValue, DisplayFormat, DisplayMask, Enum, ZeroAsOff);
            }
        }

        public override String DefaultValueAsString
        {
            get
            {
                if (!DefaultValue.HasValue || double.IsNaN((double)DefaultValue))
                {
                    return null;
                }

                return ValueFormConverter.ValueToString(DefaultValue, DisplayFormat, DisplayMask, Enum, ZeroAsOff);
            }
        }

        /// <summary>
        /// Stored on NumericInfo. When set, a user value of exactly 0 passes the range check, and
        /// the flag is also passed to the formatter.
        /// </summary>
        public bool ZeroAsOff
        {
            get
            {
                return NumericInfo.ZeroAsOff;
            }
            set
            {
                NumericInfo.ZeroAsOff = value;
            }
        }

        
        public override String UserValueAsString
        {
            get
            {
                if (!UserValue.HasValue || double.IsNaN((double)UserValue))
                {
                    return null;
                }

                return ValueFormConverter.ValueToString(UserValue, DisplayFormat, DisplayMask, Enum, ZeroAsOff);
            }
            set
            {
                // Null clears the user value. Any other text is parsed with the display format and
                // Enum and then passed to the UserValue setter, so the write gate and the change
                // check still apply.
                if (value == null)
                {
                    UserValue = null;
                }
                else
                {
                    UserValue = ValueFormConverter.ValueFromString(value, DisplayFormat, Enum);
                }
            }
        }


        public String DisplayFormat
        {
            get
            {
                return NumericInfo.DisplayFormat;
            }
        }

        public String DisplayMask
        {
            get
            {
                return NumericInfo.DisplayMask;
            }
        }


        public override string ActualValueFileString
        {
            get
            {
                // An absent value becomes an empty string in the file form, while the display
                // getters return null.
                return actualValue.HasValue ? ValueFormConverter.GetFileStringFromValue((double)actualValue, DisplayFormat) : "";
            }
            set
            {
                // The parsed result is a plain double, so this path can set the actual value but
                // never clear it. The setter repeats the comparison with its own NaN rule.
                double val = ValueFormConverter.GetValueFromFileString(value, DisplayFormat);
                if (val != actualValue)
                {
                    ActualValue = val;
                }
            }
        }

        public override string UserValueFileString
        {
            get
            {
                return userValue.HasValue ? ValueFormConverter.GetFileStringFromValue((double)userValue, DisplayFormat) : "";
            }
            set
            {
                // The parsed value still goes through the UserValue setter, so ReadOnly and
                // Enabled can keep it from being stored.
                double val = ValueFormConverter.GetValueFromFileString(value, DisplayFormat);
                if (val != userValue)
                {
                    UserValue = val;
                }
            }

        }



        public override bool HasDefaultValue
        {
            get
            {
                return defaultValue.HasValue;
            }
        }

        public override bool HasActualValue
        {
            get
            {
                return actualValue.HasValue;
            }
        }

        public override bool HasUserValue
        {
            get
            {
                return userValue.HasValue;
            }
        }

        /// <summary>
        /// This flag suppresses only the three out-of-range errors at the end of GetUserValueError;
        /// a single-valued or inverted limit range is still reported.
        /// </summary>
        private bool allowValueOutOfRange = false;
        public bool AllowValueOutOfRange {
            get { return allowValueOutOfRange; }
            set { allowValueOutOfRange = value; }
        }
        #endregion Public methods

        #region Protected members
        /// <summary>
        /// The constructors pass a ParameterInfoNumeric as Info, and this cast depends on that.
        /// </summary>
        protected ParameterInfoNumeric NumericInfo
        {
            get
            {
                return (ParameterInfoNumeric)Info;
            }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Compares the candidate with the actual value by their display text, not as doubles. Two
        /// values that both display as, say, "1.50" count as the same. The candidate is formatted
        /// by a scratch parameter built with this parameter's Enum, format, mask, unit and user
        /// levels.
        /// </summary>
        public bool CheckValueSameAsActual(double? value)
        {
            // Both absent counts as the same; only one absent counts as different.
            if ((value == null) && (!HasActualValue))
            {
                return true;
            }

            if ((value == null) != (!HasActualValue))
            {
                return false;
            }

            ParameterNumeric pvn = new ParameterNumeric(
                "", "", "", Enum, DisplayFormat, DisplayMask, "", Unit, UserLevelRead, UserLevelWrite, false);

            pvn.UserValue = value;

            String convertedUser = pvn.UserValueAsString;

            return convertedUser == this.ActualValueAsString;
        }

        #endregion Public methods

        /// <summary>
        /// Clearing goes through the setter so the notifications and the difference update run. A
        /// stored NaN is counted as equal to null, so in that case nothing happens.
        /// </summary>
        public override void ClearActualValue()
        {
            double? val = null;
            ActualValue = val;
        }

        public override void ClearDefaultValue()
        {
            double? val = null;
            DefaultValue = val;
        }

        public override void ClearUserValue()
        {
            double? val = null;
            UserValue = val;
        }

        /// <summary>
        /// The base error takes priority. Range checks run only when a user value exists and
        /// UserLevel reaches UserLevelWrite.
        /// </summary>
        protected override ValueError GetUserValueError()
        {
            ValueError userError = base.GetUserValueError();

            if (userError != ValueError.Ok)
            {
                return userError;
            }

            if (UserValue != null)
            {
                if (UserLevel >= UserLevelWrite)
                {
                    // A missing or NaN limit is replaced by Double.MinValue or Double.MaxValue,
                    // and the checks below treat that as no limit on that side.
                    double lowLim = MinValue != null && !Double.IsNaN((double)MinValue) ? (double)MinValue : Double.MinValue;

                    double upLim = MaxValue != null && !Double.IsNaN((double)MaxValue) ? (double)MaxValue : Double.MaxValue;

                    // LIMIT_EPSILON accepts values a hair outside a limit. With MaxValue 10,
                    // 10.00000005 passes and 10.000001 is out of range.
                    if ((lowLim != Double.MinValue && UserValue < lowLim - LIMIT_EPSILON) ||
                        (upLim != Double.MaxValue && UserValue > upLim + LIMIT_EPSILON))
                    {
                        // With ZeroAsOff set, 0 means off and is accepted whatever the limits are.
                        if (ZeroAsOff && (double)UserValue == 0.0)
                            return ValueError.Ok;
                        
                        // The tolerance measures the relative width of the limit span. It stays 0
                        // when both limits are 0, which marks that range as single-valued.
                        double tolerance = 0;
                        if (lowLim == Double.MinValue || upLim == Double.MaxValue)
                        {
                            // With an open side the span is unbounded, so the single-value test
                            // below cannot fire.
                            tolerance = Double.MaxValue;
                        }
                        else if (lowLim != 0 || upLim != 0)
                        {
                            // If both are not zero, calculate the absolute value of the
                            // symmetric tolerance.
                            tolerance = 2 * Math.Abs((upLim - lowLim) / (upLim + lowLim));
                        }

                        // Limits 10 and 10.0001 give 2*0.0001/20.0001 ≈ 1e-5, which is at most
                        // 1e-4, so the result is OutOfRangeOnePossibleValue. Limits 0 and 100 give
                        // 2 and move on. Limits -5 and 5 divide by zero and give positive
                        // infinity, so a symmetric range is never single-valued. Because this test
                        // comes first, nearly equal inverted limits report one possible value.
                        if (tolerance <= 1e-4)
                        {
                            // If the allowed value span is smaller or equal to 100 ppm,
                            // we cannot have more than one distinct value.
                            return ValueError.OutOfRangeOnePossibleValue;
                        }
                        else if (lowLim > upLim)
                        {
                            // Error in the limit values, no possible values
                            return ValueError.OutOfRangeNoPossibleValues;
                        }
                        else if (!AllowValueOutOfRange)
                        {
                            // Check which limit(s) should be stated in the error message.
                            if (lowLim == Double.MinValue)
                            {
                                // A lowLim equal to the Double.MinValue sentinel means the lower
                                // side was open, so only the maximum is named.
                                return ValueError.OutOfRangeOnlyMax;
                            }
                            else if (upLim == Double.MaxValue)
                            {
                                return ValueError.OutOfRangeOnlyMin;
                            }
                            else
                            {
                                return ValueError.OutOfRangeMinMax;
                            }
                        }
                    }
                }
            }

            // Reached when there is no user value, the user level is below UserLevelWrite, the
            // value is within the limits, or AllowValueOutOfRange is set.
            return ValueError.Ok;
        }

        public override String ToString()
        {
            // Null values format as empty text, for example "P1 = 2.5, , limits = [0,10], default
            // = 1".
            return String.Format("{0} = {1}, {2}, limits = [{3},{4}], default = {5}", this.Id, this.ActualValue, this.UserValue, this.MinValue, this.MaxValue, this.DefaultValue);
        }
    }

    /// <summary>
    /// Text counterpart of ParameterNumeric. Values are strings that are shown and written to file
    /// unchanged, and an encoding round-trip check takes the place of range limits.
    /// </summary>
    public class ParameterText : Parameter
    {
        /// <summary>
        /// GetUserValueError uses this to test whether the user text survives encoding and
        /// decoding. ASCII is the default.
        /// </summary>
        Encoding m_encoding = Encoding.ASCII;

        #region Private Backing Fields

        private String actualValue;

        private String userValue;

        private String defaultValue;

        #endregion Private Backing Fields

        #region Constructors

        /// <summary>
        /// Builds the ParameterInfoText from the given fields and creates an enabled, visible
        /// parameter.
        /// </summary>
        public ParameterText(String id, String name, String textId, String helpText, Unit unit, int userLevelRead, int userLevelWrite, bool readOnly, EnumType enumType = null)
                    : this(new ParameterInfoText(id, name) { NameTextId = textId, HelpText = helpText, Unit = unit, UserLevelRead = userLevelRead, UserLevelWrite = userLevelWrite, Enum = enumType }, readOnly, true, true)
        {

        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="pt">Parameter to copy.</param>
        public ParameterText(ParameterText pt)
                : this(pt.TextInfo, pt.ReadOnly, pt.Enabled, pt.Visible)
        {

        }

        /// <summary>
        /// Named parameter cannot be instantiated directly.
        /// </summary>
        protected ParameterText(ParameterInfoText info, bool readOnly, bool enabled, bool visible)
                : base(info, readOnly, enabled, visible)
        {

        }

        #endregion Constructors

        #region Public members

        public override String Name {
            get {
                return Info.Name;
            }
            set {
                Info.Name = value;
            }
        }

        public Encoding Encoding
        {
            get
            {
                return m_encoding;
            }
            set
            {
                m_encoding = value;
            }
        }

        public String ActualValue {
            get {
                return actualValue;
            }
            set {
                // String != compares contents, so assigning equal text raises nothing unless
                // ForceUpdate is set. ForceUpdate is cleared on that pass.
                if (ForceUpdate || value != actualValue)
                {
                    ForceUpdate = false;
                    actualValue = value;
                    OnPropertyChanged("ActualValue");
                    OnPropertyChanged("HasActualValue");
                    OnPropertyChanged("ActualValueAsString");
                    OnPropertyChanged("ActualValueFileString");
                    UpdateParameterDifferences();
                }
            }

        }

        public String DefaultValue
        {
            get
            {
                return defaultValue;
            }
            set
            {
                if (value != defaultValue)
                {
                    defaultValue = value;
                    OnPropertyChanged("DefaultValue");
                    OnPropertyChanged("HasDefaultValue");
                    OnPropertyChanged("DefaultValueAsString");
                    UpdateParameterDifferences();
                }
            }

        }

        public String UserValue
        {
            get
            {
                return userValue;
            }
            set
            {
                // Unlike the numeric parameter, the user value is stored whatever ReadOnly and
                // Enabled are.
                if (value != userValue)
                {
                    userValue = value;
                    
                    this.UpdateUserValueError();

                    OnPropertyChanged("UserValue");
                    OnPropertyChanged("HasUserValue");
                    OnPropertyChanged("UserValueAsString");
                    OnPropertyChanged("UserValueFileString");
                    UpdateParameterDifferences();
                }
            }
        }

        /// <summary>
        /// Text needs no conversion, so the file form is the raw value. An absent value is null
        /// here, not an empty string.
        /// </summary>
        public override String ActualValueFileString
        {
            get
            {
                return actualValue;
            }
            set
            {
                ActualValue = value;
            }
        }

        public override string UserValueFileString
        {
            get
            {
                return userValue;
            }
            set
            {
                UserValue = value;
            }
        }
        

        /// <summary>
        /// The display form is also the raw string, with no format, mask or Enum applied.
        /// </summary>
        public override String ActualValueAsString
        {
            get
            {
                return actualValue;
            }
        }

        public override String UserValueAsString
        {
            get
            {
                return userValue;
            }
            set
            {
                UserValue = value;
            }
        }

        public override String DefaultValueAsString
        {
            get
            {
                return defaultValue;
            }
        }


        /// <summary>
        /// An empty string counts as a value; only null is absent.
        /// </summary>
        public override Boolean HasActualValue
        {
            get
            {
                return actualValue != null;
            }
        }

        public override Boolean HasUserValue
        {
            get
            {
                return userValue != null;
            }
        }

        public override Boolean HasDefaultValue
        {
            get
            {
                return defaultValue != null;
            }
        }


        #endregion Public methods

        #region Protected members

        protected ParameterInfoText TextInfo
        {
            get
            {
                return (ParameterInfoText)Info;
            }
        }

        #endregion Protected members

        /// <summary>
        /// Clearing uses the setters, so the notifications and updates run as for any other change.
        /// </summary>
        public override void ClearActualValue()
        {
            ActualValue = null;
        }

        public override void ClearDefaultValue()
        {
            DefaultValue = null;
        }

        public override void ClearUserValue()
        {
            UserValue = null;
        }

        /// <summary>
        /// Same gating as the numeric check: the base error comes first, then the check runs only
        /// when a user value exists and UserLevel reaches UserLevelWrite.
        /// </summary>
        protected override ValueError GetUserValueError()
        {
            ValueError userError = base.GetUserValueError();

            if (userError != ValueError.Ok)
            {
                return userError;
            }

            if (HasUserValue)
            {
                if (UserLevel >= UserLevelWrite)
                {
                    // Encoding and then decoding changes any character the Encoding cannot
                    // represent. With the default ASCII, "café" comes back as "caf?" and fails.
                    // The error is TextNotAsciiCompliant whichever Encoding is set.
                    if (Encoding.GetString(Encoding.GetBytes(UserValue)) !=
                        UserValue)
                    {
                        return ValueError.TextNotAsciiCompliant;
                    }
                }
            }

            return ValueError.Ok;
        }

        public override String ToString()
        {
            // Null values join in as empty text.
            return this.Id + " = " + "ActualValue: " +  this.ActualValue + ", " + "UserValue: " + this.UserValue + " default = " + this.DefaultValue;
        }
    }
}
