/*
 * Maps TechnicalCondition to its table with Fluent NHibernate: scalar columns, a self-referencing
 * parent link that also holds earlier conditions, and eagerly loaded references whose cascades
 * differ.
 */
namespace IxtaRia.Data.Orm.NHibernateLayer.Maps
{
    using IxtaRia.DomainModel;
    using IxtaRia.DomainModel.Criteria;
    using FluentNHibernate.Mapping;

    public class TechnicalConditionMap : ClassMap<TechnicalCondition>
    {
        public TechnicalConditionMap()
        {
            // NHibernate assigns the Guid on save, so new objects need no id beforehand.
            this.Id(x => x.Id).GeneratedBy.Guid();
            this.Map(x => x.Description);
            this.Map(x => x.IsDistanceCriterion);
            this.Map(x => x.IsHoursCriterion);
            this.Map(x => x.IsTimeCriterion);
            this.Map(x => x.GroupId);
            this.Map(x => x.UpdateTime);
            this.Map(x => x.IsTemplate);
            // Reads and writes the underscore-prefixed camel-case field instead of the property.
            this.References(x => x.ParentTechnicalCondition).Column("ParentTechnicalConditionId").Access.CamelCaseField(Prefix.Underscore);
            // Shares ParentTechnicalConditionId with the parent reference above, so both ends of
            // the self-link use one column. Cascade.All saves and deletes earlier conditions
            // together with this one; they come back oldest first.
            this.HasMany(x => x.PreviousTechnicalConditions).Not.LazyLoad().Cascade.All().KeyColumn("ParentTechnicalConditionId").OrderBy("UpdateTime").Access.CamelCaseField(Prefix.Underscore);
            // SaveUpdate saves the car with this condition, but deleting the condition leaves the
            // car in place.
            this.References(x => x.Car).Not.LazyLoad().Column("CarID").Cascade.SaveUpdate();
            // Cascade.All deletes the criterion along with this condition; the hours and time
            // criteria below do the same.
            this.References(x => x.DistanceCriterion).Column("DistanceCriterionID").Not.LazyLoad().Cascade.All();
            this.References(x => x.HoursCriterion).Column("HoursCriterionID").Not.LazyLoad().Cascade.All();
            this.References(x => x.TimeCriterion).Column("TimeCriterionID").Not.LazyLoad().Cascade.All();
            // Cascade.None means the parameter must already be persisted, and changes to it are
            // not saved through this condition.
            this.References(x => x.Parameter).Column("CarParameterID").Not.LazyLoad().Cascade.None();
        }
    }
}
