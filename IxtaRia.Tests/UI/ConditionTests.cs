/*
 * Runs the technical-condition presentation model through the steps its wizard, dialogs and
 * inspection panel perform, on two cars added to a fresh program container, and checks the
 * conditions stored for each car. The constructor loads settings before initializing the
 * conditions panel. Every test starts a condition with Add or AddForManyCar, fills it through
 * FillWizard and ends with Save or Cancel. ConditionOf reads back the one condition of a car with
 * a given parameter name, so parameter names stay unique per car within a test.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IxtaRia.DomainModel;
using IxtaRia.DXWinApp;
using IxtaRia.DXWinApp.Controls;
using IxtaRia.DXWinApp.Dialogs;
using IxtaRia.DXWinApp.PresentationModels;
using Xunit;

namespace IxtaRia.Tests.UI
{
    public class ConditionTests : IDisposable
    {
        /// <summary>
        /// A fixed previous inspection time, so expected limit dates and history entries can be
        /// written exactly.
        /// </summary>
        private static readonly DateTime LastInspection = new DateTime(2024, 1, 10, 9, 0, 0);

        private readonly ProgramContainer _program = new ProgramContainer();
        private readonly TechnicalConditionPresentationModel _conditions;
        private readonly CarConditionControl _panel = new CarConditionControl();
        private readonly Car _first;
        private readonly Car _second;

        public ConditionTests()
        {
            _program.Resolve<CarPresentationModel>().Initialize();
            _first = _program.AddCar("КАМАЗ", 1001);
            _second = _program.AddCar("ГАЗель", 1002);
            // MainForm_Load reads the default notifications that the conditions panel gives the model.
            SettingsManager.Load();
            _panel.Initialize();
            _conditions = _program.Resolve<TechnicalConditionPresentationModel>();
        }

        public void Dispose()
        {
            _panel.Dispose();
            _program.Dispose();
        }

        /// <summary>
        /// What the wizard does: criteria chosen on the first page, then the parameter, then the
        /// criterion controls fill in the notifications and the intervals are typed.
        /// </summary>
        private void FillWizard(CarParameter parameter, bool hours)
        {
            _conditions.AddTimeCriterion();
            _conditions.AddDistanceCriterion();
            if (hours)
                _conditions.AddHoursCriterion();
            _conditions.SetParameter(parameter);
            // All three notification calls are made even when no hours criterion was added; the
            // first test asserts the resulting warnings as 14 for time and 200 for distance.
            _conditions.SetTimeNotification();
            _conditions.SetDistanceNotification();
            _conditions.SetHoursNotification();
            _conditions.SelectedItem.UpdateTime = LastInspection;
            _conditions.TimeCriteria.Interval = 30;
            // With UpdateTime at LastInspection and an interval of 30, the time limit becomes
            // LastInspection plus 30 days.
            _conditions.ChangeTimeLimitValue();
            _conditions.DistanceCriteria.Initial = 1000;
            _conditions.DistanceCriteria.Interval = 15000;
            // The limit is Initial plus Interval: 1000 + 15000 = 16000.
            _conditions.ChangeDistanceLimitValue();
            if (hours)
            {
                // Here the limit is typed and the interval is derived from it; with no other hours
                // value set, the interval comes out as 250.
                _conditions.HoursCriteria.LimitValue = 250;
                _conditions.ChangeHoursInterval();
            }
        }

        private TechnicalCondition ConditionOf(Car car, string parameter)
        {
            // Single throws if the car has no condition with that parameter name, or more than
            // one.
            return _conditions.GetConditionByCarId(car).Single(c => c.Parameter.Name == parameter);
        }

        private void AddForBothCars(string parameter)
        {
            // The cars are listed before the wizard is filled; Save then stores one condition per
            // car.
            _conditions.AddForManyCar(new[] { _first, _second });
            FillWizard(new CarParameter { Name = parameter, Status = CarParameterStatus.Constant }, true);
            _conditions.Save();
        }

        [Fact]
        public void ConditionForTwoCarsIsSavedForEachWithItsThreeCriteria()
        {
            AddForBothCars("Замена масла");

            foreach (var car in new[] { _first, _second })
            {
                var condition = ConditionOf(car, "Замена масла");
                Assert.True(condition.IsTimeCriterion && condition.IsDistanceCriterion && condition.IsHoursCriterion);
                Assert.Equal(LastInspection.AddDays(30), condition.TimeCriterion.LimitValue);
                Assert.Equal(16000, condition.DistanceCriterion.LimitValue);
                Assert.Equal(250, condition.HoursCriterion.Interval);
                Assert.Equal(14, condition.TimeCriterion.Notification.Warning);
                Assert.Equal(200, condition.DistanceCriterion.Notification.Warning);
            }
            // Each car gets its own stored condition, not one shared row.
            Assert.NotEqual(ConditionOf(_first, "Замена масла").Id, ConditionOf(_second, "Замена масла").Id);
        }

        [Fact]
        public void ConditionOfAGroupMadeAroundTwoCarsIsCopiedToBoth()
        {
            var cars = _program.Resolve<CarPresentationModel>();
            var group = cars.CreateGroupCar();
            group.Name = "Грузовые";
            cars.SelectedCars = new[] { _first, _second };
            // Both cars are moved into the new group, which the test then picks from the tree by
            // name.
            cars.AddGroup(group);

            // A condition added to the group is copied onto every car inside it when saved.
            _conditions.Add(cars.Items.Single(c => c.Name == "Грузовые"));
            FillWizard(new CarParameter { Name = "Замена масла", Status = CarParameterStatus.Constant }, false);
            _conditions.Save();

            Assert.Equal(15000, ConditionOf(_first, "Замена масла").DistanceCriterion.Interval);
            Assert.Equal(15000, ConditionOf(_second, "Замена масла").DistanceCriterion.Interval);
        }

        [Fact]
        public void ClearedParameterOrTemplateLookupChoosesNothing()
        {
            _conditions.Add(_first);
            // Loads the parameter list for the dialog's lookup.
            SettingsManager.LoadCarParameters();
            using (var dialog = new AddTechnicalConditionDialog("Добавление", _conditions))
            {
                // OK with the list's lookup cleared keeps the dialog open and saves nothing.
                ((LookUpEdit)dialog.Controls.Find("lookUpCarParameter", true).Single()).EditValue = null;
                dialog.DialogResult = DialogResult.OK;
                var closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
                typeof(AddTechnicalConditionDialog).GetMethod("AddTechnicalConditionDialog_FormClosing", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(dialog, new object[] { dialog, closing });
                Assert.True(closing.Cancel);
                Assert.Empty(_conditions.GetConditionByCarId(_first));
            }
            FillWizard(new CarParameter { Name = "Замена масла", Status = CarParameterStatus.Constant }, false);
            // CreateTemplate before Save also stores a template, which the wizard's template
            // lookup below can list.
            _conditions.CreateTemplate();
            _conditions.Save();
            _conditions.Add(_second);
            using (var wizard = new AddTechnicalConditionWizard(_conditions))
            {
                // The template page's lookup (the parameter page's control has one of that name too).
                var lookUp = (LookUpEdit)typeof(AddTechnicalConditionWizard).GetField("lookUpCarParameter", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wizard);
                lookUp.EditValue = Guid.NewGuid();
                lookUp.EditValue = null;
                // Clearing the template lookup leaves the model with no current template.
                Assert.Null(_conditions.CurrentTemplate);
            }
        }

        [Fact]
        public void EditChangesTheParameterAndRemovesACriterionOfOneCarOnly()
        {
            AddForBothCars("Замена масла");

            // EditParameterDialog types an optional parameter; EditCriterionDialog unticks a criterion.
            _conditions.SelectedItem = ConditionOf(_first, "Замена масла");
            // Renames the condition's parameter to an optional one bound to the first car.
            _conditions.AddOptionalParameter("Ремень ГРМ", "осмотр");
            _conditions.DeleteHoursCriterion();
            _conditions.Save();

            var edited = ConditionOf(_first, "Ремень ГРМ");
            Assert.Equal(CarParameterStatus.Optional, edited.Parameter.Status);
            Assert.Equal(_first.Id, edited.Parameter.Car.Id);
            Assert.False(edited.IsHoursCriterion);
            Assert.Null(edited.HoursCriterion);
            Assert.True(edited.IsTimeCriterion);
            // The second car's copy of the same condition still has its hours criterion.
            Assert.NotNull(ConditionOf(_second, "Замена масла").HoursCriterion);
        }

        [Fact]
        public void CancelledConditionForManyCarsLeavesTheNextOneForOneCar()
        {
            _conditions.AddForManyCar(new[] { _first, _second });
            // Cancel drops the many-car entry, so the next Add is for one car only.
            _conditions.Cancel();

            _conditions.Add(_first);
            FillWizard(new CarParameter { Name = "Замена масла", Status = CarParameterStatus.Constant }, false);
            _conditions.Save();

            Assert.Single(_conditions.GetConditionByCarId(_first));
            Assert.Empty(_conditions.GetConditionByCarId(_second));
        }

        [Fact]
        public void TemplateIsCreatedLoadedForAnotherCarAndDeleted()
        {
            _conditions.Add(_first);
            FillWizard(new CarParameter { Name = "Замена масла", Status = CarParameterStatus.Constant }, false);
            _conditions.CreateTemplate();
            _conditions.Save();

            _conditions.Add(_second);
            _conditions.LoadTemplates();
            var template = Assert.Single(_conditions.Templates);
            // The stored template has no car and keeps the wizard's interval of 30.
            Assert.Null(template.Car);
            Assert.Equal(30, template.TimeCriterion.Interval);
            // Applies the template to the selected condition, which stays bound to the second car
            // and is not itself a template.
            _conditions.LoadTemplate();
            Assert.Equal(_second, _conditions.SelectedItem.Car);
            Assert.False(_conditions.SelectedItem.IsTemplate);
            _conditions.Save();
            Assert.Equal(15000, ConditionOf(_second, "Замена масла").DistanceCriterion.Interval);

            // The template edited and cancelled, then saved, on the wizard's page of a two-car entry.
            _conditions.AddForManyCar(new[] { _first, _second });
            _conditions.CurrentTemplate = _conditions.Templates.Single();
            _conditions.LoadTemplate();
            // As the wizard page does, the template is selected for editing, cancelled once and
            // then saved, and reloaded into the entry each time.
            foreach (var save in new[] { false, true })
            {
                _conditions.SelectedItem = _conditions.CurrentTemplate;
                if (save) _conditions.Save(); else _conditions.Cancel();
                _conditions.LoadTemplate();
            }
            _conditions.Save();
            // Each car now has the condition from the first half of the test and the one made from
            // the template.
            Assert.All(new[] { _first, _second }, car => Assert.Equal(2, _conditions.GetConditionByCarId(car).Count()));

            _conditions.DeleteTemplate();
            Assert.Empty(_conditions.Templates);
            // Deleting the template leaves the conditions made from it.
            Assert.Equal(2, _conditions.GetConditionByCarId(_second).Count());
        }

        [Fact]
        public void PassedInspectionKeepsHistoryOfTheTickedConditionsAndCancelChangesNothing()
        {
            foreach (var parameter in new[] { "Замена масла", "Ремень ГРМ" })
            {
                _conditions.Add(_first);
                FillWizard(new CarParameter { Name = parameter, Status = CarParameterStatus.Constant }, false);
                _conditions.Save();
            }

            // InspectionControl: the first condition ticked, the second ticked and unticked again.
            var items = _conditions.GetConditionByCarId(_first).ToList();
            var ticked = items[0].Parameter.Name;
            var unticked = items[1].Parameter.Name;
            _conditions.CreateCheckStatusList();
            _conditions.CheckStatusList[0] = true;
            _conditions.Inspect(0);
            _conditions.CheckStatusList[1] = true;
            _conditions.Inspect(1);
            _conditions.CheckStatusList[1] = false;
            // Cancel with an index undoes the inspection of that condition.
            _conditions.Cancel(1);
            var inspectionTime = DateTime.Now;
            // Only the ticked condition is passed: it gets the current time and one history entry
            // holding the old UpdateTime.
            _conditions.PassInspection();

            var passed = ConditionOf(_first, ticked);
            Assert.InRange(passed.UpdateTime, inspectionTime.AddMinutes(-1), inspectionTime.AddMinutes(1));
            var history = Assert.Single(passed.PreviousTechnicalConditions);
            Assert.Equal(LastInspection, history.UpdateTime);
            Assert.Equal(LastInspection, ConditionOf(_first, unticked).UpdateTime);
            Assert.Empty(ConditionOf(_first, unticked).PreviousTechnicalConditions);

            // A cancelled inspection (InspectionDialog closed without OK).
            _conditions.GetConditionByCarId(_first);
            _conditions.CreateCheckStatusList();
            _conditions.CheckStatusList[0] = _conditions.CheckStatusList[1] = true;
            _conditions.Inspect(0);
            _conditions.Inspect(1);
            // CancelInspection leaves both conditions as they were after the pass, with no extra
            // history.
            _conditions.CancelInspection();
            Assert.Equal(LastInspection, ConditionOf(_first, unticked).UpdateTime);
            Assert.Equal(passed.UpdateTime, ConditionOf(_first, ticked).UpdateTime);
            Assert.Single(ConditionOf(_first, ticked).PreviousTechnicalConditions);
        }
    }
}
