/*
 * Data holder for a chart point's tooltip: the point's id, its alarm text, an ink Stroke and a
 * fill Brush. Each setter only stores the value and raises no change notification.
 */
using System.Windows.Ink;
using System.Windows.Media;

namespace Ixnemex.Best.Graphs.View
{
    public class TooltipViewModel
    {
        private string _id;

        /// <summary>
        /// Id of the related point's id 
        /// </summary>
        public string Id
        {
            get { return _id; }
            set
            {
                _id = value;
            }
        }


        private string _alarmTooltipText;

        public string AlarmTooltipText
        {
            get
            {
                return _alarmTooltipText;
            }
            set
            {
                _alarmTooltipText = value;
            }
        }

        private Stroke _stroke;
        public Stroke Stroke { get { return _stroke; } set { _stroke = value; } }

        private Brush _fill;
        public Brush Fill { get { return _fill; } set { _fill = value; } }
    }
}
