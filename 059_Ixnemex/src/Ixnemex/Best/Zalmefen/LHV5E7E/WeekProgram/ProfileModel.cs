/*
 * Holds one profile's setpoint text, optional bounds, unit, fan mode and the list of fan modes it
 * may use. The constructor copies the given fan modes into a private list. The derived properties
 * are recomputed from the current values on each read, and ProfileColor delegates to BrushPalette.
 */
using Accessors;
using System;
using System.Collections.Generic;
using System.Windows.Media;

namespace Ixnemex.Best.Zalmefen.LHV5E7E.WeekProgram
{
    /// <summary>
    /// Represents a single profile in the weekly schedule, including its setpoint, bounds, unit, and fan mode.
    /// </summary>
    public class ProfileModel : ICloneable
    {
        private string _setpoint;
        private string _fanMode;

        public ProfileModel(int profileNumber, string setpoint, double? setPointMin, double? setPointMax, string unit, string fanMode, IEnumerable<string> fanModes)
        {
            // The items are copied, so later changes to the caller's sequence do not affect this
            // model; a null sequence makes AddRange throw.
            _validFanModes.AddRange(fanModes);

            ProfileNumber = profileNumber;
            _setpoint = setpoint;
            SetPointMin = setPointMin;
            SetPointMax = setPointMax;
            Unit = unit;
            _fanMode = fanMode;
        }

        public double? SetPointMin { get; set; }

        public double? SetPointMax { get; set; }

        public int ProfileNumber { get; set; }

        public bool Active { get; set; }

        public string SetPoint
        {
            get { return _setpoint; }
            set { _setpoint = value; }
        }

        public string Unit { get; set; } = string.Empty;

        /// <summary>
        /// For SetPoint "21" and Unit "C" this gives "21 C"; with the default empty Unit it leaves
        /// a trailing space.
        /// </summary>
        public string SetPointUnit => $"{SetPoint} {Unit}";
        public string FanMode
        {
            get { return _fanMode; }
            set { _fanMode = value; }
        }

        public Brush ProfileColor => BrushPalette.GetBrushFromProfile(ProfileNumber);

        public int ProfileNumberPlus1 => ProfileNumber + 1;

        private List<string> _validFanModes = new List<string>();

        public IEnumerable<string> ValidFanModes => _validFanModes;

        /// <summary>
        /// Implementation of ICloneable interface.
        /// </summary>
        public object Clone()
        {
            // The copy shares the same _validFanModes list as the original, because
            // MemberwiseClone copies only the reference.
            return MemberwiseClone();
        }


    }
}
