/*
 * Changes the unit system so that setting the Gauge pressure relation stores Gauge_zeroed instead;
 * every other value goes to the base unchanged.
 */
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Units;

namespace teldetor.Services.UnitSystemService
{
    public class MobileUnitSystemService
        : global::Ixnemex.Core.Models.Units.UnitSystemService
    {
        public override PressureRelationType PressureRelation 
        { 
            set 
            {
                if (value == PressureRelationType.Gauge) base.PressureRelation = PressureRelationType.Gauge_zeroed;
                else base.PressureRelation = value;
            }
        }
        
    }
}
