/*
 * One self-test step's number, name and result, all kept as strings.
 */
namespace Accessors
{
    class StepResult
    {
        public string StepNr { get; set; }

        public string StepName { get; set; }

        public string Result { get; set; }
    }
}
