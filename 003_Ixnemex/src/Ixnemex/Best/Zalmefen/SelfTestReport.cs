using System.Collections.Generic;

namespace Ixnemex.Best.Zalmefen {
    internal class SelfTestReport {
        private List<StepResult> results;

        /// <summary>
        /// Results starts empty, not null, but the setter still accepts null.
        /// </summary>
        public SelfTestReport() {
            Results = new List<StepResult>();
        }

        public List<StepResult> Results {
            get => results;
            set => results = value;
        }
    }
}
