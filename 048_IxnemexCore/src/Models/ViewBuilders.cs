using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Core.Models
{
    public partial class View
    {
        /// <summary>A new builder for a view read from the product data.</summary>
        public static ViewBuilder GetBuilder => new ViewBuilder();

        public string LocalTextReferenceFile { get; set; }
        public string CustomerTextReferenceFile { get; set; }
        public bool UseLocalLanguageFile { get; set; }
        public string HandlingCode { get; set; }

        public class ViewBuilder
        {
            private int clientViewId;
            private string clientViewName;
            private string localTextReferenceFile;
            private string customerTextReferenceFile;
            private bool useLocalLanguageFile;
            private string handlingCode;
            private IEnumerable<ParameterGroup> parameterGroups = Enumerable.Empty<ParameterGroup>();

            public ViewBuilder ClientViewId(int value) { clientViewId = value; return this; }
            public ViewBuilder ClientViewName(string value) { clientViewName = value; return this; }
            public ViewBuilder LocalTextReferenceFile(string value) { localTextReferenceFile = value; return this; }
            public ViewBuilder CustomerTextReferenceFile(string value) { customerTextReferenceFile = value; return this; }
            public ViewBuilder UseLocalLanguageFile(bool value) { useLocalLanguageFile = value; return this; }
            public ViewBuilder HandlingCode(string value) { handlingCode = value; return this; }
            public ViewBuilder ParameterGroups(IEnumerable<ParameterGroup> value) { parameterGroups = value; return this; }

            /// <summary>The view id is the client view id as text, as ViewId reads it back.</summary>
            public View Build()
            {
                return new View(clientViewId.ToString(System.Globalization.CultureInfo.InvariantCulture), clientViewName, parameterGroups.ToArray())
                {
                    LocalTextReferenceFile = localTextReferenceFile,
                    CustomerTextReferenceFile = customerTextReferenceFile,
                    UseLocalLanguageFile = useLocalLanguageFile,
                    HandlingCode = handlingCode
                };
            }
        }
    }

    public partial class ParameterGroup
    {
        /// <summary>A new builder for a parameter group read from the product data.</summary>
        public static Builder GroupBuilder => new Builder();

        public string LocalTextResourceId { get; set; }
        public string CustomerTextResourceId { get; set; }

        public class Builder
        {
            private string id;
            private string helpTextId;
            private string text;
            private bool defaultCollapsed;
            private IEnumerable<string> parameterIds = Enumerable.Empty<string>();

            public Builder ClientViewParameterGroupId(string value) { id = value; return this; }
            public Builder ClientViewParameterGroupHelpTextId(string value) { helpTextId = value; return this; }
            public Builder TextConstant(string value) { text = value; return this; }
            public Builder DefaultCollapsed(bool value) { defaultCollapsed = value; return this; }
            public Builder Parameters(IEnumerable<string> value) { parameterIds = value; return this; }

            public ParameterGroup Build() => new ParameterGroup(id, text, helpTextId, parameterIds.ToArray(), defaultCollapsed);
        }
    }
}
