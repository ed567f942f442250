using Xunit;

// The tests drive one WinForms program with static state (Def, Data, FormBLE flags): one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
