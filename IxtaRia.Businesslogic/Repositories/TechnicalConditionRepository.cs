/*
 * Queries main conditions through the base FilterBy, either all of them or narrowed to one car, a
 * set of cars, or one car and one parameter.
 */
using System.Collections.Generic;
using System.Linq;
using IxtaRia.Data.Orm.NHibernateLayer;
using IxtaRia.DomainModel;

namespace IxtaRia.Businesslogic.Repositories
{
    /// <summary>
    /// The main conditions are the current ones: neither a history entry (those have a parent)
    /// nor a template.
    /// </summary>
    public class TechnicalConditionRepository : Repository<TechnicalCondition>
    {
        public TechnicalConditionRepository(ISessionProvider sessionProvider) : base(sessionProvider) { }

        public IList<TechnicalCondition> GetMainConditions()
        {
            return FilterBy(c => c.ParentTechnicalCondition == null && !c.IsTemplate);
        }

        public IList<TechnicalCondition> GetMainConditionsByCar(Car car)
        {
            return FilterBy(c => c.ParentTechnicalCondition == null && !c.IsTemplate && c.Car.Id == car.Id);
        }

        public IList<TechnicalCondition> GetMainConditionsByCarList(IEnumerable<Car> carList)
        {
            // Cars are reduced to their ids first, so the filter tests id membership as the other
            // queries compare ids rather than car objects.
            var carIds = carList.Select(car => car.Id).ToList();
            return FilterBy(c => c.ParentTechnicalCondition == null && !c.IsTemplate && carIds.Contains(c.Car.Id));
        }

        /// <summary>
        /// Gives a list, so if a car has several main conditions for the same parameter, all of
        /// them come back.
        /// </summary>
        public IList<TechnicalCondition> GetConditionByCarIdAndByParameter(Car car, CarParameter parameter)
        {
            return FilterBy(c => c.ParentTechnicalCondition == null && !c.IsTemplate
                && c.Car.Id == car.Id && c.Parameter.Id == parameter.Id);
        }
    }
}
