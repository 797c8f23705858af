using System.Collections.Generic;
using System.Linq;
using IxtaRia.Data.Orm.NHibernateLayer;
using IxtaRia.DomainModel;

namespace IxtaRia.Businesslogic.Repositories
{
    public class CarParameterRepository : Repository<CarParameter>
    {
        public CarParameterRepository(ISessionProvider sessionProvider) : base(sessionProvider) { }

        /// <summary>
        /// The car's own optional parameters.
        /// </summary>
        public IList<CarParameter> GetOptionalCarParameterList(Car car)
        {
            return FilterBy(p => p.Status == CarParameterStatus.Optional && p.Car.Id == car.Id);
        }

        /// <summary>
        /// Every parameter, read at once so the list outlives its unit of work.
        /// </summary>
        public IList<CarParameter> GetCarParameterList()
        {
            return All().ToList();
        }
    }
}
