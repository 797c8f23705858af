/*
 * Tests of the condition log's presentation model and its control. Each test gets a new
 * ProgramContainer with its own temporary folder and database. The constructor builds the car
 * tree, adds the car for device 1001 and resolves the log model. AddConditions stores conditions
 * for that car under one new car parameter. The model's Init then loads them into Items, which the
 * tests check for levels, cell and row colours and the two filter indices. One test drives
 * CarLogControl through a tree selection change, and one refreshes a row's current values from
 * AutoGRAPH.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IxtaRia.AGAccessLayer;
using IxtaRia.Businesslogic.Repositories;
using IxtaRia.DomainModel;
using IxtaRia.DomainModel.Criteria;
using IxtaRia.DXWinApp.Controls;
using IxtaRia.DXWinApp.PresentationModels;
using IxtaRia.Infrastructure;
using Xunit;

namespace IxtaRia.Tests.UI
{
    /// <summary>
    /// The log's model as the program's container gives it, on a temporary settings folder and
    /// database, with one car of the AutoGRAPH stand-in's sample data (device 1001).
    /// </summary>
    [Collection("AutographApi")]
    public class LogTests : IDisposable
    {
        /// <summary>
        /// The field initializer runs for every test instance that xUnit creates, so no database or
        /// settings folder is shared between tests.
        /// </summary>
        private readonly ProgramContainer _program = new ProgramContainer();
        private readonly LogPresentationModel _log;
        private readonly Car _car;

        public LogTests()
        {
            // The tree must be initialized before AddCar, which selects RootCar and adds the new
            // car under it.
            _program.Resolve<CarPresentationModel>().Initialize();
            // AddCar returns the car as the tree holds it after adding, and AddConditions links
            // each condition to that instance.
            _car = _program.AddCar("КАМАЗ", 1001);
            _log = _program.Resolve<LogPresentationModel>();
        }

        public void Dispose()
        {
            // Disposing the container restores the previous working directory and deletes the
            // temporary folder.
            _program.Dispose();
        }

        private void AddConditions(params TechnicalCondition[] conditions)
        {
            // One parameter is created for each call and shared by all the conditions it adds.
            var parameter = new CarParameter { Name = "ТО-1" };
            // The parameter and every condition are added inside one unit of work and committed
            // together at the end.
            using (var uow = _program.Resolve<IUnitOfWorkFactory>().Create())
            {
                _program.Resolve<CarParameterRepository>().Add(parameter);
                foreach (var condition in conditions)
                {
                    condition.Car = _car;
                    condition.Parameter = parameter;
                    // All conditions get the same fixed update time, so rows differ only by their
                    // criteria.
                    condition.UpdateTime = new DateTime(2024, 10, 1);
                    _program.Resolve<TechnicalConditionRepository>().Add(condition);
                }
                uow.Commit();
            }
        }

        /// <summary>
        /// Three conditions of the car: one under its limits, one near and one past them.
        /// </summary>
        private void AddUnderNearAndPastConditions()
        {
            // The limits are relative to today, so the expected levels do not depend on the run
            // date. The distance row stands at 5000 + 850 = 5850 of its 6000 limit, which leaves
            // 150: inside the warning margin of 200 but outside the error margin of 100. The hours
            // row stands at 100 + 120 = 220, beyond its limit of 200.
            var today = DateTime.Today;
            AddConditions(
                new TechnicalCondition
                {
                    Description = "under", IsTimeCriterion = true,
                    TimeCriterion = new TimeCriterion { Initial = today.AddDays(-10), Current = today, Interval = 100, LimitValue = today.AddDays(90), Notification = new TimeNotification { Warning = 14, Error = 7 } }
                },
                new TechnicalCondition
                {
                    Description = "near", IsDistanceCriterion = true,
                    DistanceCriterion = new DistanceCriterion { Initial = 5000, CurrentInterval = 850, Interval = 1000, LimitValue = 6000, Notification = new DistanceNotification { Warning = 200, Error = 100 } }
                },
                new TechnicalCondition
                {
                    Description = "past", IsHoursCriterion = true,
                    HoursCriterion = new HoursCriterion { Initial = 100, CurrentInterval = 120, Interval = 100, LimitValue = 200, Notification = new HoursNotification { Warning = 60, Error = 30 } }
                });
        }

        [Fact]
        public void ColoursAndFiltersFollowTheLimits()
        {
            AddUnderNearAndPastConditions();

            // Init loads the conditions of the given cars into Items.
            _log.Init(new[] { _car });

            // Descriptions are unique here; a duplicate would make ToDictionary throw.
            var rows = _log.Items.ToDictionary(c => c.Description);
            // GetCondition gives 0, 1 and 2 for the rows under, near and past their limits.
            Assert.Equal(new[] { 0, 1, 2 }, new[] { "under", "near", "past" }.Select(d => _log.GetCondition(rows[d])));
            Assert.Equal(Color.White, _log.GetTimeCellColor(rows["under"]));
            // A near cell is pale yellow and a past one pale red, while a cell under its limit
            // stays white.
            Assert.Equal(Color.FromArgb(255, 255, 204), _log.GetDistanceCellColor(rows["near"]));
            Assert.Equal(Color.FromArgb(255, 204, 204), _log.GetHoursCellColor(rows["past"]));
            // The row of the past condition takes the same red as its cell.
            Assert.Equal(Color.FromArgb(255, 204, 204), _log.GetConditionRowColor(rows["past"]));

            // Filter index 2 keeps only the row near its limit.
            _log.NotificationSelectedIndex = 2;
            _log.FilterBy();
            Assert.Equal(new[] { "near" }, _log.Items.Select(c => c.Description));

            // Notification index 0 does not drop the past row. Criterion index 3 then leaves only
            // the row with an hours criterion.
            _log.NotificationSelectedIndex = 0;
            _log.CriterionSelectedIndex = 3;
            _log.FilterBy();
            Assert.Equal(new[] { "past" }, _log.Items.Select(c => c.Description));
        }

        [Fact]
        public void TheLogControlKeepsItsFiltersWhenTheTreeSelectionChanges()
        {
            AddUnderNearAndPastConditions();
            // The control initializes from the same container, so it sees the car and conditions
            // added above.
            using (var control = new CarLogControl())
            {
                control.Initialize();
                var cars = _program.Resolve<CarPresentationModel>();
                ((ComboBox)control.Controls.Find("comboBoxNotification", true).Single()).SelectedIndex = 3;

                // Selecting the root and then the car reloads the grid twice, and the notification
                // filter still applies after both.
                cars.SelectedItem = cars.RootCar;
                cars.SelectedItem = _car;

                var grid = (DataGridView)control.Controls.Find("gridLog", true).Single();
                // Each grid row carries its condition in Tag.
                Assert.Equal(new[] { "past" }, grid.Rows.Cast<DataGridViewRow>().Select(r => ((TechnicalCondition)r.Tag).Description));
            }
        }

        [Fact]
        public void UpdateFromAutographMovesTheCurrentValues()
        {
            // A null variable makes the AutoGRAPH automation read AutoGRAPHData.txt beside its
            // assembly.
            Environment.SetEnvironmentVariable("IXTARIA_AUTOGRAPH_DATA", null);
            AutographApi.InitializeAsync().Wait();
            // Neither criterion is given an initial or current value, so a positive current
            // interval can only come from the update.
            AddConditions(new TechnicalCondition
            {
                IsDistanceCriterion = true, IsHoursCriterion = true,
                DistanceCriterion = new DistanceCriterion { Interval = 10000, LimitValue = 10000, Notification = new DistanceNotification { Warning = 200, Error = 100 } },
                HoursCriterion = new HoursCriterion { Type = 1, Interval = 500, LimitValue = 500, Notification = new HoursNotification { Warning = 60, Error = 30 } }
            });
            _log.Init(new[] { _car });

            // The update is waited for synchronously before the log is reloaded.
            _log.UpdateAutographData(_log.Items.Single()).Wait();

            // A second Init gives fresh rows, so the checks read the values as the log now loads
            // them.
            _log.Init(new[] { _car });
            var condition = _log.Items.Single();
            Assert.True(condition.DistanceCriterion.CurrentInterval > 0);
            Assert.True(condition.HoursCriterion.CurrentInterval > 0);
        }
    }
}
