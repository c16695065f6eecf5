using Xunit;

// Many tests open ports, start programs and threads: run one test class at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
