/*
 * Wraps each Car in a CheckedCar, which adds its own check flag, so a view can tick cars in either
 * a tree or a flat list and read back the ticked ones. Init loads every car from the repository
 * into AllItems; ViewTree or ViewList then fills Items from AllItems, so Init has to run first.
 * Checking a group spreads the state down to its descendants, which are found by matching ParentId
 * to CarId among the current Items. CheckedCarList then returns the Car objects behind the checked
 * wrappers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using IxtaRia.Businesslogic.Repositories;
using IxtaRia.DomainModel;
using IxtaRia.Infrastructure;

// ReSharper disable once CheckNamespace
namespace IxtaRia.DXWinApp.PresentationModels
{
    /// <summary>
    /// The read-only properties forward to the wrapped Car, so Car must be set before any of them
    /// is read; Checked and LastDataTime belong to the wrapper, not to the Car.
    /// </summary>
    public class CheckedCar
    {
        public CheckedCar(Car car)
        {
            Car = car;
        }

        public Car Car { get; set; }

        public bool Checked { get; set; }

        public int CarDevice
        {
            get { return Car.CarDevice; }
        }

        public bool IsGroup
        {
            get { return Car.IsGroup; }
        }

        public string Name
        {
            get { return Car.Name; }
        }

        public Guid CarId
        {
            get { return Car.CarId; }
        }

        public Guid ParentId
        {
            get { return Car.ParentId; }
        }

        public DateTime LastDataTime { get; set; }
    }

    public class CheckedCarPresentationModel : PresentationModel<CheckedCar>
    {
        private readonly IUnitOfWorkFactory _unitOfWorkFactory;
        private readonly CarRepository _carRepository;
        
        public CheckedCarPresentationModel(IUnitOfWorkFactory unitOfWorkFactory, CarRepository carRepository)
        {
            _unitOfWorkFactory = unitOfWorkFactory;
            _carRepository = carRepository;
        }

        public void Init()
        {
            using (_unitOfWorkFactory.Create())
            {
                // Select makes new wrappers, so each call to Init clears every check flag; ToList
                // runs the query while the unit of work is still open.
                AllItems = _carRepository.All()
                                         .Select(c => new CheckedCar(c))
                                         .ToList();
            }
        }

        protected List<CheckedCar> AllItems { get; set; }

        public void ViewTree()
        {
            // Items gets a new list, but it holds the same CheckedCar objects as AllItems, so
            // check flags survive a switch between tree and list view.
            Items = AllItems.ToList();
        }

        public void ViewList()
        {
            // Groups are left out here, so in list view CheckAll reaches only the direct non-group
            // children of a group.
            Items = AllItems.Where(c => c.IsGroup == false).ToList();
        }

        /// <summary>
        /// Reads Items only, so a car hidden by the current view is not returned even if it was
        /// checked earlier.
        /// </summary>
        public List<Car> CheckedCarList
        {
            get
            {
                return
                    Items.Where(c => c.Checked)
                         .Select(c => c.Car)
                         .ToList();
            }
        }

        public bool CheckedCarIsGroup()
        {
            // Throws if nothing is selected, because SelectedItem.Car is read directly.
            return SelectedItem.Car.IsGroup;
        }

        /// <summary>
        /// Sets SelectedItem, cascades over the group's descendants and then sets the group itself
        /// and raises "Checked"; if group is not SelectedItem, both end up with state.
        /// </summary>
        public void CheckAllGroup(CheckedCar group, bool state)
        {
            SelectedItem.Checked = state;
            CheckAll(group, state);
            SwitchCheckedState(group, state);
        }

        public void CheckAll(CheckedCar group, bool state)
        {
            // Recursion follows nested groups: group A holding group B holding car C sets B,
            // recurses into B and sets C.
            IEnumerable<CheckedCar> cars = Items.Where(c => c.ParentId == group.CarId);
            foreach (CheckedCar car in cars)
            {
                car.Checked = state;
                if (car.IsGroup)
                {
                    CheckAll(car, state);
                }
            }
        }

        public void UncheckAll()
        {
            // Flags are cleared on the shared CheckedCar objects, and Items is then assigned a new
            // list holding those same objects.
            List<CheckedCar> cars = Items.ToList();
            cars.ForEach(c =>
            {
                if (c.Checked)
                {
                    c.Checked = false;
                }
            });
            Items = cars;
        }

        public void SwitchCheckedState(bool state)
        {
            SwitchCheckedState(SelectedItem, state);
        }

        /// <summary>
        /// The change notice is raised by the model under the name "Checked", not by the CheckedCar
        /// whose flag changed.
        /// </summary>
        public void SwitchCheckedState(CheckedCar car, bool state)
        {
            car.Checked = state;
            NotifyPropertyChanged("Checked");
        }
    }
}
