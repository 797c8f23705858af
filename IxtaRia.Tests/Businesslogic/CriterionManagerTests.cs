/*
 * Tests how the distance and hours criterion managers keep a removed criterion aside and hand it
 * back on Add, and build a fresh one through their builder when nothing is kept.
 */
using System;
using IxtaRia.Businesslogic.CriteriaBuilders;
using IxtaRia.Businesslogic.CriteriaManagers;
using IxtaRia.DomainModel.Criteria;
using Xunit;

namespace IxtaRia.Tests.Businesslogic
{
    public class CriterionManagerTests
    {
        [Fact]
        public void AStoredCriterionRemovedAndAddedBackIsKept()
        {
            var manager = new DistanceCriterionManager(new DistanceCriteriaBuilder());
            var stored = new DistanceCriterion { Id = Guid.NewGuid(), Interval = 5000 };

            // Removing a criterion with a non-empty Id returns null, keeps the criterion as the
            // cached reference, marks it as a repository criterion and flags a delete.
            Assert.Null(manager.Remove(stored));
            Assert.Same(stored, manager.CachedCriterionRef);
            Assert.True(manager.RepositoryCriterion);
            Assert.True(manager.IsDelete);

            Assert.Same(stored, manager.Add(null));
            Assert.False(manager.IsDelete);
        }

        [Fact]
        public void WithNothingKeptAsideAddBuildsANewCriterion()
        {
            var manager = new HoursCriterionManager(new HoursCriteriaBuilder());
            // A criterion with an empty Id is not counted as a repository criterion.
            manager.Remove(new HoursCriterion());
            Assert.False(manager.RepositoryCriterion);

            manager.CleanRef();
            var added = manager.Add(null);

            Assert.Null(manager.CachedCriterionRef);
            // With the cached reference cleared, Add asks the builder, which returns a criterion
            // with an empty Id and Type 1.
            Assert.Equal(Guid.Empty, added.Id);
            Assert.Equal(1, added.Type);
        }
    }
}
