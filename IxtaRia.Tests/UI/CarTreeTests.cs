/*
 * Drives the car tree's presentation model and the controls bound to it against a program
 * container, checking where cars and groups land, how names spread and what copying from the
 * AutoGRAPH list adds. xUnit builds a new instance, and so a new container, for each test, and the
 * constructor initializes the car model first. Cars are then added through the container or the
 * model. Controls created inside a test are initialized before use and read through their named
 * child controls or private handlers. Asynchronous model work is waited for by pumping the message
 * loop with PumpUntil.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IxtaRia.AGAccessLayer;
using IxtaRia.Businesslogic.Repositories;
using IxtaRia.DomainModel;
using IxtaRia.DXWinApp.Controls;
using IxtaRia.DXWinApp.PresentationModels;
using IxtaRia.Infrastructure;
using Xunit;

namespace IxtaRia.Tests.UI
{
    /// <summary>
    /// Classes in one xUnit collection do not run in parallel, which keeps apart the tests that
    /// touch the static AutographApi state.
    /// </summary>
    [Collection("AutographApi")]
    public class CarTreeTests : IDisposable
    {
        private readonly ProgramContainer _program = new ProgramContainer();
        private readonly CarPresentationModel _cars;

        public CarTreeTests()
        {
            _cars = _program.Resolve<CarPresentationModel>();
            // Loads the tree, so RootCar and Items are ready for every test.
            _cars.Initialize();
        }

        public void Dispose()
        {
            _program.Dispose();
        }

        private Car Find(string name)
        {
            // Single throws when the name is missing or repeated, so names within a test must be
            // unique.
            return _cars.Items.Single(c => c.Name == name);
        }

        private Car AddGroup(string name)
        {
            var group = _cars.CreateGroupCar();
            group.Name = name;
            // With the root selected and no cars selected, the group lands directly under the
            // root, empty.
            _cars.SelectedItem = _cars.RootCar;
            _cars.SelectedCars = new Car[0];
            _cars.AddGroup(group);
            // Returns the instance the model's list holds, found by name.
            return Find(name);
        }

        [Fact]
        public void CarAndGroupAreAddedUnderTheRootAndTheirDuplicatesAreKnown()
        {
            var car = _program.AddCar("КАМАЗ", 1001);
            var group = AddGroup("Грузовые");

            Assert.Equal(_cars.RootCar.CarId, car.ParentId);
            Assert.Equal(1001, car.CarDevice);
            Assert.Equal(_cars.RootCar.CarId, group.ParentId);
            // Duplicates are matched by device number for cars and by name for groups: a freshly
            // created car with device 1001 and a bare car named like the group both count as
            // existing.
            Assert.True(_cars.IsCarExist(_cars.CreateCar(1001)));
            Assert.True(_cars.IsGroupExist(new Car { Name = "Грузовые" }));

            // With nothing selected the car goes under the root too.
            _cars.SelectedItem = null;
            var other = _cars.CreateCar(1002);
            other.Name = "МАЗ";
            _cars.AddCar(other);
            Assert.Equal(_cars.RootCar.CarId, Find("МАЗ").ParentId);
        }

        [Fact]
        public void ASecondTopLevelNodeGoesUnderANewRootAndNestedGroupsKeepTheirParents()
        {
            var group = AddGroup("Грузовые");
            var inner = AddGroup("Самосвалы");
            Assert.True(_cars.Move(inner, group, false));
            var oldRoot = _cars.RootCar;
            using (var uow = _program.Resolve<IUnitOfWorkFactory>().Create())
            {
                // Saved straight through the repository with no parent set, so after reloading the
                // tree holds a second top-level node.
                _program.Resolve<CarRepository>().Add(new Car { Name = "КАМАЗ", CarId = Guid.NewGuid(), AutographData = new AutographCarData() });
                uow.Commit();
            }

            // Reloading leaves a single parentless node named [Все], the RootCar; the old root and
            // the new car hang under it, and the old root keeps its children.
            _cars.Initialize();

            Assert.Equal(new[] { "[Все]" }, _cars.Items.Where(c => c.ParentId == Guid.Empty).Select(c => c.Name));
            Assert.Same(_cars.Items.Single(c => c.ParentId == Guid.Empty), _cars.RootCar);
            Assert.Equal(_cars.RootCar.CarId, Find("КАМАЗ").ParentId);
            Assert.Equal(_cars.RootCar.CarId, _cars.Items.Single(c => c.Id == oldRoot.Id).ParentId);
            Assert.Equal(group.CarId, Find("Самосвалы").ParentId);
            Assert.Equal(oldRoot.CarId, Find("Грузовые").ParentId);
        }

        [Fact]
        public void RenamedGroupPassesItsNameToItsCars()
        {
            var group = AddGroup("Грузовые");
            _program.AddCar("КАМАЗ", 1001, group);

            _cars.SelectedItem = group;
            group.Name = "Тяжёлые";
            // Rename acts on the selected item and writes the new name into the GroupName of the
            // group's cars.
            _cars.Rename();

            Assert.Equal("Тяжёлые", Find("КАМАЗ").GroupName);
        }

        [Fact]
        public void PanelsShowTheSelectedCarAsItIsAfterARenameAndANewGroupAroundIt()
        {
            var car = _program.AddCar("КАМАЗ", 1001);
            var other = _program.AddCar("МАЗ", 1002);
            using (var uow = _program.Resolve<IUnitOfWorkFactory>().Create())
            {
                // A condition for the car is stored before the panels are built; the log grid's
                // first row is read after the rename.
                _program.Resolve<TechnicalConditionRepository>().Add(new TechnicalCondition { Car = car, UpdateTime = DateTime.Today });
                uow.Commit();
            }
            using (var control = new СarPropertyControl())
            using (var conditions = new CarConditionControl())
            using (var log = new CarLogControl())
            {
                control.Initialize();
                conditions.Initialize();
                log.Initialize();
                var grid = (DevExpress.XtraVerticalGrid.PropertyGridControl)control.Controls.Find("propertyGridCar", true).Single();
                // Reads a property by name from whatever object the grid is showing, without
                // depending on its type.
                Func<string, object> shown = name => grid.SelectedObject.GetType().GetProperty(name).GetValue(grid.SelectedObject);
                var logRows = ((DataGridView)log.Controls.Find("gridLog", true).Single()).Rows;

                _cars.SelectedItem = car;
                // The property grid follows the model's SelectedItem; nothing in the tree is
                // clicked.
                Assert.Equal(1001, shown("CarDevice"));

                car.Name = "КАМАЗ-65115";
                _cars.Rename();
                Assert.Equal("КАМАЗ-65115", shown("Name"));
                Assert.Equal("ТС: КАМАЗ-65115", conditions.Controls.Find("labelControlCar", true).Single().Text);
                Assert.Equal("КАМАЗ-65115", logRows[0].Cells[1].Value);

                var group = _cars.CreateGroupCar();
                group.Name = "Грузовые";
                _cars.SelectedCars = new[] { car, other };
                // Both selected cars move into the new group, and the grid then shows the group's
                // name as GroupName.
                _cars.AddGroup(group);
                Assert.Equal("Грузовые", shown("GroupName"));

                // CarListControl hands on its binding's current car, the deleted one, as the selection.
                _cars.SelectedItem = other;
                _cars.SelectedCars = new[] { other };
                _cars.Delete();
                _cars.SelectedItem = other;
                Assert.Equal("ТС: ", conditions.Controls.Find("labelControlCar", true).Single().Text);
            }
        }

        [Fact]
        public void CarMovedIntoGroupIsDeletedWithIt()
        {
            var group = AddGroup("Грузовые");
            var car = _program.AddCar("КАМАЗ", 1001);

            // Move returns true when the car goes into the group; reinitializing reloads from the
            // database, so the checks below see the stored parent and group name.
            Assert.True(_cars.Move(car, group, false));
            _cars.Initialize();
            Assert.Equal(group.CarId, Find("КАМАЗ").ParentId);
            Assert.Equal("Грузовые", Find("КАМАЗ").GroupName);

            _cars.SelectedCars = new[] { Find("Грузовые") };
            _cars.Delete();

            // Deleting the group removes the car inside it, leaving only the root.
            Assert.Equal(new[] { _cars.RootCar.CarId }, _cars.Items.Select(c => c.CarId));
        }

        [Fact]
        public void CarAddedBeforeAnyClickInTheTreeGoesUnderTheFocusedRoot()
        {
            // At the program's start AutoGRAPH is not initialized yet.
            AutographApi.IsInitialize = false;
            using (var carList = new CarListControl())
            {
                // Nothing in the tree is clicked after Initialize, so the selection comes only
                // from the control itself.
                carList.Initialize();
                var car = _cars.CreateCar(1001);
                car.Name = "КАМАЗ";
                _cars.AddCar(car);

                Assert.Equal(_cars.RootCar.CarId, Find("КАМАЗ").ParentId);
            }
        }

        [Fact]
        public void TickOfTheFirstRowsGroupRightAfterTheCheckedListLoadsTicksItsCars()
        {
            var group = AddGroup("Грузовые");
            _program.AddCar("КАМАЗ", 1001, group);
            // Resolved to read the checked list that the control fills.
            var checkedCars = _program.Resolve<CheckedCarPresentationModel>();
            using (var list = new CheckedCarListControl())
            {
                list.Initialize();
                // The tree's in-place check editor of the focused first row (the root) is ticked.
                typeof(CheckedCarListControl).GetMethod("repositoryItemCheckEdit1_CheckedChanged", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(list, new object[] { new CheckEdit { Checked = true }, EventArgs.Empty });

                // Ticking the root's row ticks the car nested in the group below it.
                Assert.Equal(new[] { "КАМАЗ" }, checkedCars.CheckedCarList.Where(c => !c.IsGroup).Select(c => c.Name));
            }
        }

        /// <summary>
        /// The control's awaits come back through the Windows Forms message loop, run here as the
        /// program's UI thread runs it.
        /// </summary>
        private static bool PumpUntil(Func<bool> done)
        {
            // Polls for about ten seconds at most, running queued messages between checks; the
            // final check is returned, so a timeout shows as false.
            var end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
                Application.DoEvents();
            return done();
        }

        [Fact]
        public void AutographGroupIsCopiedWithItsCarsOnce()
        {
            using (var carList = new CarListControl())
            {
                // The car list control joins the two lists: it hands the AutoGRAPH list to the car
                // model and marks the AutoGRAPH items that the tree already holds.
                carList.Initialize();
                var autograph = _program.Resolve<AutographCarPresentationModel>();
                // InitializeAsync finishes before UpdateAsync starts, and the group is taken from
                // Items only after both complete.
                var initialize = autograph.InitializeAsync();
                Assert.True(PumpUntil(() => initialize.IsCompleted));
                var update = autograph.UpdateAsync();
                Assert.True(PumpUntil(() => update.IsCompleted));
                var group = autograph.Items.First(c => c.IsGroup);

                // Copies the group as a new group with the same name, plus each of its cars as a
                // member under it.
                _cars.CopyToCarList(new[] { group }, null);

                var copy = Find(group.Name);
                var members = _cars.Items.Where(c => c.ParentId == copy.CarId).ToList();
                // Compared in order: the members' device numbers match the AutoGRAPH group's car
                // list one for one.
                Assert.Equal(autograph.GetCarListOfGroup(group).Select(c => c.CarDevice), members.Select(c => c.CarDevice));
                Assert.All(members, c => Assert.Equal(group.Name, c.GroupName));
                // The AutoGRAPH group's SyncStatus is set asynchronously, so the test pumps until
                // it reads 1.
                Assert.True(PumpUntil(() => group.SyncStatus == 1));

                string refused = null;
                _cars.OnGroupExist += (s, e) => refused = e.Message;
                // The refusal opens a modal form that would block CopyToCarList; a Windows Forms
                // timer still ticks inside that form's message loop and closes it.
                var closer = new System.Windows.Forms.Timer { Interval = 200 };
                // Closes the warning that the car list shows for the refused group.
                closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                closer.Start();
                var count = _cars.Items.Count();
                _cars.CopyToCarList(new[] { group }, null);
                closer.Stop();

                Assert.Equal(group.Name, refused);
                // The second copy of the same group is refused by name and adds nothing.
                Assert.Equal(count, _cars.Items.Count());
            }

            using (var autographList = new AutographCarListControl())
            {
                autographList.Initialize();
                // Calls a private event handler of the control by name, passing null sender and
                // arguments.
                Action<string> handle = name => typeof(AutographCarListControl).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(autographList, new object[] { null, null });
                // "Переместить пустую группу" with nothing selected in the AutoGRAPH tree adds nothing.
                handle("treeListAutographCar_SelectionChanged");
                var count = _cars.Items.Count();
                handle("barButtonItemMoveOnlyName_ItemClick");
                Assert.Equal(count, _cars.Items.Count());
            }
        }
    }
}
