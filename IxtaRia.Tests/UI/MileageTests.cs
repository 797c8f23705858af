/*
 * Tests of the mileage calculation over the AutoGRAPH sample data. Each test initializes
 * AutographApi from the default data file, adds cars to the tree and checks some of them through
 * CheckedCarPresentationModel. The first test feeds the checked list to MileagePresentationModel
 * and runs UpdateService for the chosen range. It compares each result with
 * AutographApi.GetAutographResult for the same range, then checks the per-car ten-day data and the
 * cache counts. The second test goes through MileageCalculateControl's own button and checks which
 * range the form sends.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Threading.Tasks;
using IxtaRia.AGAccessLayer;
using IxtaRia.DomainModel;
using IxtaRia.DXWinApp.Controls;
using IxtaRia.DXWinApp.PresentationModels;
using Xunit;

namespace IxtaRia.Tests.UI
{
    /// <summary>
    /// The mileage form's job through the container's models, over the AutoGRAPH stand-in's
    /// sample data (October 2024).
    /// </summary>
    [Collection("AutographApi")]
    public class MileageTests : IDisposable
    {
        private readonly ProgramContainer _program = new ProgramContainer();

        public MileageTests()
        {
            // Clearing the variable makes every test read the same default data file.
            Environment.SetEnvironmentVariable("IXTARIA_AUTOGRAPH_DATA", null);
            AutographApi.InitializeAsync().Wait();
        }

        public void Dispose()
        {
            _program.Dispose();
        }

        [Fact]
        public async Task TwoCheckedCarsGetTheirMileageAndItsTenDayFiguresAreStored()
        {
            _program.Resolve<CarPresentationModel>().Initialize();
            // Each car is named by its device number, so AddCar's lookup by name finds it.
            foreach (var device in new[] { 1001, 1002, 1004 })
                _program.AddCar(device.ToString(), device);
            var checkedCars = _program.Resolve<CheckedCarPresentationModel>();
            // Init and then ViewList fill Items with the cars from the tree.
            checkedCars.Init();
            checkedCars.ViewList();
            // SwitchCheckedState acts on SelectedItem, so each car is selected first. Device 1004
            // stays unchecked and must not appear in the results.
            foreach (var item in checkedCars.Items.Where(c => c.CarDevice != 1004))
            {
                checkedCars.SelectedItem = item;
                checkedCars.SwitchCheckedState(true);
            }

            var mileage = _program.Resolve<MileagePresentationModel>();
            // The constructor's InitializeAsync is what makes this true.
            Assert.True(mileage.IsAutographInitialize);
            mileage.InitializeCarList(checkedCars.CheckedCarList);
            mileage.StartTime = new DateTime(2024, 10, 1);
            mileage.EndTime = new DateTime(2024, 10, 20);
            // Each raise of UpdateProgress counts once; the expected 2 is one for each checked
            // car.
            var progress = 0;
            mileage.UpdateService.UpdateProgress += (s, e) => progress++;
            Assert.True(await mileage.UpdateService.UpdateAsync(mileage.LoadRangeTime()));
            Assert.Equal(2, progress);
            // LoadResult fills Items after the update has finished.
            mileage.LoadResult();

            // The expected figures are computed for the same start and end that the model used,
            // and compared to six decimal places.
            var range = new DateRange(mileage.StartTime, mileage.EndTime);
            Assert.Equal(new[] { 1001, 1002 }, mileage.Items.Select(m => m.Car.CarDevice));
            foreach (var item in mileage.Items)
            {
                var expected = AutographApi.GetAutographResult(item.Car.CarDevice, range);
                Assert.Equal(expected.Distance, item.Distance, 6);
                Assert.Equal(expected.MotoHours1, item.Hours, 6);
                Assert.Equal(expected.MotoHours2, item.Hours2, 6);
            }

            // The whole ten-day period inside the range (7 to 16 October) is kept for each car.
            mileage.CurrentCar = mileage.Items.First().Car;
            // The data is loaded for CurrentCar only.
            mileage.LoadCarMileageData();
            var decade = Assert.Single(mileage.CarMileageData);
            Assert.Equal(new DecadeDateRange(2024, 29), decade.DateRange);
            Assert.Equal(AutographApi.GetAutographResult(1001, decade.DateRange).Distance, decade.Distance, 6);
            // The cache holds one entry for this car and two in all, one for each checked car.
            Assert.Equal(1, mileage.GetCacheSizeByCar());
            Assert.Equal(2, mileage.GetCacheSize());

            // Clearing the current car's cache leaves only the other car's entry.
            mileage.ClearCacheByCar();
            Assert.Equal(0, mileage.GetCacheSizeByCar());
            Assert.Equal(1, mileage.GetCacheSize());
        }

        [Fact]
        public void TheMileageFormCountsItsEndDateAsAWholeDay()
        {
            _program.Resolve<CarPresentationModel>().Initialize();
            _program.AddCar("1001", 1001);
            var checkedCars = _program.Resolve<CheckedCarPresentationModel>();
            checkedCars.Init();
            checkedCars.ViewList();
            checkedCars.SelectedItem = checkedCars.Items.Single(c => c.CarDevice == 1001);
            checkedCars.SwitchCheckedState(true);
            using (var control = new MileageCalculateControl())
            {
                control.Initialize();
                // Single makes the lookup throw when a control name is missing or found twice.
                Func<string, Control> find = name => control.Controls.Find(name, true).Single();
                ((DateEdit)find("dateEditStart")).EditValue = new DateTime(2024, 10, 17);
                // The time of day the form was opened at stays with a chosen date.
                ((DateEdit)find("dateEditEnd")).EditValue = new DateTime(2024, 10, 19, 2, 34, 0);
                var button = find("btnCalculate");
                // OnClick is protected, so it is invoked through reflection to run the button's
                // click handling.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
                // Messages are pumped until the button is enabled again or 30 seconds pass; if the
                // button is already enabled, the loop does not run.
                for (var watch = Stopwatch.StartNew(); !button.Enabled && watch.Elapsed.TotalSeconds < 30; )
                    Application.DoEvents();

                // The expected range ends at the midnight after the end date, so the whole end day
                // counts and the time of day entered is dropped.
                var expected = AutographApi.GetAutographResult(1001, new DateRange(new DateTime(2024, 10, 17), new DateTime(2024, 10, 20)));
                Assert.Equal(expected.Distance, _program.Resolve<MileagePresentationModel>().Items.Single().Distance, 6);
            }
        }
    }
}
