using Xunit;

// LuaBinder keeps the names it has bound in one static list, so tests that start Lua run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
