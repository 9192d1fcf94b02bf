using Xunit;

// The game keeps process-wide state (SaladGame.Instance, the settings, the main looper): one game at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]
