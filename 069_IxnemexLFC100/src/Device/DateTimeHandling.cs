/*
 * Supplies this device's date and time parameter identifiers to the shared LFC date-time handling
 * by overriding its two id properties.
 */
using Ixnemex.LFC.Device;

namespace Ixnemex.LFC100.Device
{
    public class DateTimeHandling : LFCDeviceDateTimeHandling
    {
        /// <summary>
        /// Both ids are fixed strings, and each property below returns its field unchanged.
        /// </summary>
        private readonly string getDateParameterId = "0071";
        private readonly string getTimeParameterId = "0073";

        public DateTimeHandling() : base()
        {
        }
        public override string GetDateParameterId
        {
            get
            {
                return getDateParameterId;
            }
        }

        public override string GetTimeParameterId
        {
            get
            {
                return getTimeParameterId;
            }
        }


    }
}
