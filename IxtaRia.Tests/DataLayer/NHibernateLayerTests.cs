/*
 * Tests the NHibernate layer on a temporary SQLite file from TempDatabase: schema creation and
 * migrations by NhibernateHelper, mapping of a car with a condition, its history, criteria and
 * mileage, cascade delete, nested units of work, and a path that cannot be opened. Writes and
 * reads happen in separate units of work so values come back from the file through a new session,
 * while Sql opens its own plain connection to inspect tables and VersionInfo outside NHibernate.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using IxtaRia.Data.Orm.NHibernateLayer;
using IxtaRia.DomainModel;
using IxtaRia.DomainModel.Criteria;
using Xunit;

namespace IxtaRia.Tests.DataLayer
{
    public class NHibernateLayerTests : TempDatabase
    {
        /// <summary>
        /// A new repository per call is enough, as Repository keeps only the provider and reads the
        /// thread's session on every member.
        /// </summary>
        private Repository<T> Repo<T>() where T : class, Infrastructure.IEntityKey
        {
            return new Repository<T>(Provider);
        }

        /// <summary>
        /// Runs one statement on its own connection and returns the first column of the first row;
        /// SQLite gives COUNT as a long, hence 1L and 8L below.
        /// </summary>
        private object Sql(string sql)
        {
            using (var connection = new SQLiteConnection("Data Source=" + DatabasePath))
            {
                connection.Open();
                using (var command = new SQLiteCommand(sql, connection))
                    return command.ExecuteScalar();
            }
        }

        [Fact]
        public void NewFileGetsTablesForEveryMapAndAllMigrationVersions()
        {
            // One row in sqlite_master per expected table shows every mapped table was created.
            foreach (var table in new[] { "Car", "CarParameter", "TechnicalCondition", "TimeCriterion", "DistanceCriterion",
                                          "HoursCriterion", "AutographCar", "MileageForDecade" })
                Assert.Equal(1L, Sql("SELECT COUNT(*) FROM sqlite_master WHERE type='table' AND name='" + table + "'"));
            Assert.Equal(8L, Sql("SELECT COUNT(DISTINCT Version) FROM VersionInfo"));

            // An existing file gets the migrations its VersionInfo lacks, here the last one.
            Sql("DELETE FROM VersionInfo WHERE Version = 2014062001; ALTER TABLE HoursCriterion DROP COLUMN Type");
            // Building a helper on the same path and disposing its factory straight away is enough
            // to apply the migration that VersionInfo lacks.
            new NhibernateHelper(DatabasePath).SessionFactory.Dispose();
            // Eight rows again means the removed version was recorded once more and none twice.
            Assert.Equal(8L, Sql("SELECT COUNT(*) FROM VersionInfo"));
            // The column dropped by hand is back, so the migration changed the schema and not just
            // VersionInfo.
            Assert.Equal(1L, Sql("SELECT COUNT(*) FROM pragma_table_info('HoursCriterion') WHERE name = 'Type'"));
        }

        [Fact]
        public void CarWithConditionAndMileageIsSavedReadBackAndDeletedWithCascades()
        {
            var car = new Car { Name = "КамАЗ", IsGroup = false, AutographData = new AutographCarData { CarNumber = "A123", CarDevice = 7 } };
            var parameter = new CarParameter { Name = "Масло", DistanceNotification = new DistanceNotification { Warning = 100, Error = 10 } };
            var condition = new TechnicalCondition
            {
                Parameter = parameter, Description = "замена", UpdateTime = new DateTime(2014, 6, 20, 10, 0, 0),
                TimeCriterion = new TimeCriterion { Initial = new DateTime(2014, 1, 1), Interval = 30, Notification = new TimeNotification { Warning = 5, Error = 1 } },
                DistanceCriterion = new DistanceCriterion { Initial = 1000, Interval = 5000, Notification = new DistanceNotification { Warning = 300, Error = 50 } },
                HoursCriterion = new HoursCriterion { Initial = 10, Interval = 250, Type = 2, Notification = new HoursNotification { Warning = 20, Error = 5 } }
            };
            car.AddTechnicalCondition(condition);
            condition.AddHistory(condition.CreateHistory());
            // The mileage entry is keyed by a DecadeDateRange built from a year and a period
            // number, and the read-back below compares it by value.
            car.AddMileage(new MileageForDecade { DateRange = new DecadeDateRange(2014, 17), Distance = 812.5, Hours = 3 });

            using (var uow = UowFactory.Create())
            {
                Repo<CarParameter>().Add(parameter);
                Repo<Car>().Add(car);
                // Add has already given the car an Id before Commit.
                Assert.NotEqual(Guid.Empty, car.Id);
                uow.Commit();
            }

            using (var uow = UowFactory.Create())
            {
                var read = Repo<Car>().FindBy(car.Id);
                // The read uses a new session, so a different object shows the values came from
                // the file.
                Assert.NotSame(car, read);
                Assert.Equal("A123", read.AutographData.CarNumber);
                // The main condition is the one with no parent, since its history entry belongs to
                // the same car.
                var main = Repo<TechnicalCondition>().FindBy(t => t.Car.Id == car.Id && t.ParentTechnicalCondition == null);
                Assert.Equal("Масло", main.Parameter.Name);
                Assert.Equal(10, main.Parameter.DistanceNotification.Error);
                Assert.Equal(new DateTime(2014, 1, 1), main.TimeCriterion.Initial);
                Assert.Equal(5, main.TimeCriterion.Notification.Warning);
                Assert.Equal(5000, main.DistanceCriterion.Interval);
                Assert.Equal(300, main.DistanceCriterion.Notification.Warning);
                Assert.Equal(2, main.HoursCriterion.Type);
                Assert.Equal(5, main.HoursCriterion.Notification.Error);
                Assert.Equal("замена", Assert.Single(main.PreviousTechnicalConditions).Description);
                var mileage = Assert.Single(Repo<MileageForDecade>().FilterBy(m => m.Car.Id == car.Id));
                Assert.Equal(new DecadeDateRange(2014, 17), mileage.DateRange);
                Assert.Equal(812.5, Assert.Single(read.Mileages).Distance);
                // FindBy with a predicate returns null when nothing matches.
                Assert.Null(Repo<Car>().FindBy(c => c.Name == "нет"));

                // Only the car is deleted; the empty tables below show its conditions, history,
                // criteria and mileage went with it.
                Repo<Car>().Delete(read);
                uow.Commit();
            }

            using (UowFactory.Create())
            {
                Assert.Empty(Repo<Car>().All());
                Assert.Empty(Repo<TechnicalCondition>().All());
                Assert.Empty(Repo<TimeCriterion>().All());
                Assert.Empty(Repo<DistanceCriterion>().All());
                Assert.Empty(Repo<HoursCriterion>().All());
                Assert.Empty(Repo<MileageForDecade>().All());
                // The parameter is not owned by the car and survives the delete.
                Assert.Single(Repo<CarParameter>().All());
            }
        }

        [Fact]
        public void NestedUnitsOfWorkShareTheSession()
        {
            var car = new Car { Name = "ГАЗ", AutographData = new AutographCarData() };
            using (UowFactory.Create())
            {
                // The provider returns the session the outer unit of work bound to this thread.
                var outerSession = Provider.CurrentSession;
                using (var inner = UowFactory.Create())
                {
                    // The inner unit of work joined the outer session instead of opening its own.
                    Assert.Same(outerSession, Provider.CurrentSession);
                    Repo<Car>().Add(car);
                    inner.Commit();
                }
            }
            // Only the inner unit of work committed, but it committed the shared transaction, so
            // the car is still there after the outer one is disposed without Commit.
            using (UowFactory.Create())
                Assert.Equal("ГАЗ", Repo<Car>().FindBy(car.Id).Name);
        }

        [Fact]
        public void PathThatCannotBeOpenedThrows()
        {
            // The folder in the path does not exist, so the helper's constructor throws instead of
            // returning a helper.
            Assert.ThrowsAny<Exception>(() => new NhibernateHelper(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "x.db3")));
        }
    }
}
