using Xunit;

// Test classes share Environment.CurrentDirectory, Application.StartupPath and the program's static settings.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
