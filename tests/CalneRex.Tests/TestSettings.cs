using Xunit;

// The screens under test use Mono's WinForms, which is not safe to drive from several test threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
