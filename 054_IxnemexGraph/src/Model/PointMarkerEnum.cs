    /*
     * Point marker kinds numbered by order, None 0 to Alarm_Fault 5, with no data-contract
     * attributes.
     */
    namespace Ixnemex.Graph.Model
    {

        public enum PointMarkerEnum
        {
            None,
            Ellipse,
            Triangle,
            Alarm_Warning,
            Alarm_Critical,
            Alarm_Fault
        }
    }
