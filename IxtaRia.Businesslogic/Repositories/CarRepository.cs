/*
 * Reads and updates Car records in a parent–child hierarchy through the base repository's
 * FilterBy, FindBy and Update. Group cars can nest: child lookups flatten a subtree into its
 * non-group cars, and parent lookups walk upward.
 */
using System.Collections.Generic;
using System.Linq;
using IxtaRia.Data.Orm.NHibernateLayer;
using IxtaRia.DomainModel;
using NHibernate.Linq;

namespace IxtaRia.Businesslogic.Repositories
{
    public class CarRepository : Repository<Car>
    {
        public CarRepository(ISessionProvider sessionProvider) : base(sessionProvider) { }

        #region Сервисные функции

        /// <summary>
        /// Copies the group's Name into GroupName for each car whose ParentId equals the group's
        /// CarId, then saves them in one Update call.
        /// </summary>
        public void SetGroupName(Car groupCar)
        {
            var list = FilterBy(c => c.ParentId == groupCar.CarId);
            list.ForEach(c => { c.GroupName = groupCar.Name; });
            Update(list);
        }

        public List<Car> GetChildCarList(Car currentCar)
        {
            var childCarList = new List<Car>();
            FillChildCarList(currentCar, childCarList);
            return childCarList;
        }

        /// <summary>
        /// Depth-first: for children A→{G (group), X} and G→{Y}, Y is added before X, and group
        /// cars themselves are never added.
        /// </summary>
        private void FillChildCarList(Car currentCar, List<Car> cars)
        {
            var childCars = FilterBy(p => p.ParentId == currentCar.Id).ToList();
            foreach (var car in childCars)
            {
                if (car.IsGroup)
                {
                    FillChildCarList(car, cars);
                }
            }
            cars.AddRange(childCars.Where(p => !p.IsGroup));
        }

        public List<Car> GetParentCarList(Car currentCar)
        {
            var parentCarList = new List<Car>();
            FillParentCarList(currentCar, parentCarList);
            return parentCarList;
        }

        /// <summary>
        /// Climbs by ParentId until FindBy returns null, so for C→B→A the list is [B, A]: nearest
        /// parent first, currentCar excluded.
        /// </summary>
        private void FillParentCarList(Car currentCar, List<Car> cars)
        {
            var parent = FindBy(currentCar.ParentId);
            if(parent == null){ return;}
            cars.Add(parent);
            FillParentCarList(parent, cars);            
        }

        #endregion
    }
}
