namespace Ixnemex.Best.Zalmefen {
    /// <summary>
    /// One row of the self-test list. The dialog's cell templates bind to StepNr, StepName and
    /// Result by name.
    /// </summary>
    internal class StepResult {
        private string stepNr;
        private string stepName;
        private string result;

        public string StepNr {
            get => stepNr;
            set => stepNr = value;
        }
        public string StepName {
            get => stepName;
            set => stepName = value;
        }
        public string Result {
            get => result;
            set => result = value;
        }
    }
}
