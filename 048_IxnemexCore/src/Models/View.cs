using System;
// using Ixnemex.Common.Contracts; (namespace declared nowhere in the suite; nothing from it is used)

namespace Ixnemex.Core.Models
{
    public partial class View : ModelId
    {
        /// <summary>
        /// Groups keeps the passed array itself, so later changes to that array show through the
        /// view.
        /// </summary>
        public View(string id, string name, ParameterGroup[] parameterGroups) : base(id, name)
        {
            Groups = parameterGroups;
        }

        public ParameterGroup[] Groups { get; private set; }

        /// <summary>
        /// Id must hold an integer string that matches a ViewId member; otherwise Convert.ToInt32
        /// throws.
        /// </summary>
        public ViewId ViewId
        {
            get { return (ViewId)Convert.ToInt32(this.Id); }
        }
    }
}
