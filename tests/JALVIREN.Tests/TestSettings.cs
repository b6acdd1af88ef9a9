using Xunit;

// The tests share process-wide state (the service locator, InterfaceBlock, the stand-in database
// file), so they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
