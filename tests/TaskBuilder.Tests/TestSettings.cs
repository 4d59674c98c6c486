using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;

// Mono's WinForms is not safe to drive from several test threads at once (screens of different test classes crash
// the test host), so the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
// ... and always in the same order, so that what one class's windows leave behind meets the others the same way
[assembly: TestCollectionOrderer("TaskBuilder.Tests.ByNameCollectionOrderer", "TaskBuilder.Tests")]

namespace TaskBuilder.Tests
{
    public class ByNameCollectionOrderer : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            return testCollections.OrderBy(c => c.DisplayName, StringComparer.Ordinal);
        }
    }
}
