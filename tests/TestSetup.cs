// The engine stand-in keeps one world in static state, as the Unity player does, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
