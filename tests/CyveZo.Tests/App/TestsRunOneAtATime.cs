using Xunit;

// The type registry (TypeMap) is one for the whole process, and the tests register in it the
// engine as a head does; run in parallel, one test class would replace another's registrations.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
