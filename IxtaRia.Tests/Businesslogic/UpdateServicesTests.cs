/*
 * Drives AutographUpdateService and MileageService end to end against the sample data and a
 * temporary database. Expected figures are not written in: Since asks AutographApi for the same
 * range in one piece, and the tests require the services' sums, built from cached ten-day periods
 * and fetched pieces around them, to match that single figure. The cache is checked by counting
 * entries per car and by editing a stored entry, which the next run must then use.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using IxtaRia.AGAccessLayer;
using IxtaRia.Businesslogic.Repositories;
using IxtaRia.Businesslogic.Services;
using IxtaRia.DomainModel;
using IxtaRia.DomainModel.Criteria;
using IxtaRia.Tests.DataLayer;
using Xunit;

namespace IxtaRia.Tests.Businesslogic
{
    /// <summary>
    /// AutographUpdateService over the AutoGRAPH stand-in's sample data (October 2024) and a
    /// temporary database (CarUpdateService is tested through the mileage form's model).
    /// </summary>
    [Collection("AutographApi")]
    public class UpdateServicesTests : TempDatabase
    {
        private readonly MileageService _mileageService;

        public UpdateServicesTests()
        {
            Environment.SetEnvironmentVariable("IXTARIA_AUTOGRAPH_DATA", null);
            AutographApi.InitializeAsync().Wait();
            // One MileageService serves the whole test, so its cached periods and any stop request
            // carry from one call to the next.
            _mileageService = new MileageService(UowFactory, new MileageRepository(Provider));
        }

        private static Car NewCar(int device)
        {
            return new Car { Name = device.ToString(), AutographData = new AutographCarData { CarDevice = device } };
        }

        /// <summary>
        /// What the data gives in one piece, from the start to the car's last record.
        /// </summary>
        private static AutographResult Since(int device, DateTime start, DateTime? end = null)
        {
            // A null end means now, so the range runs past the car's last record and takes
            // everything after start.
            return AutographApi.GetAutographResult(device, new DateRange(start, end ?? DateTime.Now));
        }

        /// <summary>
        /// Distance starts at 1000 with interval 5000 and hours at 100 with interval 250; as the
        /// asserts below show, hoursType 1 follows MotoHours1 and type 2 follows MotoHours2.
        /// </summary>
        private static TechnicalCondition NewCondition(DateTime updateTime, int hoursType)
        {
            return new TechnicalCondition
            {
                UpdateTime = updateTime,
                DistanceCriterion = new DistanceCriterion { Initial = 1000, Interval = 5000 },
                HoursCriterion = new HoursCriterion { Initial = 100, Interval = 250, Type = hoursType }
            };
        }

        [Fact]
        public async Task AutographUpdateSetsTheFiguresSinceTheUpdateTimeChainsHistoryAndReusesTheCache()
        {
            var kamaz = NewCar(1001);
            var maz = NewCar(1002);
            var parameter = new CarParameter { Name = "Масло" };
            var condition = NewCondition(new DateTime(2024, 10, 5), 1);
            condition.Parameter = parameter;
            kamaz.AddTechnicalCondition(condition);
            // History oldest first: the first entry is the base of the chain.
            var first = NewCondition(new DateTime(2024, 10, 1), 1);
            var second = NewCondition(new DateTime(2024, 10, 3), 1);
            // With this entry's distance Initial at 0, a value of 1000 plus the distance driven
            // since can only come from the update recomputing it.
            second.DistanceCriterion.Initial = 0;
            condition.AddHistory(first);
            condition.AddHistory(second);
            var other = NewCondition(new DateTime(2024, 10, 5), 2);
            other.Parameter = parameter;
            maz.AddTechnicalCondition(other);
            using (var uow = UowFactory.Create())
            {
                new CarParameterRepository(Provider).Add(parameter);
                new CarRepository(Provider).Add(kamaz);
                new CarRepository(Provider).Add(maz);
                uow.Commit();
            }
            var conditionRepository = new TechnicalConditionRepository(Provider);
            var service = new AutographUpdateService(UowFactory, conditionRepository, _mileageService);

            Assert.True(await service.UpdateAsync());

            TechnicalCondition stored, storedOther;
            using (UowFactory.Create())
            {
                stored = conditionRepository.FindBy(condition.Id);
                storedOther = conditionRepository.FindBy(other.Id);
            }
            // Current figures are counted from the condition's own UpdateTime up to now.
            var since = Since(1001, condition.UpdateTime);
            Assert.Equal(since.Distance, stored.DistanceCriterion.CurrentInterval, 6);
            Assert.Equal(since.MotoHours1, stored.HoursCriterion.CurrentInterval, 6);
            // The second car's condition has hours type 2, so its hours CurrentInterval takes
            // MotoHours2.
            Assert.Equal(Since(1002, other.UpdateTime).Distance, storedOther.DistanceCriterion.CurrentInterval, 6);
            Assert.Equal(Since(1002, other.UpdateTime).MotoHours2, storedOther.HoursCriterion.CurrentInterval, 6);
            // Each later entry and the condition start from the first entry plus what was driven since.
            Assert.Equal(1000 + Since(1001, first.UpdateTime, second.UpdateTime).Distance,
                stored.PreviousTechnicalConditions[1].DistanceCriterion.Initial, 6);
            // The condition's Initial is the first entry's 1000 plus the distance from the first
            // entry's time to the condition's time, and its hours Initial is 100 plus MotoHours1
            // over the same span.
            Assert.Equal(1000 + Since(1001, first.UpdateTime, condition.UpdateTime).Distance, stored.DistanceCriterion.Initial, 6);
            Assert.Equal(100 + Since(1001, first.UpdateTime, condition.UpdateTime).MotoHours1, stored.HoursCriterion.Initial, 6);

            // 5 to 25 October hold two whole ten-day periods (7-16 and 17-26): a second run takes
            // them from the cache, as a changed cached figure shows.
            Assert.Equal(2, _mileageService.GetCacheSizeByCar(kamaz));
            var mileageRepository = new MileageRepository(Provider);
            using (var uow = UowFactory.Create())
            {
                // Whichever cached period of this car comes first is raised by 1000 and committed.
                var cached = mileageRepository.FilterBy(m => m.Car.Id == kamaz.Id).First();
                cached.Distance += 1000;
                uow.Commit();
            }

            Assert.True(await service.UpdateAsync());

            using (UowFactory.Create())
            {
                stored = conditionRepository.FindBy(condition.Id);
            }
            // The second run summed the edited cached period instead of fetching it again, so the
            // current distance is exactly 1000 above what the data gives.
            Assert.Equal(since.Distance + 1000, stored.DistanceCriterion.CurrentInterval, 6);
            // The second run stored no new periods.
            Assert.Equal(2, _mileageService.GetCacheSizeByCar(kamaz));
        }

        [Fact]
        public async Task ADecadeFromTheCacheIsNotCountedAgainByTheNextDecadeFetched()
        {
            var kamaz = NewCar(1001);
            using (var uow = UowFactory.Create())
            {
                new CarRepository(Provider).Add(kamaz);
                uow.Commit();
            }
            // 7-16 October is cached first; then 5-26 October fetches the head and 17-26 October.
            await _mileageService.ProcessAsync(new DateTime(2024, 10, 7), new DateTime(2024, 10, 17), kamaz);
            // Only one whole ten-day period lies in the range given to ProcessAsync, so one entry
            // is stored.
            Assert.Equal(1, _mileageService.GetCacheSizeByCar(kamaz));

            var start = new DateTime(2024, 10, 5);
            var end = new DateTime(2024, 10, 27);
            // The wider range takes the cached period and fetches the rest; a total equal to the
            // one-piece figure shows the cached period was counted once.
            Assert.Equal(Since(1001, start, end).Distance, await _mileageService.GetDistanceAsync(start, end, kamaz), 6);
            // The newly fetched whole period is stored, making 2; the head and tail pieces are not
            // cached.
            Assert.Equal(2, _mileageService.GetCacheSizeByCar(kamaz));

            // A stop asked for when no run is fetching does not cut the next run short.
            _mileageService.StopProcess();
            // The same total as before means no piece was left out on this run.
            Assert.Equal(Since(1001, start, end).Distance, await _mileageService.GetDistanceAsync(start, end, kamaz), 6);
        }
    }
}
