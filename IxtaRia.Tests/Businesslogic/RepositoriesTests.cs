/*
 * Runs the business-layer repositories against the temporary database from TempDatabase. Each test
 * saves its data in one committed unit of work and queries in another, so results come from the
 * database through a new session. The condition queries must return only main conditions, leaving
 * out history entries and templates, and the parameter query must pick only a car's own optional
 * parameters.
 */
using System.Linq;
using IxtaRia.Businesslogic.Repositories;
using IxtaRia.DomainModel;
using IxtaRia.Tests.DataLayer;
using Xunit;

namespace IxtaRia.Tests.Businesslogic
{
    public class RepositoriesTests : TempDatabase
    {
        [Fact]
        public void ConditionQueriesLeaveOutHistoryEntriesAndTemplates()
        {
            var car = new Car { Name = "КАМАЗ" };
            var other = new Car { Name = "МАЗ" };
            var parameter = new CarParameter { Name = "Масло" };
            var main = new TechnicalCondition { Parameter = parameter };
            car.AddTechnicalCondition(main);
            // History entries and templates here keep the car, so only their own marks set them apart.
            main.AddHistory(main.CreateHistory());
            // The template is saved through the repository and is not added to the car's condition
            // collection.
            var template = new TechnicalCondition { Parameter = parameter, Car = car, IsTemplate = true };
            var otherCondition = new TechnicalCondition { Parameter = parameter };
            other.AddTechnicalCondition(otherCondition);
            var repository = new TechnicalConditionRepository(Provider);
            using (var uow = UowFactory.Create())
            {
                new CarParameterRepository(Provider).Add(parameter);
                new CarRepository(Provider).Add(car);
                new CarRepository(Provider).Add(other);
                repository.Add(template);
                uow.Commit();
            }

            using (UowFactory.Create())
            {
                // Both sides are sorted because the query gives no order; neither the history
                // entry nor the template appears.
                Assert.Equal(new[] { main.Id, otherCondition.Id }.OrderBy(id => id),
                    repository.GetMainConditions().Select(c => c.Id).OrderBy(id => id));
                Assert.Equal(new[] { main.Id }, repository.GetMainConditionsByCar(car).Select(c => c.Id));
                // Two cars with one main condition each give 2.
                Assert.Equal(2, repository.GetMainConditionsByCarList(new[] { car, other }).Count);
                Assert.Equal(new[] { main.Id }, repository.GetConditionByCarIdAndByParameter(car, parameter).Select(c => c.Id));
                // All counts every row: two main conditions, one history entry and one template
                // make 4, which shows the extra rows were stored and are only filtered out by the
                // queries above.
                Assert.Equal(4, repository.All().Count());
            }
        }

        [Fact]
        public void OptionalParametersAreTheCarsOwn()
        {
            var car = new Car { Name = "КАМАЗ" };
            var other = new Car { Name = "МАЗ" };
            var own = new CarParameter { Name = "Тент", Status = CarParameterStatus.Optional, Car = car };
            var repository = new CarParameterRepository(Provider);
            using (var uow = UowFactory.Create())
            {
                new CarRepository(Provider).Add(car);
                new CarRepository(Provider).Add(other);
                repository.Add(own);
                // An optional parameter of another car and a constant one of the same car must
                // both be left out of the next query.
                repository.Add(new CarParameter { Name = "Лебёдка", Status = CarParameterStatus.Optional, Car = other });
                repository.Add(new CarParameter { Name = "Масло", Status = CarParameterStatus.Constant, Car = car });
                uow.Commit();
            }

            System.Collections.Generic.IList<CarParameter> all;
            using (UowFactory.Create())
            {
                Assert.Equal(new[] { own.Id }, repository.GetOptionalCarParameterList(car).Select(p => p.Id));
                // Count is read after the unit of work has closed its session and still finds all
                // three, so the list is already filled when it is returned.
                all = repository.GetCarParameterList();
            }
            Assert.Equal(3, all.Count);
        }
    }
}
