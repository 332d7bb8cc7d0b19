/*
 * Adds two constructor overloads that forward to the key-based and delegate-based
 * SetupItemDescription constructors.
 */
using System.Diagnostics;

namespace Ixnemex.Core.Models
{
    [DebuggerDisplay("Id={Id}, Name={Name}, Image={Image}, Description={Description}, SelectionTypeName={SelectionTypeName}")]
    public class SetupItemExpertDescription : SetupItemDescription
    {
        /// <summary>
        /// The strings are stored as keys. The image becomes ImageName only if it is a string,
        /// otherwise null, and ExpertOnly and IsSearchable are passed as false.
        /// </summary>
        public SetupItemExpertDescription(string id,
                                   string name,
                                   string selectionTypeName,
                                   string customerId = null,
                                   string description = null,
                                   object image = null) :
            base(id, name, selectionTypeName, image as string, customerId, description, false, false, null)
        {
        }

        /// <summary>
        /// Forwards the delegates and image unchanged, so ExpertOnly keeps its default of false.
        /// </summary>
        public SetupItemExpertDescription(string id,
                                    LocalizedStringDelegate getName,
                                    LocalizedStringDelegate getSelectionTypeName,
                                    string customerId = null,
                                    LocalizedStringDelegate getDescription = null,
                                    object image = null) :
            base(id, getName, getSelectionTypeName, customerId, getDescription, image)
        {
        }
    }
}
