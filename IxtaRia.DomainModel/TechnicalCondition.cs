/*
 * A TechnicalCondition ties a CarParameter and a Car to up to three criteria (time, distance and
 * hours), with flags for each. It also keeps a list of earlier conditions, each linked back
 * through ParentTechnicalCondition. Its copy methods differ in what they share. Clone shares
 * everything, DeepCopy() gives the copy its own criteria but the same history list, and
 * CreateHistory also drops the history list. DeepCopy with an argument writes values onto another
 * condition and reuses that condition's criterion objects through Apply.
 */
using System;
using System.Collections.Generic;
using IxtaRia.DomainModel.Criteria;
using IxtaRia.Infrastructure;

namespace IxtaRia.DomainModel
{
    public class TechnicalCondition : IEntityKey
    {
        /// <summary>
        /// Holds the conditions added through AddHistory. The list is null on a condition made by
        /// CreateHistory, so AddHistory must not be called on such a copy.
        /// </summary>
        private IList<TechnicalCondition> _previousTechnicalConditions;
        private TechnicalCondition _parentTechnicalCondition;

        public TechnicalCondition()
        {
            _previousTechnicalConditions = new List<TechnicalCondition>();
        }

        public virtual IList<TechnicalCondition> PreviousTechnicalConditions
        {
            get { return _previousTechnicalConditions; }
        }

        public virtual CarParameter Parameter { get; set; }

        public virtual TimeCriterion TimeCriterion { get; set; }

        public virtual DistanceCriterion DistanceCriterion { get; set; }

        public virtual HoursCriterion HoursCriterion { get; set; }

        public virtual Boolean IsTimeCriterion { get; set; }

        public virtual Boolean IsHoursCriterion { get; set; }

        public virtual Boolean IsDistanceCriterion { get; set; }

        public virtual string Description { get; set; }

        public virtual DateTime UpdateTime { get; set; }

        public virtual Guid GroupId { get; set; }

        public virtual Guid Id { get; set; }

        public virtual Car Car { get; set; }

        public virtual TechnicalCondition ParentTechnicalCondition
        {
            get { return _parentTechnicalCondition; }
        }

        public virtual Boolean IsTemplate { get; set; }

        public virtual TechnicalCondition Clone()
        {
            // Shallow copy: it shares the criteria, the history list, the parent, Car and Id with
            // the original.
            return (TechnicalCondition)MemberwiseClone();
        }

        public virtual void AddHistory(TechnicalCondition condition)
        {
            if (condition == null) throw new ArgumentNullException("condition");

            // The parent link is set before the condition joins the list, and the list accepts the
            // same condition twice.
            condition.SetParentTechnicalCondition(this);

            _previousTechnicalConditions.Add(condition);
        }

        public virtual void SetParentTechnicalCondition(TechnicalCondition condition)
        {
            if (condition == null) throw new ArgumentNullException("condition");

            _parentTechnicalCondition = condition;
        }

        protected virtual void ClearPrevious()
        {
            _previousTechnicalConditions = null;
        }

        public virtual TechnicalCondition CreateHistory()
        {
            // Criteria are copied through Copy, so their Ids are cleared, but they still share
            // Notification objects. Car, Parameter and ParentTechnicalCondition carry over
            // unchanged.
            var clone = (TechnicalCondition)MemberwiseClone();

            if (TimeCriterion != null)
            {
                clone.TimeCriterion = TimeCriterion.Copy();
            }

            if (DistanceCriterion != null)
            {
                clone.DistanceCriterion = DistanceCriterion.Copy();
            }

            if (HoursCriterion != null)
            {
                clone.HoursCriterion = HoursCriterion.Copy();
            }

            clone.ClearPrevious();

            clone.Id = Guid.Empty;

            return clone;
        }

        public virtual TechnicalCondition DeepCopy()
        {
            // Works like CreateHistory, except that the clone keeps the same history list object,
            // so history added to either condition appears in both.
            var clone = (TechnicalCondition)MemberwiseClone();

            if (TimeCriterion != null)
            {
                clone.TimeCriterion = TimeCriterion.Copy();
            }

            if (DistanceCriterion != null)
            {
                clone.DistanceCriterion = DistanceCriterion.Copy();
            }

            if (HoursCriterion != null)
            {
                clone.HoursCriterion = HoursCriterion.Copy();
            }

            clone.Id = Guid.Empty;

            return clone;
        }

        public virtual TechnicalCondition DeepCopy(TechnicalCondition carCondition)
        {
            // Writes onto carCondition when one is given. Its existing criterion objects are
            // updated by Apply and keep their Id and accrued CurrentInterval, or are set to null
            // when this condition lacks that criterion. Id, Car, IsTemplate and the history links
            // are not copied.
            TechnicalCondition newTechnicalCondition = carCondition ?? new TechnicalCondition();
            newTechnicalCondition.TimeCriterion = TimeCriterion == null ? null : TimeCriterion.Apply(newTechnicalCondition.TimeCriterion);
            newTechnicalCondition.DistanceCriterion = DistanceCriterion == null ? null : DistanceCriterion.Apply(newTechnicalCondition.DistanceCriterion);
            newTechnicalCondition.HoursCriterion = HoursCriterion == null ? null : HoursCriterion.Apply(newTechnicalCondition.HoursCriterion);
            newTechnicalCondition.GroupId = GroupId;
            newTechnicalCondition.Description = Description;
            newTechnicalCondition.IsDistanceCriterion = IsDistanceCriterion;
            newTechnicalCondition.IsHoursCriterion = IsHoursCriterion;
            newTechnicalCondition.IsTimeCriterion = IsTimeCriterion;
            newTechnicalCondition.UpdateTime = UpdateTime;
            newTechnicalCondition.Parameter = Parameter;


            return newTechnicalCondition;
        }
    }
}
