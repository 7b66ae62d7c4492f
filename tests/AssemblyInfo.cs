// The DTM keeps its always-running view in statics (Helper.AlwaysView), so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
