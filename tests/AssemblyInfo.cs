using Xunit;

// The forms under test share Mono's one Windows Forms thread state: run the test classes one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
