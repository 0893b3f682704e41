// The windows, the MIDI ports and the settings are shared by the whole process.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
