/*
 * Edits a ProfileModel through a copy of its values and validates them for WPF through
 * IDataErrorInfo. The constructor copies the model's fields. The indexer checks SetPoint against
 * the optional bounds and requires a fan mode once a setpoint is given, recording each failure as
 * a bit in _fieldErrors. Valid reports whether no bit is set, and ToProfileModel builds a new
 * model from the edited values.
 */
using Accessors;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Zalmefen.LHV5E7E.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media;

namespace Ixnemex.Best.Zalmefen.LHV5E7E.WeekProgram
{
    public class ProfileModelViewModel : ViewModelBase, IDataErrorInfo
    {
        private string _setpoint;
        private string _fanMode;
        private double? _setPointMin;
        private double? _setPointMax;

        public ProfileModelViewModel(ProfileModel model)
        {
            _validFanModes.AddRange(model.ValidFanModes);

            ProfileNumber = model.ProfileNumber;
            _setpoint = model.SetPoint;
            _setPointMin = model.SetPointMin;
            _setPointMax = model.SetPointMax;
            Unit = model.Unit;
            _fanMode = model.FanMode;
        }

        public int ProfileNumber { get; set; }

        /// <summary>
        /// Reflects only the latest indexer result for each field, so it is current only after both
        /// SetPoint and FanMode have been validated since their last change.
        /// </summary>
        public bool Valid 
        { 
            get 
            { 
                return (_fieldErrors == 0);
            } 
        }

        /// <summary>
        /// Each field owns one bit in _fieldErrors, so both errors can be set at once and each can
        /// be cleared on its own.
        /// </summary>
        const int FIELD_ERROR_TMP = 0x01;
        const int FIELD_ERROR_FAN_MODE = 0x02;

        int _fieldErrors = 0;

        public string SetPoint
        { 
            get 
            { 
                return _setpoint;
            } 
            set
            {
                _setpoint = value;
                // Raises a change for FanMode rather than for SetPoint, which makes bindings
                // re-query the FanMode check; that check depends on whether SetPoint is empty.
                RaisePropertyChanged(nameof(FanMode));
            }
        }
        public string Unit { get; set; } = string.Empty;

        public string SetPointUnit => $"{SetPoint} {Unit}";

        public string FanMode
        {
            get
            {
                return _fanMode;
            }
            set
            {
                _fanMode = value;
            }
        }

        public Brush ProfileColor => BrushPalette.GetBrushFromProfile(ProfileNumber);

        public int ProfileNumberPlus1 => ProfileNumber + 1;

        private List<string> _validFanModes = new List<string>();

        public IEnumerable<string> ValidFanModes => _validFanModes;

        public string Error => null;

        public string this[string columnName]
        {
            get
            {
                if (columnName == nameof(SetPoint))
                {
                    // Clear the error bit.
                    _fieldErrors &= ~FIELD_ERROR_TMP;

                    // Empty accepted.
                    if (string.IsNullOrEmpty(SetPoint))
                    {
                        return string.Empty;
                    }

                    // Validate argument.
                    if (_setPointMin != null && _setPointMax != null)
                    {
                        // double.TryParse without a culture argument uses the current culture's
                        // number format. Example: with bounds 5 and 30, "35" parses but is above
                        // 30, so the bit is set and the message ends with " 5 - 30"; "abc" fails
                        // to parse and returns the not-numeric message.
                        double tempSetPoint;

                        // Check for numeric value.
                        if (double.TryParse(SetPoint, out tempSetPoint) == true)
                        {
                            // Range check.
                            if (!(tempSetPoint < _setPointMin || tempSetPoint > _setPointMax))
                            {
                                return string.Empty;
                            }

                            // Outside range, set error bit.
                            _fieldErrors |= FIELD_ERROR_TMP;

                            return Resources.ProfileDialogNotValidRange + string.Format(" {0} - {1}", _setPointMin, _setPointMax);
                        }
                        // Not a numeric value, set error bit.
                        else
                        {
                            _fieldErrors |= FIELD_ERROR_TMP;

                            return Resources.ProfileDialogNotANumericValue;
                        }
                    }
                }
                else if (columnName == nameof(FanMode))
                {
                    // Clear the error bit.
                    _fieldErrors &= ~FIELD_ERROR_FAN_MODE;

                    // Empty accepted.
                    if (string.IsNullOrEmpty(SetPoint))
                    {
                        return string.Empty;
                    }

                    // Missing fan mode, set the fan field error bit.
                    if (string.IsNullOrEmpty(FanMode))
                    {
                        _fieldErrors |= FIELD_ERROR_FAN_MODE;

                        return Resources.ProfileDialogMissingFanMode;
                    }
                }
                // Reached when either bound is null, when a fan mode is present, or for any other
                // column; the bit for the checked field was already cleared above, so these cases
                // count as valid.
                return string.Empty;
            }
        }

        /// <summary>
        /// Active is not carried over, so the new model starts with Active false; the fan-mode list
        /// is passed to the constructor, which copies it.
        /// </summary>
        public ProfileModel ToProfileModel()
        {
            return new ProfileModel
            (
                ProfileNumber,
                _setpoint,
                _setPointMin,
                _setPointMax,
                Unit,
                _fanMode,
                _validFanModes
            );
        }
    }
}
