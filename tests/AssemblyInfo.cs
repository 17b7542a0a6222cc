using Xunit;

// The program keeps its state in statics (App.Instance, Settings, the lookup lists), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
