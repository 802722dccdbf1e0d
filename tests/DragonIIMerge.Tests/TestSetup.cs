using Xunit;

// The program keeps its state in statics and in App.ini beside the exe: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
