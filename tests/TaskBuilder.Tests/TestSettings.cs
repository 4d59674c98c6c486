using Xunit;

// Mono's WinForms is not safe to drive from several test threads at once (screens of different test classes crash
// the test host), so the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
