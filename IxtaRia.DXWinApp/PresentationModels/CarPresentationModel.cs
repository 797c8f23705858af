/*
 * Keeps a tree of Car records, where groups and cars are linked by ParentId pointing at a parent's
 * CarId, and exposes operations a view uses to edit that tree. Each change opens a unit of work,
 * sets ParentId and GroupName, commits, and usually reloads the inherited Items list from the
 * repository so the view sees the stored state. Initialize must run before most operations,
 * because it fills Items and guarantees a single top-level root that RootCar refers to. Cars from
 * an AutographCar source are imported recursively, groups first, with events reporting skipped
 * entries and long operations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IxtaRia.Businesslogic;
using System.Linq.Expressions;
using System.Runtime.ExceptionServices;
using IxtaRia.Businesslogic.Repositories;
using IxtaRia.DomainModel;
using IxtaRia.Infrastructure;
using IxtaRia.DXWinApp.Utils.Extension;

namespace IxtaRia.DXWinApp.PresentationModels
{
    public class CarPresentationModel : PresentationModel<Car>
    {
        /// <summary>
        /// Every repository call below runs inside a unit of work from this factory; reads open one
        /// without committing.
        /// </summary>
        private readonly IUnitOfWorkFactory _unitOfWorkFactory;
        private readonly CarRepository _carRepository;
        private readonly CarParameterRepository _carParameterRepository;

        /// <summary>
        /// AddAutographList and AddAutographCarGroup raise these without a null check, so a handler
        /// has to be subscribed before importing.
        /// </summary>
        public event EventHandler<MessageEventArgs> OnCarExist;

        public event EventHandler<MessageEventArgs> OnGroupExist;

        /// <summary>
        /// Delete checks these for null before raising them; CopyToCarList raises them directly, so
        /// it needs subscribers.
        /// </summary>
        public event EventHandler<MessageEventArgs> OnLongOperationBegin;

        public event EventHandler<MessageEventArgs> OnLongOperationEnd;

        /// <summary>
        /// Set by the caller; Delete and the single-argument AddGroup read it.
        /// </summary>
        public IEnumerable<Car> SelectedCars { get; set; }
        public Car RootCar { get; set; }
        /// <summary>
        /// Source for the children of imported groups: AddAutographList finds them here by their
        /// ParentId.
        /// </summary>
        public IEnumerable<AutographCar> AutographCarList { get; set; }

        public CarPresentationModel(IUnitOfWorkFactory unitOfWorkFactory,
                                    CarRepository carRepository,
                                    CarParameterRepository carParameterRepository)
        {
            _unitOfWorkFactory = unitOfWorkFactory;

            _carRepository = carRepository;
            _carParameterRepository = carParameterRepository;
        }

        /// <summary>
        /// CheckRootCar may replace Items, so RootCar is read only after it, from the final list.
        /// </summary>
        public void Initialize()
        {
            using (_unitOfWorkFactory.Create())
            {
                Items = _carRepository.All().ToList();
            }
            CheckRootCar();

            RootCar = Items.FirstOrDefault(p => p.ParentId == Guid.Empty);
        }


        /// <summary>
        /// Queries the repository directly and does not rely on or update Items.
        /// </summary>
        public Car GetRootCar()
        {
            Car rootCar;
            using (_unitOfWorkFactory.Create())
            {
                rootCar = _carRepository.All().FirstOrDefault(p => p.ParentId == Guid.Empty);
            }
            return rootCar;
        }

        /// <summary>
        /// Three cases: exactly one top-level node leaves everything as is; several are moved under
        /// a new root; an empty list gets a root created. For example, top-level A, B and C become
        /// children of a new root R, each with ParentId R.CarId and GroupName R.Name. If Items is
        /// not empty but has no top-level node, nothing changes.
        /// </summary>
        private void CheckRootCar()
        {
            if (Items.Any())
            {
                // Only the top-level nodes are moved below, so nested groups keep their parents
                // and the new root is the one top-level node afterwards.
                if (Items.Count(c => c.ParentId == Guid.Empty) > 1)
                {
                    RootCar = CreateRootCar();

                    var groupList = Items.Where(p => p.ParentId == Guid.Empty).ToList();

                    foreach (var car in groupList)
                    {
                        // asSibling is false here, so each node becomes a direct child of the new
                        // root rather than a sibling of it.
                        Move(car, RootCar, false);
                    }

                    // The list is read again, so Initialize finds the new root in it.
                    using (_unitOfWorkFactory.Create())
                    {
                        Items = _carRepository.All().ToList();
                    }
                }
                return;
            }

            // Reached only when Items is empty.
            if (!Items.Any())
            {
                RootCar = CreateRootCar();

                using (_unitOfWorkFactory.Create())
                {
                    Items = _carRepository.All().ToList();
                }
            }
        }

        /// <summary>
        /// The root is a persisted group with an empty ParentId, which is how Initialize and
        /// GetRootCar recognise it.
        /// </summary>
        private Car CreateRootCar()
        {
            var rootCar = new Car
                {
                    AutographData = new AutographCarData(),
                    CarId = Guid.NewGuid(),
                    ParentId = Guid.Empty,
                    Name = "[Все]",
                    IsGroup = true
                };

            using (var uow = _unitOfWorkFactory.Create())
            {
                _carRepository.Add(rootCar);
                // CarId is replaced by the Id that Add gives the record, so children can refer to
                // the root by that value.
                rootCar.CarId = rootCar.Id;
                uow.Commit();
            }
            return rootCar;
        }

        /// <summary>
        /// Saves the edited SelectedItem; for a group SetGroupName is also called, then Items is
        /// reloaded in the same unit of work.
        /// </summary>
        public void Rename()
        {
            using (var uow = _unitOfWorkFactory.Create())
            {
                _carRepository.Update(SelectedItem);
                if (SelectedItem.IsGroup)
                {
                    _carRepository.SetGroupName(SelectedItem);
                }
                uow.Commit();

                Items = _carRepository.All().ToList();
            }
        }

        /// <summary>
        /// Groups are deleted with their whole subtree; a failure deleting a single car is kept
        /// until the rest of the selection is processed, then thrown to the caller.
        /// </summary>
        public void Delete()
        {
            Exception failure = null;

            if (OnLongOperationBegin != null)
            {
                OnLongOperationBegin(this, new MessageEventArgs());
            }

            foreach (var car in SelectedCars)
            {
                // A failure from a group deletion is not caught here, so it leaves the loop at
                // once and the end event is not raised.
                if (car.IsGroup)
                {
                    DeleteGroupOfCar(car);
                    continue;
                }
                try
                {
                    DeleteCar(car);
                }
                catch (Exception ex)
                {
                    // Only the first failure is kept; later ones are dropped.
                    failure = failure ?? ex;
                }
            }

            if (OnLongOperationEnd != null)
            {
                OnLongOperationEnd(this, new MessageEventArgs());
            }

            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>
        /// Three separate commits: optional parameters are first detached from the car, then the
        /// car is deleted and Items reloaded, then the detached parameters are deleted, so the car
        /// is removed while no parameter refers to it.
        /// </summary>
        private void DeleteCar(Car car)
        {
            List<CarParameter> carTechParameterList;

            using (var uow = _unitOfWorkFactory.Create())
            {
                carTechParameterList = _carParameterRepository.GetOptionalCarParameterList(car).ToList();
                carTechParameterList.ForEach(p => p.Car = null);

                _carParameterRepository.Update(carTechParameterList);
                uow.Commit();
            }

            using (var uow = _unitOfWorkFactory.Create())
            {
                _carRepository.Delete(car);
                uow.Commit();

                Items = _carRepository.All().ToList();
            }

            using (var uow = _unitOfWorkFactory.Create())
            {
                _carParameterRepository.Delete(carTechParameterList);
                uow.Commit();
            }
        }

        /// <summary>
        /// The whole subtree and the group itself are deleted in one unit of work and committed
        /// together.
        /// </summary>
        private void DeleteGroupOfCar(Car baseCar)
        {
            using (var uow = _unitOfWorkFactory.Create())
            {
                DeleteCarTree(baseCar);

                _carRepository.Delete(baseCar);
                uow.Commit();

                Items = _carRepository.All().ToList();
            }
        }

        /// <summary>
        /// Depth first: a child group's own descendants are deleted before that group, then each
        /// child's optional parameters, reached through its TechnicalConditions, are deleted along
        /// with it. The base car itself is left to the caller.
        /// </summary>
        private void DeleteCarTree(Car baseCar)
        {
            var carList = _carRepository.FilterBy(c => c.ParentId == baseCar.CarId);

            foreach (var car in carList)
            {
                if (car.IsGroup)
                {
                    DeleteCarTree(car);
                }

                List<CarParameter> techParameterList = car.TechnicalConditions
                                                          .Where(t => t.Parameter.Status == CarParameterStatus.Optional)
                                                          .Select(t => t.Parameter)
                                                          .ToList();

                _carParameterRepository.Delete(techParameterList);
                _carRepository.Delete(car);
            }
        }

        /// <summary>
        /// cars must be non-empty, since First is called on it. The new group takes the parent of
        /// the first car, and every listed car moves into it; for example, cars under group G yield
        /// a new group under G that holds them all.
        /// </summary>
        public void AddGroup(Car carGroup, IList<Car> cars)
        {
            using (var uow = _unitOfWorkFactory.Create())
            {
                carGroup.ParentId = cars.First().ParentId;
                _carRepository.Add(carGroup);
                // As in the single group's save: the tree key is the persisted Id, which its
                // members' ParentId and the repository's child lookups use.
                carGroup.CarId = carGroup.Id;

                foreach (var car in cars)
                {
                    car.ParentId = carGroup.CarId;
                    car.GroupName = carGroup.Name;
                }
                _carRepository.Update(cars);

                uow.Commit();

                Items = _carRepository.All().ToList();
            }
        }

        /// <summary>
        /// With more than one car selected, those cars are gathered into the new group.
        /// </summary>
        public void AddGroup(Car carGroup)
        {
            if (SelectedCars.Count() > 1)
            {
                AddGroup(carGroup, SelectedCars.ToList());
                return;
            }

            using (var uow = _unitOfWorkFactory.Create())
            {
                // A selected top-level node other than the root becomes the parent; any other
                // selected node gets the new group as a sibling. With nothing or the root
                // selected, the group goes directly under the root.
                if (SelectedItem != null && SelectedItem.CarId != RootCar.CarId)
                {
                    if (SelectedItem.ParentId == Guid.Empty)
                    {
                        carGroup.ParentId = SelectedItem.CarId;
                        carGroup.GroupName = SelectedItem.Name;
                    }
                    else
                    {
                        carGroup.ParentId = SelectedItem.ParentId;
                        carGroup.GroupName = SelectedItem.GroupName;
                    }
                }
                else
                {
                    carGroup.ParentId = RootCar.CarId;
                }

                _carRepository.Add(carGroup);

                // As with the root, the tree key becomes the persisted Id, and Update stores that
                // value before the commit.
                carGroup.CarId = carGroup.Id;
                _carRepository.Update(carGroup);

                uow.Commit();

                Items = _carRepository.All().ToList();
            }
        }

        public void AddCar(Car car)
        {
            using (var uow = _unitOfWorkFactory.Create())
            {
                if (SelectedItem != null)
                {
                    // A selected group receives the car; a selected car gets it as a sibling,
                    // sharing its parent and group name.
                    car.ParentId = SelectedItem.IsGroup ? SelectedItem.CarId : SelectedItem.ParentId;
                    car.GroupName = SelectedItem.IsGroup ? SelectedItem.Name : SelectedItem.GroupName;
                }
                else
                {
                    // With nothing selected the car goes under the root, as with the root selected.
                    car.ParentId = RootCar.CarId;
                    car.GroupName = RootCar.Name;
                }

                _carRepository.Add(car);

                uow.Commit();

                Items = _carRepository.All().ToList();
            }
        }

        /// <summary>
        /// Persists only; Items is not reloaded, so callers that need the list refresh it
        /// themselves.
        /// </summary>
        public void SaveCar(Car car)
        {
            using (var uow = _unitOfWorkFactory.Create())
            {
                _carRepository.Add(car);
                uow.Commit();
            }
        }

        /// <summary>
        /// asSibling true places moveCar beside destCar (same parent); false places it inside destCar.
        /// Returns false without saving when moving onto itself or beside the root, which has no
        /// parent.
        /// </summary>
        public bool Move(Car moveCar, Car destCar, bool asSibling)
        {
            bool besideRoot = asSibling && destCar.ParentId == Guid.Empty;

            if (besideRoot || moveCar.CarId == destCar.CarId)
            {
                return false;
            }

            using (var uow = _unitOfWorkFactory.Create())
            {
                // For example, moving car X onto group G gives X.ParentId = G.CarId and GroupName
                // G.Name; as a sibling of car Y inside G it gets Y.ParentId and Y.GroupName
                // instead.
                moveCar.ParentId = asSibling ? destCar.ParentId : destCar.CarId;
                moveCar.GroupName = asSibling ? destCar.GroupName : destCar.Name;

                _carRepository.Update(moveCar);
                uow.Commit();
            }

            return true;
        }

        /// <summary>
        /// The entry is mapped and saved first, then given its Id as CarId and moved under destCar,
        /// or under the root when destCar is null. Move does the second save, which sets ParentId
        /// to destCar.CarId and GroupName to destCar.Name.
        /// </summary>
        public Car AddAutographCar(AutographCar car, Car destCar)
        {

            CheckCarGuid(car);
            var carItem = SaveAutographCar(car);

            if (destCar == null)
            {
                destCar = RootCar;
            }

            carItem.ParentId = destCar.Id;
            carItem.CarId = carItem.Id;
            Move(carItem, destCar, false);
            return carItem;
        }

        /// <summary>
        /// Draws new GUIDs until the CarId collides with nothing in Items; only the loaded list is
        /// checked, not records saved since the last reload.
        /// </summary>
        private void CheckCarGuid(AutographCar car)
        {
            while (Items.Any(p => p.CarId == car.CarId))
            {
                car.CarId = Guid.NewGuid();
            }
        }

        private Car SaveAutographCar(AutographCar car)
        {
            Car destCar = null;
            var carItem = car.MapTo(destCar);
            SaveCar(carItem);
            return carItem;
        }

        /// <summary>
        /// Descending order on IsGroup puts groups first. Entries whose SyncStatus is 1 are skipped
        /// with an event, and the children of a skipped group are not imported. Each imported group
        /// recurses with its children and becomes their destination.
        /// </summary>
        public void AddAutographList(IEnumerable<AutographCar> carMoveList, Car destGroupCar)
        {
            var orderCarMoveList = carMoveList.OrderByDescending(c => c.IsGroup);

            foreach (var carMove in orderCarMoveList)
            {
                if (!carMove.IsGroup)
                {
                    if (carMove.SyncStatus == 1)
                    {
                        OnCarExist(this, new MessageEventArgs(carMove.Name));
                        continue;
                    }
                    AddAutographCar(carMove, destGroupCar);
                    continue;
                }

                if (carMove.SyncStatus == 1)
                {
                    OnGroupExist(this, new MessageEventArgs(carMove.Name));
                    continue;
                }

                // Children are looked up by the group's CarId as it was before CheckCarGuid could
                // replace it, the key that their ParentId holds in AutographCarList.
                var groupCarId = carMove.CarId;
                var group = AddAutographCar(carMove, destGroupCar);
                var list = AutographCarList.Where(c => c.ParentId == groupCarId);
                AddAutographList(list, group);
            }
        }

        /// <summary>
        /// Initialize reloads Items and re-checks the root after the import, since AddAutographCar
        /// does not refresh the list.
        /// </summary>
        public void CopyToCarList(IEnumerable<AutographCar> carMoveList, Car destGroupCar)
        {
            OnLongOperationBegin(this, new MessageEventArgs());

            AddAutographList(carMoveList, destGroupCar);
            Initialize();

            OnLongOperationEnd(this, new MessageEventArgs());
        }

        /// <summary>
        /// Only the given entry is added; its children in AutographCarList are not imported here.
        /// </summary>
        public void AddAutographCarGroup(AutographCar group, Car destGroupCar)
        {
            if (group.SyncStatus == 1)
            {
                OnCarExist(this, new MessageEventArgs(group.Name));
                return;
            }

            AddAutographCar(group, destGroupCar);
            using (_unitOfWorkFactory.Create())
            {
                Items = _carRepository.All().ToList();
            }
        }

        public bool IsCarExist(Car car)
        {
            bool result;
            using (_unitOfWorkFactory.Create())
            {
                // True when another non-group car, one with a different CarId, already uses the
                // same CarDevice.
                result = _carRepository.All().Any(c => !c.IsGroup && c.AutographData.CarDevice == car.CarDevice && c.CarId != car.CarId);
            }
            return result;
        }

        public bool IsGroupExist(Car car)
        {
            bool result;
            using (_unitOfWorkFactory.Create())
            {
                // Matches any group with the same name, including the given car itself if it is
                // already stored.
                result = _carRepository.All().Any(c => c.IsGroup && c.Name == car.Name);
            }
            return result;
        }

        /// <summary>
        /// Returns the instance held in Items with the same Id, or null if the list has none.
        /// </summary>
        public Car GetCarById(Car car)
        {
            return Items.FirstOrDefault(c => c.Id == car.Id);
        }

        /// <summary>
        /// The new instances are not persisted; AddGroup and AddCar save them and set their parent.
        /// </summary>
        public Car CreateGroupCar()
        {
            return new Car
                {
                    AutographData = new AutographCarData(),
                    IsGroup = true,
                    CarId = Guid.NewGuid()
                };
        }

        public Car CreateCar()
        {
            return new Car
                {
                    AutographData = new AutographCarData(),
                    CarId = Guid.NewGuid()
                };
        }

        public Car CreateCar(int carDevice)
        {
            return new Car
                {
                    AutographData = new AutographCarData {CarDevice = carDevice},
                    CarId = Guid.NewGuid()
                };
        }

        /// <summary>
        /// Reloads Items and RootCar from the repository through Initialize.
        /// </summary>
        public void Back()
        {
            Initialize();
        }

        /// <summary>
        /// Returns an empty list when nothing is selected or Items has not been loaded.
        /// </summary>
        public IEnumerable<Car> GetCurrentCarList()
        {
            var list = new List<Car>();

            if (SelectedItem != null && Items != null)
            {
                FilterCarByGroup(SelectedItem, list);
            }

            return list;
        }



        /// <summary>
        /// Subgroups are visited first, then the direct children of root are added; for a car, its
        /// siblings, itself included, are added instead. For example, group G holding car c1 and
        /// subgroup S with car c2 yields c2, then S and c1. Groups are added too, and siblings of a
        /// car are not descended into.
        /// </summary>
        public void FilterCarByGroup(Car root, List<Car> listCar)
        {
            if (root == null)
            {
                return;
            }

            var groupList = Items.Where(c => c.IsGroup && c.ParentId == root.CarId);

            foreach (var group in groupList)
            {
                FilterCarByGroup(group, listCar);
            }

            var containers = root.IsGroup ?
                Items.Where(c => c.ParentId == root.CarId) :
                Items.Where(c => c.ParentId == root.ParentId);

            listCar.AddRange(containers);
        }
    }
}
