using System;

namespace Ixnemex.Core.Models
{
    public partial class ParameterNumeric
    {
        /// <summary>
        /// Builds a numeric parameter with its own info, enabled and visible; the counterpart of
        /// the ParameterText constructor of the same form.
        /// </summary>
        public ParameterNumeric(String id, String name, String textId, EnumType enumType, String displayFormat, String displayMask,
            String helpText, Unit unit, int userLevelRead, int userLevelWrite, bool readOnly)
                : this(new ParameterInfoNumeric(id, name) { NameTextId = textId, Enum = enumType, DisplayFormat = displayFormat, DisplayMask = displayMask, HelpText = helpText, Unit = unit, UserLevelRead = userLevelRead, UserLevelWrite = userLevelWrite }, readOnly, true, true)
        {
        }

        /// <summary>
        /// The id of the context setup the parameter belongs to (e.g. "00011000"); null when none is set.
        /// </summary>
        public string ContextSetupId { get; set; }

        /// <summary>
        /// Whether the numeric parameter is backed by a (numeric) device register: it is mapped.
        /// </summary>
        public bool IsRegisterNumeric => IsMapped;
    }
}
