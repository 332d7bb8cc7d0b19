using GalaSoft.MvvmLight;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Media;
using Ixnemex.Best.Zalmefen.LHV5E7E.Common;

namespace Ixnemex.Best.Zalmefen.LHV5E7E.WeekProgram
{
    /// <summary>
    /// Provides a view model for profiles to enable error checking through implementing the <see cref="IDataErrorInfo"/>.
    /// </summary>
    public class ProfileModelViewModel : ViewModelBase, IDataErrorInfo
    {

        #region fields

        private string _setPoint;
        private string _fanMode;
        private double? _lowerBound;
        private double? _upperBound;
        private int _profileNumber;
        /// <summary>
        /// Bit flags for _valid. A set bit marks a column that failed its last check, and 0 means
        /// every checked column passed.
        /// </summary>
        private const int SetPointValidMask = 1;
        private const int UnitValidMask = 2;
        private int _valid;
        private string _unit;
        private List<string> _validFanModes = new List<string>();

        #endregion fields

        #region constructors

        /// <summary>
        /// Constructs a <see cref="ProfileModelViewModel"/>.
        /// </summary>
        /// <param name="model">The <see cref="ProfileModel"/> to copy the data from.</param>
        public ProfileModelViewModel(ProfileModel model)
        {
            // This copies the entries into the view model's own list.
            _validFanModes.AddRange(model.ValidFanModes);

            ProfileNumber = model.ProfileNumber;
            _setPoint = model.SetPoint;
            _lowerBound = model.LowerBound;
            _upperBound = model.UpperBound;
            Unit = model.Unit;
            _fanMode = model.FanMode;
        }
        #endregion constructors

        #region properties

        /// <summary>
        /// Gets/sets the <see cref="ProfileModel.ProfileNumber"/>.
        /// </summary>
        public int ProfileNumber
        {
            get { return _profileNumber; }
            set { _profileNumber = value; }
        }

        /// <summary>
        /// Identifies whether the model is in a valid state as defined by <see cref="IDataErrorInfo"/>.
        /// </summary>
        public bool Valid
        {
            // This only covers columns the binding has already validated, because the indexer sets
            // and clears the bits.
            get { return _valid == 0; }
        }

        /// <summary>
        /// Gets/sets the <see cref="ProfileModel.SetPoint"/>.
        /// </summary>
        public string SetPoint
        {
            get { return _setPoint; }
            set
            {
                _setPoint = value;
                // Raising Unit makes the binding validate Unit again, because a unit is only
                // required once a set point exists.
                RaisePropertyChanged(nameof(Unit));
            }
        }

        /// <summary>
        /// Gets/sets the <see cref="ProfileModel.Unit"/>.
        /// </summary>
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        public string SetPointUnit
        {
            get { return string.Format(PrimitiveNames.MaxMin, SetPoint, Unit); }
        }

        /// <summary>
        /// Gets/sets the <see cref="ProfileModel.FanMode"/>.
        /// </summary>
        public string FanMode
        {
            get { return _fanMode; }
            set { _fanMode = value; }
        }

        /// <summary>
        /// A colour to represent the profile.
        /// </summary>
        public Brush ProfileColor
        {
            get { return ProfileColours.GetColour(ProfileNumber); }
        }

        /// <summary>
        /// The <see cref="ProfileNumber"/> incremented by one as the profile numbers are zero-based in the
        /// firmware of the controller.
        /// </summary>
        public int ProfileNumberPlus1
        {
            // For example, profile 0 is shown as 1.
            get { return ProfileNumber + 1; }
        }

        /// <summary>
        /// Gets the valid fan modes
        /// </summary>
        public IEnumerable<string> ValidFanModes
        {
            get { return _validFanModes; }
        }

        #endregion properties

        #region IDataErrorInfo implementation

        /// <summary>
        /// An implementation of <see cref="IDataErrorInfo.Error"/>.
        /// </summary>
        public string Error
        {
            get
            {
                // no error message set apart from individual items set below
                return null;
            }
        }

        /// <summary>
        /// An implementation of <see cref="IDataErrorInfo.this"/>.
        /// </summary>
        /// <param name="columnName">The name of the column to validate.</param>
        /// <returns>An error message that states why the column is invalid or <see cref="string.Empty"/>
        /// if the column is valid.</returns>
        public string this[string columnName]
        {
            get
            {
                if (columnName == nameof(SetPoint))
                {
                    // reset valid bit
                    _valid &= ~SetPointValidMask;

                    // An empty or null set point is accepted and leaves its bit cleared.
                    if (string.IsNullOrEmpty(SetPoint))
                    {
                        return string.Empty;
                    }

                    // Unless both bounds are known, neither the range nor the number format is
                    // checked, so any text passes.
                    if (_lowerBound.HasValue && _upperBound.HasValue)
                    {
                        double setPoint;
                        // Parsing follows the current culture. For example, with bounds 5 and 60,
                        // "65" fails the range check and "abc" fails as a number.
                        if (double.TryParse(SetPoint, out setPoint))
                        {
                            // The bounds are inclusive, so 5 and 60 are both accepted.
                            if (setPoint < _lowerBound || setPoint > _upperBound)
                            {
                                _valid |= SetPointValidMask;
                                return Properties.Resources.SetPointOutOfBounds + string.Format(PrimitiveNames.OutOfBounds, _lowerBound, _upperBound);
                            }
                        }
                        else
                        {
                            _valid |= SetPointValidMask;
                            return Properties.Resources.InvalidNumber;
                        }
                    }
                }
                else if (columnName == nameof(Unit))
                {
                    // reset valid bit
                    _valid &= ~UnitValidMask;

                    // No unit is required while the set point is empty.
                    if (string.IsNullOrEmpty(SetPoint))
                    {
                        return string.Empty;
                    }

                    // The check depends on SetPoint, which is why the SetPoint setter raises the
                    // change for Unit.
                    if (string.IsNullOrEmpty(Unit))
                    {
                        _valid |= UnitValidMask;
                        return Properties.Resources.MissingUnit;
                    }
                }

                return string.Empty;
            }
        }

        #region convenience methods

        /// <summary>
        /// Converts this <see cref="ProfileModelViewModel"/> into a <see cref="ProfileModel"/>.
        /// </summary>
        public ProfileModel ToProfileModel()
        {
            return new ProfileModel(ProfileNumber, _setPoint, _lowerBound, _upperBound,
                Unit, FanMode, _validFanModes);
        }

        #endregion convenience methods

        #endregion IDataErrorInfo implementation
    }
}
