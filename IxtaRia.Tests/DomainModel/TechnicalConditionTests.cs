/*
 * Checks the two ways a technical condition copies itself: CreateHistory makes a stored snapshot,
 * and DeepCopy copies either to a new object or onto an existing one.
 */
using System;
using IxtaRia.DomainModel;
using IxtaRia.DomainModel.Criteria;
using Xunit;

namespace IxtaRia.Tests.DomainModel
{
    public class TechnicalConditionTests
    {
        private static TechnicalCondition Condition()
        {
            // Every criterion gets its own Id so the tests can tell whether a copy keeps or clears
            // it; no hours criterion is set.
            return new TechnicalCondition
            {
                Id = Guid.NewGuid(),
                Description = "Замена масла",
                TimeCriterion = new TimeCriterion { Id = Guid.NewGuid(), Interval = 30 },
                DistanceCriterion = new DistanceCriterion { Id = Guid.NewGuid(), Interval = 10000 },
                Car = new Car()
            };
        }

        [Fact]
        public void CreateHistoryIsASnapshotWithOwnCriteriaAndNoHistory()
        {
            var condition = Condition();
            condition.AddHistory(Condition());

            var history = condition.CreateHistory();
            // Changed after the snapshot to show that the history holds its own values, still
            // 10000.
            condition.DistanceCriterion.Interval = 5000;

            Assert.Equal(Guid.Empty, history.Id);
            Assert.Equal(Guid.Empty, history.DistanceCriterion.Id);
            Assert.Equal(10000, history.DistanceCriterion.Interval);
            Assert.NotSame(condition.TimeCriterion, history.TimeCriterion);
            Assert.Null(history.HoursCriterion);
            Assert.Null(history.PreviousTechnicalConditions);
            // AddHistory links the added entry back to its parent.
            Assert.Same(condition, condition.PreviousTechnicalConditions[0].ParentTechnicalCondition);
        }

        [Fact]
        public void DeepCopySharesHistoryAndDeepCopyOntoATargetKeepsItsIds()
        {
            var condition = Condition();
            condition.AddHistory(Condition());

            var copy = condition.DeepCopy();
            Assert.Equal(Guid.Empty, copy.Id);
            Assert.NotSame(condition.DistanceCriterion, copy.DistanceCriterion);
            // The criteria are new objects, but the history list is the same instance.
            Assert.Same(condition.PreviousTechnicalConditions, copy.PreviousTechnicalConditions);

            var target = Condition();
            var targetId = target.Id;
            var criterionId = target.DistanceCriterion.Id;
            target.HoursCriterion = new HoursCriterion();
            condition.DistanceCriterion.Interval = 7000;

            // Copying onto an existing condition keeps the target's own Id and criterion Id, takes
            // the source's values, and clears the hours criterion that the source lacks.
            condition.DeepCopy(target);

            Assert.Equal(targetId, target.Id);
            Assert.Equal(criterionId, target.DistanceCriterion.Id);
            Assert.Equal(7000, target.DistanceCriterion.Interval);
            Assert.Null(target.HoursCriterion);
        }
    }
}
