/*
 * A View with an added Columns setting that starts at 4; id, name and parameter groups pass
 * unchanged to View.
 */
using Ixnemex.Core.Models;

namespace Ixnemex.Cloud.Core.Models.Views
{
    public class OverviewView : View
    {
        private int columns = 4;

        public OverviewView(string id, string name, ParameterGroup[] parameterGroups) : base(id, name, parameterGroups)
        {

        }
        public int Columns { get => columns; set => columns = value; }
    }
}
