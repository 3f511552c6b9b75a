using Xunit;

// The suite keeps its state in static classes (ApplicationObject, PublicFunction, ...): tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
