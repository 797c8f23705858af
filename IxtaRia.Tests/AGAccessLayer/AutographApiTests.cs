using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IxtaRia.AGAccessLayer;
using IxtaRia.DomainModel;
using Xunit;

namespace IxtaRia.Tests.AGAccessLayer
{
    /// <summary>
    /// AutographApi over the AutoGRAPH stand-in and its sample data file beside the test assembly.
    /// AutographApi is static: tests of other classes that use it belong in this collection.
    /// </summary>
    [Collection("AutographApi")]
    public class AutographApiTests
    {
        public AutographApiTests()
        {
            // Setting the variable to null removes it, so initialisation reads the default sample
            // file even after a test has pointed it elsewhere.
            Environment.SetEnvironmentVariable("IXTARIA_AUTOGRAPH_DATA", null);
            // The constructor runs before every test, so each test starts from a freshly
            // initialised AutographApi.
            AutographApi.InitializeAsync().Wait();
            Assert.True(AutographApi.IsInitialize);
        }

        [Fact]
        public async Task CarListHasEachGroupFollowedByItsCars()
        {
            var items = await AutographApi.GetCarDeviceListAsync();

            Assert.Equal(new[] { "Грузовые", "КАМАЗ-65115 - А123ВС77", "МАЗ-5440 - В456ЕК77", "ГАЗ-3309 - Е789МН50", "Легковые", "ГАЗель Next - К321ОР77", "УАЗ Патриот - М654ТУ50" },
                items.Select(i => i.Name));
            Assert.Equal(new[] { true, false, false, false, true, false, false }, items.Select(i => i.IsGroup));
            // Every car after the second group header carries that header's CarId as its ParentId,
            // which is how a car is tied to the group listed before it.
            Assert.All(items.Skip(5), car => Assert.Equal(items[4].CarId, car.ParentId));
            Assert.Equal(1004, items[5].CarDevice);
            Assert.Equal("Легковые", items[5].GroupName);
            Assert.Equal("г. Москва, ул. Тверская, 12", items[5].GroupAddress);
        }

        [Fact]
        public void TripResultIsTheGrowthOverTheRecordsInTheRange()
        {
            // StartRegTime and EndRegTime are the times of the first and last records found inside
            // the range, and the figures are what the counters grew by between them.
            var result = AutographApi.GetAutographResult(1001, new DateRange(new DateTime(2024, 10, 1), new DateTime(2024, 10, 3, 23, 0, 0)));

            Assert.Equal(271.1, result.Distance);
            Assert.Equal(22.5, result.MotoHours1);
            Assert.Equal(1.75, result.MotoHours2);
            Assert.Equal(new DateTime(2024, 10, 1, 8, 0, 0), result.StartRegTime);
            Assert.Equal(new DateTime(2024, 10, 3, 18, 0, 0), result.EndRegTime);

            // A range with no records gives zero distance and a null start time instead of an
            // exception.
            var none = AutographApi.GetAutographResult(1001, new DateRange(new DateTime(2023, 1, 1), new DateTime(2023, 2, 1)));
            Assert.Equal(0, none.Distance);
            Assert.Null(none.StartRegTime);
        }

        [Fact]
        public void LastTimeAndLocationComeFromTheCarsLastRecord()
        {
            var car = new Car { AutographData = new AutographCarData { CarDevice = 1005 } };

            Assert.Equal(new DateTime(2024, 10, 25, 18, 0, 0), AutographApi.GetLastTimeData(car));
            var location = AutographApi.GetLastLocation(1005);
            Assert.Equal(55.9665, location.Lat);
            Assert.Equal(37.5787, location.Lng);

            // An unknown device number makes both lookups return null rather than throw.
            Assert.Null(AutographApi.GetLastTimeData(new Car { AutographData = new AutographCarData { CarDevice = 9999 } }));
            Assert.Null(AutographApi.GetLastLocation(9999));
        }

        [Fact]
        public void TaskQueueRunsQueuedDistanceAndEngineHourTasks()
        {
            var api = new AutographApi();
            var results = new List<object>();
            api.DistanceComputedTask += (sender, e) => results.Add(e.Result);
            api.HoursComputedTask += (sender, e) => results.Add(e.Result);
            var queue = new AutographTaskQueue(api);

            // Queuing only schedules the work; results arrive later through the api's
            // DistanceComputedTask and HoursComputedTask events.
            queue.ComputeCarDistance(1001, new DateTime(2024, 10, 1), new DateTime(2024, 10, 3, 23, 0, 0));
            queue.ComputeCarMotoHours(1001, new DateTime(2024, 10, 1), new DateTime(2024, 10, 3, 23, 0, 0));
            // Stops the shared worker after the queued tasks have run.
            AutographTaskQueue.Dispose();

            // The distance event carries 271100.0 where GetAutographResult gave 271.1 for the same
            // range, a factor of 1000, and the order of the list shows the tasks ran in the order
            // they were queued.
            Assert.Equal(new object[] { 271100.0, 22.5 }, results);
        }

        [Fact]
        public async Task InitializeWithoutTheDataFileThrowsAndLeavesIsInitializeFalse()
        {
            try
            {
                // The path lies in a folder that does not exist, so reading the file has to fail.
                Environment.SetEnvironmentVariable("IXTARIA_AUTOGRAPH_DATA", "/nonexistent/AutoGRAPHData.txt");
                await Assert.ThrowsAnyAsync<Exception>(() => AutographApi.InitializeAsync());
                Assert.False(AutographApi.IsInitialize);
            }
            finally
            {
                // Clears the bad path and initialises again so later tests in the collection find
                // AutographApi ready, even when an assertion above failed.
                Environment.SetEnvironmentVariable("IXTARIA_AUTOGRAPH_DATA", null);
                await AutographApi.InitializeAsync();
            }
        }
    }
}
