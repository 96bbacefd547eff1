using Xunit;

// The tests share WinForms (one display, Mono's process-wide driver) and the program's static state: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
