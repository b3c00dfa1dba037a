// Mono 6.8 crashes now and then (SIGSEGV in the runtime) when test collections start side by side,
// and its WinForms is single-threaded: run the collections one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
