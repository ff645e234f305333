using Xunit;

// Tests share process state (environment switches, Trace listeners, WinForms): run them one by one.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
