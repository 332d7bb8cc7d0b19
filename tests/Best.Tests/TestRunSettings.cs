using Xunit;

// Several parts keep process-wide state (the CALMENO Injector, the Forms application, the Android stand-in's
// asset root and current activity), so the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
