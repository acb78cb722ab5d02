// The engine stand-in keeps one scene and one frame loop for the process: tests take turns.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
