/*
 * Edits technical-condition records (per-car inspection entries with time, distance and hours
 * criteria) for a view, with the selected record in the base model's SelectedItem and the list in
 * Items. Each read or write runs in its own unit of work from the factory. Three criterion
 * managers hold pending add and remove edits between calls: saving passes them through the Clean
 * methods, which delete a stored criterion marked for removal and then clear the manager, while
 * Cancel only clears them. AddForManyCar can switch to a multi-car mode in which Save stores one
 * deep copy per chosen car, and a group car's condition is copied to its child cars under a shared
 * GroupId. Templates are car-less conditions flagged IsTemplate, and CheckStatusList holds one
 * flag per entry of Items for the inspection pass.
 */
namespace IxtaRia.DXWinApp.PresentationModels
{
    using IxtaRia.Businesslogic.CriteriaManagers;
    using IxtaRia.Businesslogic.Repositories;
    using IxtaRia.Data.Orm.NHibernateLayer;
    using IxtaRia.DomainModel;
    using IxtaRia.DomainModel.Criteria;
    using IxtaRia.Infrastructure;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Linq.Expressions;
    
    
    /// <summary>
    /// Контроллер машины.
    /// </summary>
    public class TechnicalConditionPresentationModel : PresentationModel<TechnicalCondition>
    {
        
        /// <summary>
        /// Every public operation opens its own unit of work from this factory and commits it only
        /// on the write paths; reads just open one around the repository call.
        /// </summary>
        private readonly IUnitOfWorkFactory _unitOfWorkFactory;
        
        private readonly TechnicalConditionRepository _technicalConditionRepository;
        
        private readonly CarParameterRepository _carParameterRepository;
        
        private readonly DistanceCriterionRepository _distanceCriterionRepository;
        
        private readonly TimeCriterionRepository _timeCriterionRepository;
        
        private readonly HoursCriterionRepository _hoursCriterionRepository;
        
        private readonly CarRepository _carRepository;
        
        /// <summary>
        /// The three managers keep pending criterion add and remove state across view edits; Save
        /// and SaveWithoutUpdate consume it through the Clean methods, and Cancel discards it.
        /// </summary>
        private readonly DistanceCriterionManager _distanceCriterionManager;
        
        private readonly TimeCriterionManager _timeCriterionManager;
        
        private readonly HoursCriterionManager _hoursCriterionManager;
        
        private readonly Businesslogic.Services.IUpdateService _updateService;
        
        /// <summary>
        /// Filled only by InitCarParameters and returned as is by CarParameters, so it stays null
        /// until that call.
        /// </summary>
        private List<CarParameter> _carParameters;
        
        /// <summary>
        /// Set only by AddForManyCar when no group car is among the chosen cars; Save and Cancel
        /// reset it for non-template items.
        /// </summary>
        private bool _createForManyCar;
        
        /// <summary>
        /// Cars chosen in AddForManyCar; in multi-car mode each gets its own copy, and for a group
        /// car it narrows which children get copies, with null meaning all children.
        /// </summary>
        private IEnumerable<Car> _selectedCars;
        
        /// <summary>
        /// Raised after a non-template Save and after Update, both times once Items has been
        /// reloaded for the current car.
        /// </summary>
        public event System.EventHandler<System.EventArgs> OnSave;
        
        /// <summary>
        /// Raised only by the Delete path for items that have a parameter; deleting an item without
        /// a parameter returns before this event.
        /// </summary>
        public event System.EventHandler<System.EventArgs> OnDelete;
        
        /// <summary>
        /// Текущая машина
        /// </summary>
        public Car CurrentCar
        {
            get
            {
                // Null for templates and for the multi-car item, which is created without a car.
                return this.SelectedItem.Car;
            }
        }
        
        /// <summary>
        /// Проперти для обозначения для обозначения прошел ли автомобиль проверку.
        /// </summary>
        public bool[] CheckStatusList { get; set; }
        
        /// <summary>
        /// Contstructor
        /// </summary>
        public TechnicalConditionPresentationModel(IUnitOfWorkFactory unitOfWorkFactory, TechnicalConditionRepository technicalConditionRepository, CarParameterRepository carParameterRepository, DistanceCriterionRepository distanceCriterionRepository, TimeCriterionRepository timeCriterionRepository, HoursCriterionRepository hoursCriterionRepository, CarRepository carRepository, DistanceCriterionManager distanceCriterionManager, TimeCriterionManager timeCriterionManager, HoursCriterionManager hoursCriterionManager, Businesslogic.Services.IUpdateService updateService)
        {
            // Nothing is loaded here, so SelectedItem, Items, Templates and CarParameters stay
            // unset until the matching Add, Load or Init call.
            this._unitOfWorkFactory = unitOfWorkFactory;
            this._technicalConditionRepository = technicalConditionRepository;
            this._carParameterRepository = carParameterRepository;
            this._distanceCriterionRepository = distanceCriterionRepository;
            this._timeCriterionRepository = timeCriterionRepository;
            this._hoursCriterionRepository = hoursCriterionRepository;
            this._carRepository = carRepository;
            this._distanceCriterionManager = distanceCriterionManager;
            this._timeCriterionManager = timeCriterionManager;
            this._hoursCriterionManager = hoursCriterionManager;
            this._updateService = updateService;
        }
        
        /// <summary>
        /// Сохранить с обновелением последнего осмотра
        /// </summary>
        public void Save()
        {
            // The multi-car path keeps one shared parameter and clears pending criterion deletions
            // in one unit of work first, so every per-car copy below refers to the already saved
            // parameter. A template edited during the entry (the wizard's template page) is saved
            // by itself, and the entry keeps its cars.
            if (this._createForManyCar && !this.SelectedItem.IsTemplate)
            {
                using (var uow = _unitOfWorkFactory.Create())
                {
                    // SaveParameter registers the shared parameter if it is new (empty Id) and
                    // copies the current notifications onto it before it is saved at the
                    // SaveOrUpdate below.
                    this.SaveParameter();
                    this.CleanTimeCriterion(this._timeCriterionManager);
                    this.CleanDistanceCriterion(this._distanceCriterionManager);
                    this.CleanHoursCriterion(this._hoursCriterionManager);
                    this._carParameterRepository.SaveOrUpdate(this.SelectedItem.Parameter);
                    uow.Commit();
                }
                // Each car gets its own unit of work, so with three cars there are three DeepCopy
                // calls and three commits, and copies committed before a failing car stay stored.
                foreach (var item in _selectedCars)
                {
                    // The selected item itself is never stored in this path; only the per-car deep
                    // copies are.
                    var condition = this.SelectedItem.DeepCopy();
                    condition.Car = item;
                    using (var uow = _unitOfWorkFactory.Create())
                    {
                        this._technicalConditionRepository.SaveOrUpdate(condition);
                        uow.Commit();
                    }
                }
                // Back to single-car mode, so the next Save takes the other branch.
                this._createForManyCar = false;
                _selectedCars = null;
            }
            else
            {
                // Parameter, condition, criterion cleanup and group copies share this single unit
                // of work and are committed or rolled back together.
                using (var uow = _unitOfWorkFactory.Create())
                {
                    this.SaveParameter();
                    this._carParameterRepository.SaveOrUpdate(this.SelectedItem.Parameter);
                    this._technicalConditionRepository.SaveOrUpdate(this.SelectedItem);
                    this.CleanTimeCriterion(this._timeCriterionManager);
                    this.CleanDistanceCriterion(this._distanceCriterionManager);
                    this.CleanHoursCriterion(this._hoursCriterionManager);
                    if (!this.SelectedItem.IsTemplate && CurrentCar.IsGroup)
                    {
                        // A GroupId is made on the first save of a group condition; later saves
                        // reuse it so the lookup below finds each child's earlier copy.
                        if (SelectedItem.GroupId == Guid.Empty)
                        {
                            SelectedItem.GroupId = Guid.NewGuid();
                        }
                        var childCarList = this._carRepository.GetChildCarList(CurrentCar);
                        var childCarSelectedList =
                            (_selectedCars == null) ? childCarList : childCarList.Where(p => _selectedCars.Any(x => x.Id == p.Id));
                        foreach (Car car in childCarSelectedList)
                        {
                            // The child's earlier copy with the same GroupId, or nothing if the
                            // child has none yet, is handed to DeepCopy so an existing record can
                            // be updated rather than duplicated.
                            var condition = this._technicalConditionRepository.FindBy(
                                x => ((x.Car.Id == car.Id) && (x.GroupId == SelectedItem.GroupId)));
                            var conditionCopy = this.SelectedItem.DeepCopy(condition);
                            conditionCopy.Car = car;
                            // UpdateTime is set explicitly so every child copy carries the group
                            // condition's inspection time.
                            conditionCopy.UpdateTime = this.SelectedItem.UpdateTime;
                            this._technicalConditionRepository.SaveOrUpdate(conditionCopy);
                        }
                    }
                    try
                    {
                        // A failing commit is rolled back and the exception rethrown, so the
                        // caller sees the failure and Items is not reloaded.
                        uow.Commit();
                    }
                    catch (Exception)
                    {
                        uow.Rollback();
                        throw;
                    }
                }
                // A template is not tied to a car, so there is no car list to reload and OnSave is
                // not raised; the entry it was edited in keeps its cars.
                if (!this.SelectedItem.IsTemplate)
                {
                    _selectedCars = null;
                    // Reloads Items for the current car after the save so the list shows the
                    // stored state.
                    this.GetConditionByCarId();
                    if ((this.OnSave != null))
                    {
                        this.OnSave(this, new EventArgs());
                    }
                }
            }

        }
        
        /// <summary>
        /// Создать шаблон из объекта
        /// </summary>
        public void CreateTemplate()
        {
            // The selected item is left unchanged; the template is a car-less copy flagged
            // IsTemplate.
            var template = this.SelectedItem.DeepCopy();
            template.Car = null;
            template.IsTemplate = true;
            using (var uow = _unitOfWorkFactory.Create())
            {
                // SaveParameter is passed the template but reads the notifications from the
                // selected item's criteria, which hold the same values as the copy at this point.
                this.SaveParameter(template);
                this._carParameterRepository.SaveOrUpdate(template.Parameter);
                this._technicalConditionRepository.SaveOrUpdate(template);
                // Templates is not reloaded here; LoadTemplates must run before the new template
                // appears in the list.
                uow.Commit();
            }
        }
        
        /// <summary>
        /// Загрузить шаблон в объект.
        /// </summary>
        public void LoadTemplate()
        {
            if ((this.CurrentTemplate != null))
            {
                // The car is kept because the template has none; IsTemplate is cleared so a later
                // Save treats the copy as the car's own condition. Nothing is stored here.
                var car = this.SelectedItem.Car;
                this.SelectedItem = this.CurrentTemplate.DeepCopy();
                this.SelectedItem.IsTemplate = false;
                this.SelectedItem.Car = car;
            }
        }
        
        /// <summary>
        /// Удалить текущий шаблон.
        /// </summary>
        public void DeleteTemplate()
        {
            if ((this.CurrentTemplate != null))
            {
                using (var uow = _unitOfWorkFactory.Create())
                {
                    // After the delete, LoadTemplates resets CurrentTemplate to the first
                    // remaining template, or null when none are left.
                    this._technicalConditionRepository.Delete(this.CurrentTemplate);
                    uow.Commit();
                }
                this.LoadTemplates();
            }
        }
        
        /// <summary>
        /// Загрузить все шаблоны
        /// </summary>
        public void LoadTemplates()
        {
            using (var uow = _unitOfWorkFactory.Create())
            {
                this.Templates = this._technicalConditionRepository.All().Where(p => p.IsTemplate).ToList();
                // CurrentTemplate becomes the first template, or null if there are none.
                this.CurrentTemplate = this.Templates.FirstOrDefault();
            }
        }
        
        /// <summary>
        /// Все шаблоны.
        /// </summary>
        public List<TechnicalCondition> Templates { get; set; }
        
        /// <summary>
        /// Сохранить без обновелния последнего осмотра.
        /// </summary>
        public void SaveWithoutUpdate()
        {
            // Same steps as the single-car branch of Save without group copies, Items reload or
            // OnSave; PassInspection uses it for each checked item.
            using (var uow = _unitOfWorkFactory.Create())
            {
                this.SaveParameter();
                this._carParameterRepository.SaveOrUpdate(this.SelectedItem.Parameter);
                this._technicalConditionRepository.SaveOrUpdate(this.SelectedItem);
                this.CleanTimeCriterion(this._timeCriterionManager);
                this.CleanDistanceCriterion(this._distanceCriterionManager);
                this.CleanHoursCriterion(this._hoursCriterionManager);
                try
                {
                    uow.Commit();
                }
                catch (Exception)
                {
                    uow.Rollback();
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Обновить товарной состояния по текущей машине
        /// </summary>
        public void Update()
        {
            // Reloads Items for the current car without storing anything, then notifies listeners
            // as a save does.
            this.GetConditionByCarId();
            if ((this.OnSave != null))
            {
                this.OnSave(this, new EventArgs());
            }
        }
        
        /// <summary>
        /// Сохранить зависищий параметр.
        /// </summary>
        public void SaveParameter()
        {
            // Overload for the selected item; the caller still has to SaveOrUpdate the parameter
            // inside its own unit of work.
            this.SaveParameter(this.SelectedItem);
        }

        public void SaveParameter(TechnicalCondition condition)
        {
            // Requires a non-null Parameter; a parameter with an empty Id is new and is added to
            // the repository before its notifications are set.
            if (condition.Parameter.Id == Guid.Empty)
            {
                this._carParameterRepository.Add(condition.Parameter);
            }
            // Notifications come from the selected item's criteria, not from the passed condition;
            // each is copied so the parameter does not share the object with the criterion, and a
            // null notification leaves the parameter's value as it was.
            if ((TimeNotification != null))
            {
                condition.Parameter.TimeNotification = TimeNotification.Copy();
            }
            if ((DistanceNotification != null))
            {
                condition.Parameter.DistanceNotification = DistanceNotification.Copy();
            }
            if ((HoursNotification != null))
            {
                condition.Parameter.HoursNotification = HoursNotification.Copy();
            }
        }
        
        private void CleanHoursCriterion(CriterionManager<HoursCriterion> hoursCriterionManager)
        {
            // Deletes the cached criterion only when all hold: a reference exists, the manager
            // marks it as a repository criterion, it is flagged for deletion, and its Id is not
            // empty, i.e. it was stored before.
            if ((
                (hoursCriterionManager.CachedCriterionRef != null) 
                            && (
                            (hoursCriterionManager.RepositoryCriterion 
                            && (hoursCriterionManager.IsDelete && (hoursCriterionManager.CachedCriterionRef.Id != Guid.Empty))))))
            {
                this._hoursCriterionRepository.Delete(hoursCriterionManager.CachedCriterionRef);
            }
            // The reference is cleared whether or not anything was deleted, so the pending state
            // does not carry into the next edit.
            hoursCriterionManager.CleanRef();
        }
        
        /// <summary>
        /// Same rule as CleanHoursCriterion, applied through the distance repository.
        /// </summary>
        private void CleanDistanceCriterion(CriterionManager<DistanceCriterion> distanceCriterionManager)
        {
            if ((
                (distanceCriterionManager.CachedCriterionRef != null) 
                            && (
                            (distanceCriterionManager.RepositoryCriterion 
                            && (distanceCriterionManager.IsDelete && (distanceCriterionManager.CachedCriterionRef.Id != Guid.Empty))))))
            {
                this._distanceCriterionRepository.Delete(distanceCriterionManager.CachedCriterionRef);
            }
            distanceCriterionManager.CleanRef();
        }
        
        /// <summary>
        /// Same rule as CleanHoursCriterion, applied through the time repository.
        /// </summary>
        private void CleanTimeCriterion(CriterionManager<TimeCriterion> timeCriterionManager)
        {
            if ((
                (timeCriterionManager.CachedCriterionRef != null) 
                            && (
                            (timeCriterionManager.RepositoryCriterion 
                            && (timeCriterionManager.IsDelete && (timeCriterionManager.CachedCriterionRef.Id != Guid.Empty))))))
            {
                this._timeCriterionRepository.Delete(timeCriterionManager.CachedCriterionRef);
            }
            timeCriterionManager.CleanRef();
        }
        
        /// <summary>
        /// Отменить изменения зависимого объекта.
        /// </summary>
        public void Cancel()
        {
            // Pending criterion edits are dropped without deleting anything from the repository.
            this._timeCriterionManager.CleanRef();
            this._distanceCriterionManager.CleanRef();
            this._hoursCriterionManager.CleanRef();
            // A template's edit cancelled during an entry leaves the entry's cars and mode as they
            // are; the template is read back below.
            if (!this.SelectedItem.IsTemplate)
                _selectedCars = null;
            // In multi-car mode the edited item was never stored, so there is nothing to reload.
            // The model returns to single-car mode, as a save does.
            if (this._createForManyCar && !this.SelectedItem.IsTemplate)
            {
                this._createForManyCar = false;
                return;
            }
            // An empty Id means the item was never saved, so there is nothing to re-read; the last
            // item of Items becomes selected and Items is reloaded for its car. With Items empty
            // the selection is left as it is.
            if ((this.SelectedItem.Id == Guid.Empty))
            {
                if ((this.Items.Count() != 0))
                {
                    this.SelectedItem = this.Items.Last();
                    this.GetConditionByCarId(this.SelectedItem.Car);
                }
            }
            else
            {
                using (var uow = _unitOfWorkFactory.Create())
                {
                    // A stored item is re-read and its fields copied back onto the same object, so
                    // anything bound to SelectedItem sees the restored values; if no record is
                    // found, nothing changes.
                    var condition = this._technicalConditionRepository.FindBy(this.SelectedItem.Id);
                    if ((condition != null))
                    {
                        this.SelectedItem.Car = condition.Car;
                        this.SelectedItem.Description = condition.Description;
                        this.SelectedItem.DistanceCriterion = condition.DistanceCriterion;
                        this.SelectedItem.HoursCriterion = condition.HoursCriterion;
                        this.SelectedItem.TimeCriterion = condition.TimeCriterion;
                        this.SelectedItem.IsTimeCriterion = condition.IsTimeCriterion;
                        this.SelectedItem.IsHoursCriterion = condition.IsHoursCriterion;
                        this.SelectedItem.IsDistanceCriterion = condition.IsDistanceCriterion;
                        this.SelectedItem.Parameter = condition.Parameter;
                        this.SelectedItem.GroupId = condition.GroupId;
                        this.SelectedItem.UpdateTime = condition.UpdateTime;
                    }
                }
            }
        }
        
        /// <summary>
        /// Отменить изменения осмотра дл выбраной машины в проверенных автомобилях.
        /// </summary>
        public void Cancel(int position)
        {
            // The position indexes Items in its enumeration order; a position outside that range
            // throws.
            this.SelectedItem = this.Items.ToList()[position];
            this.Cancel();
        }
        
        /// <summary>
        /// Добавить новый объект
        /// </summary>
        public void Add(Car currentCar)
        {
            // The new condition has an empty Id until saved, which Cancel uses to tell it apart
            // from stored ones.
            this.SelectedItem = new TechnicalCondition {UpdateTime = DateTime.Now};
            this.SelectedItem.Car = currentCar;
        }
        
        /// <summary>
        /// Добавить Техническое состояние для многих машин.
        /// </summary>
        /// <param name="selectedCars">Выбранные машины.</param>
        public void AddForManyCar(IEnumerable<Car> selectedCars)
        {
            this._selectedCars = selectedCars;
            // If any chosen car is a group, the first group car becomes the item's car and
            // single-car mode is used; Save then copies to that group's children among the chosen
            // cars. E.g. chosen {G, A, B} with G a group gives a condition for G and copies only
            // for those of A and B that are its children.
            if (this._selectedCars.Any(p=>p.IsGroup))
            {
                var currentCar = this._selectedCars.FirstOrDefault(p => p.IsGroup);
                this.Add(currentCar);
                return;
            }
            // Multi-car mode: the item has no car, and Save writes one copy per chosen car.
            this.SelectedItem = new TechnicalCondition {UpdateTime = DateTime.Now};
            this._createForManyCar = true;
        }
        
        /// <summary>
        /// Удалить объект.
        /// </summary>
        public void Delete()
        {
            // A condition without a parameter is deleted alone, Items is reloaded and the method
            // returns without raising OnDelete.
            if ((this.SelectedItem.Parameter == null))
            {
                using (var uow = _unitOfWorkFactory.Create())
                {
                    this._technicalConditionRepository.Delete(this.SelectedItem);
                    uow.Commit();
                }
                this.GetConditionByCarId();
                return;
            }
            if ((this.SelectedItem.Parameter.Status == CarParameterStatus.Optional))
            {
                using (var uow = _unitOfWorkFactory.Create())
                {
                    // An optional parameter used by more than one condition stops the delete here,
                    // before anything is removed; with two users it throws, with one it goes on.
                    var conditions =
                        this._technicalConditionRepository.FilterBy(t => t.Parameter.Id == this.SelectedItem.Parameter.Id).ToList();
                    if (conditions.Count > 1)
                    {
                        throw new Exception("Many uses");
                    }
                }
            }
            using (var uow = _unitOfWorkFactory.Create())
            {
                // The optional parameter is deleted in the same unit of work as its condition, so
                // both go or neither does.
                if (this.SelectedItem.Parameter.Status == CarParameterStatus.Optional)
                {
                    this._carParameterRepository.Delete(this.SelectedItem.Parameter);
                }
                if (this.SelectedItem.Car.IsGroup)
                {
                    // For a group car the child copies with the same GroupId are removed too;
                    // conditions whose car is itself a group are left out.
                    var conditions =
                        this._technicalConditionRepository.FilterBy(
                            t => (t.GroupId == this.SelectedItem.GroupId) && (!t.Car.IsGroup)).ToList();
                    this._technicalConditionRepository.Delete(conditions);

                }
                this._technicalConditionRepository.Delete(this.SelectedItem);
                uow.Commit();
            }
            this.GetConditionByCarId();
            if ((this.OnDelete != null))
            {
                this.OnDelete(this, new EventArgs());
            }
        }
        
        /// <summary>
        /// Set parameters on view.
        /// </summary>
        public void InitCarParameters()
        {
            using (var uow = _unitOfWorkFactory.Create())
            {
                // Reads every parameter once; the list is not refreshed by later saves unless this
                // is called again.
                this._carParameters = this._carParameterRepository.All().ToList();
            }
        }
        
        /// <summary>
        /// List of parameter for view      
        /// </summary>
        public List<CarParameter> CarParameters
        {
            get
            {
                return this._carParameters;
            }
        }

        /// <summary>
        /// Временной критерий.
        /// </summary>
        public TimeCriterion TimeCriteria
        {
            get
            {
                return this.SelectedItem.TimeCriterion;
            }
        }
        
        /// <summary>
        /// Дистанционный критерий.
        /// </summary>
        public DistanceCriterion DistanceCriteria
        {
            get
            {
                return this.SelectedItem.DistanceCriterion;
            }
        }
        
        /// <summary>
        /// Критерий упавления.
        /// </summary>
        public HoursCriterion HoursCriteria
        {
            get
            {
                return this.SelectedItem.HoursCriterion;
            }
        }
        
        /// <summary>
        /// Временной сдвиг.
        /// </summary>
        public TimeNotification TimeNotification
        {
            get
            {
                // Null whenever the selected item has no time criterion.
                if ((this.TimeCriteria != null))
                {
                    return this.TimeCriteria.Notification;
                }
                return null;
            }
        }
        
        /// <summary>
        /// Дистанционный сдвиг.
        /// </summary>
        public DistanceNotification DistanceNotification
        {
            get
            {
                if ((this.DistanceCriteria != null))
                {
                    return this.DistanceCriteria.Notification;
                }
                return null;
            }
        }
        
        /// <summary>
        /// Сдвиг часов.
        /// </summary>
        public void SetHoursNotification()
        {
            // Does nothing without an hours criterion or a parameter, and keeps a notification
            // that is already set.
            if (((this.HoursCriteria == null) || (this.SelectedItem.Parameter == null)))
            {
                return;
            }
            if ((this.HoursCriteria.Notification == null))
            {
                // The parameter's stored notification is preferred, then the default; one of them
                // must be set, and the copy keeps the criterion from sharing that object.
                var defaultHoursNotification = this.SelectedItem.Parameter.HoursNotification ?? this.DefaultHoursNotificaion;
                this.HoursCriteria.Notification = defaultHoursNotification.Copy();
            }
        }
        
        /// <summary>
        /// Сдвиг часов.
        /// </summary>
        public HoursNotification HoursNotification
        {
            get
            {
                if ((this.HoursCriteria != null))
                {
                    return this.HoursCriteria.Notification;
                }
                return null;
            }
        }
        
        /// <summary>
        /// Временной сдвиг.
        /// </summary>
        public void SetTimeNotification()
        {
            // Same rule as SetHoursNotification, for the time criterion.
            if (((this.TimeCriteria == null) || (this.SelectedItem.Parameter == null)))
            {
                return;
            }
            if ((this.TimeCriteria.Notification == null))
            {
                var defaultTimeNotification = this.SelectedItem.Parameter.TimeNotification ?? this.DefaultTimeNotificaion;
                this.TimeCriteria.Notification = defaultTimeNotification.Copy();
            }
        }
        
        /// <summary>
        /// Дистанционный сдвиг.
        /// </summary>
        public void SetDistanceNotification()
        {
            // Same rule as SetHoursNotification, for the distance criterion.
            if (((this.DistanceCriteria == null) || (this.SelectedItem.Parameter == null)))
            {
                return;
            }
            if ((this.DistanceCriteria.Notification == null))
            {
                var defaultDistanceNotification = this.SelectedItem.Parameter.DistanceNotification ?? this.DefaultDistanceNotificaion;
                this.DistanceCriteria.Notification = defaultDistanceNotification.Copy();
            }
        }
        
        /// <summary>
        /// Временной сдвиг по умолчанию.
        /// </summary>
        public TimeNotification DefaultTimeNotificaion { get; set; }
        
        /// <summary>
        /// Дист.сдвиг по умолчанию.
        /// </summary>
        public DistanceNotification DefaultDistanceNotificaion { get; set; }
        
        /// <summary>
        /// Сдвиг часоф по умлчанию.
        /// </summary>
        public HoursNotification DefaultHoursNotificaion { get; set; }
        
        /// <summary>
        /// Добавить временной критерий.
        /// </summary>
        public TimeCriterion AddTimeCriterion()
        {
            // The manager's Add receives the current criterion, possibly null, and its result
            // becomes the item's criterion; the notification default is then filled in and the
            // criterion returned for the view.
            this.SelectedItem.IsTimeCriterion = true;
            this.SelectedItem.TimeCriterion = this._timeCriterionManager.Add(this.SelectedItem.TimeCriterion);
            this.SetTimeNotification();
            return this.SelectedItem.TimeCriterion;
        }
        
        /// <summary>
        /// Удалить временной критерий.
        /// </summary>
        public TimeCriterion DeleteTimeCriterion()
        {
            // Only the flag and the in-memory criterion change here; any stored criterion is
            // deleted later by CleanTimeCriterion on save.
            this.SelectedItem.IsTimeCriterion = false;
            this.SelectedItem.TimeCriterion = this._timeCriterionManager.Remove(this.SelectedItem.TimeCriterion);
            return this.SelectedItem.TimeCriterion;
        }
        
        /// <summary>
        /// Добавить дистанционный критерий.
        /// </summary>
        public DistanceCriterion AddDistanceCriterion()
        {
            // Same steps as AddTimeCriterion, for the distance criterion.
            this.SelectedItem.IsDistanceCriterion = true;
            this.SelectedItem.DistanceCriterion = this._distanceCriterionManager.Add(this.SelectedItem.DistanceCriterion);
            this.SetDistanceNotification();
            return this.SelectedItem.DistanceCriterion;
        }
        
        /// <summary>
        /// Удалить дистанционный критерий.
        /// </summary>
        public DistanceCriterion DeleteDistanceCriterion()
        {
            // Same as DeleteTimeCriterion; removal from the repository waits for
            // CleanDistanceCriterion on save.
            this.SelectedItem.IsDistanceCriterion = false;
            this.SelectedItem.DistanceCriterion = this._distanceCriterionManager.Remove(this.SelectedItem.DistanceCriterion);
            return this.SelectedItem.DistanceCriterion;
        }
        
        /// <summary>
        /// Смена заначения дистанционного критерия.
        /// </summary>
        public void ChangeDistanceLimitValue()
        {
            // Requires the selected item to have a distance criterion.
            this.SelectedItem.DistanceCriterion.SetLimitValue();
        }
        
        /// <summary>
        /// Смена. размерности дистанционного критерия.
        /// </summary>
        public void ChangeDistanceInterval()
        {
            this.SelectedItem.DistanceCriterion.SetInterval();
        }
        
        /// <summary>
        /// Обновить дистанционный критерий.
        /// </summary>
        public void UpdateDistanceCriteria(DateTime initialTime)
        {
            // Requires a distance criterion; the given time is passed on to the criterion's
            // Update.
            this.SelectedItem.DistanceCriterion.Update(initialTime);
        }
        
        /// <summary>
        /// Добавить критерий учитывающий нарабатываемые часы в режиме прогрева.
        /// </summary>
        /// <returns>Критерий учитывающий нарабатываемые часы в режиме прогрева.</returns>
        public HoursCriterion AddHoursCriterion()
        {
            // Same steps as AddTimeCriterion, for the hours criterion.
            this.SelectedItem.IsHoursCriterion = true;
            this.SelectedItem.HoursCriterion = this._hoursCriterionManager.Add(this.SelectedItem.HoursCriterion);
            this.SetHoursNotification();
            return this.SelectedItem.HoursCriterion;
        }
        
        /// <summary>
        /// Удалить критерий учитывающий нарабатываемые часы в режиме прогрева. 
        /// </summary>
        public HoursCriterion DeleteHoursCriterion()
        {
            // Same as DeleteTimeCriterion; removal from the repository waits for
            // CleanHoursCriterion on save.
            this.SelectedItem.IsHoursCriterion = false;
            this.SelectedItem.HoursCriterion = this._hoursCriterionManager.Remove(this.SelectedItem.HoursCriterion);
            return this.SelectedItem.HoursCriterion;
        }
        
        /// <summary>
        /// Обновить критерий учитывающий нарабатываемые часы в режиме прогрева.
        /// </summary>
        public void UpdateHoursCriteria(DateTime initialTime)
        {
            // Requires an hours criterion; the given time is passed on to its Update.
            this.SelectedItem.HoursCriterion.Update(initialTime);
        }
        
        /// <summary>
        /// Поменять значения лимита критерия учитывающий нарабатываемые часы в режиме прогрева.
        /// </summary>
        public void ChangeHoursLimitValue()
        {
            this.SelectedItem.HoursCriterion.SetLimitValue();
        }
        
        /// <summary>
        /// Поменять размерность критерия учитывающий нарабатываемые часы в режиме прогрева.
        /// </summary>
        public void ChangeHoursInterval()
        {
            this.SelectedItem.HoursCriterion.SetInterval();
        }
        
        /// <summary>
        /// Проверить и удалить опциональный параметр если понадобится.
        /// </summary>
        public void DeleteUnUseOptionalParameter(CarParameter oldParameter)
        {
            // Only a non-null optional parameter is deleted; other statuses are kept. It runs in
            // its own unit of work, apart from any save.
            if (((oldParameter != null) 
                        && (oldParameter.Status == CarParameterStatus.Optional)))
            {
                using (var uow = _unitOfWorkFactory.Create())
                {
                    this._carParameterRepository.Delete(oldParameter);
                    uow.Commit();
                }
            }
        }
        
        /// <summary>
        /// Обновить временной критерий.
        /// </summary>
        public void UpdateTimeCriteria(DateTime initialTime)
        {
            // Requires a time criterion; TimeCriteria is the selected item's criterion.
            this.TimeCriteria.Update(initialTime);
        }
        
        /// <summary>
        /// Поменять размерность (дни или месяцы) временного критерия.
        /// </summary>
        public void ChangeTimeLimitValue()
        {
            // The time criterion is recalculated against the item's UpdateTime, so Inspect
            // changing that time affects the result.
            this.TimeCriteria.SetLimitValue(this.SelectedItem.UpdateTime);
        }
        
        /// <summary>
        /// Поменять значения (1,2,3, etc) временного критерия.
        /// </summary>
        public void ChangeTimeInterval()
        {
            // Like ChangeTimeLimitValue, this uses the item's UpdateTime as the base.
            this.TimeCriteria.SetInterval(this.SelectedItem.UpdateTime);
        }
        
        /// <summary>
        /// Установить параметр на объект(весь объект).
        /// </summary>
        public void SetParameter(CarParameter currentCarParameter)
        {
            // Only the in-memory reference changes; it is stored on the next save.
            this.SelectedItem.Parameter = currentCarParameter;
        }
        
        /// <summary>
        /// Получить объект по идентификатору.
        /// </summary>
        public TechnicalCondition GetConditionById(TechnicalCondition condition)
        {
            TechnicalCondition result;
            using (this._unitOfWorkFactory.Create())
            {
                // Reads the stored record by Id, without any changes made to the object passed in.
                result = this._technicalConditionRepository.FindBy(condition.Id);
            }
            return result;
        }
        
        /// <summary>
        /// Добавить опциональный параметр, если параметр не найден в базес.
        /// </summary>
        public void AddOptionalParameter(string name, string description)
        {
            // The new parameter has an empty Id, so SaveParameter adds it to the repository on the
            // next save.
            this.Parameter = new CarParameter
                                 {
                                     Name = name, 
                                     Description = description, 
                                     Status = CarParameterStatus.Optional, 
                                     Car = this.SelectedItem.Car,
                                 };
        }
        
        /// <summary>
        /// Текущий шаблон.
        /// </summary>
        public TechnicalCondition CurrentTemplate { get; set; }

        
        /// <summary>
        /// Параметр для просмотра.
        /// </summary>
        public CarParameter Parameter
        {
            get
            {
                // Reads and writes go straight to the selected item's Parameter.
                return this.SelectedItem.Parameter;
            }
            set
            {
                this.SelectedItem.Parameter = value;
            }
        }
        
        /// <summary>
        /// Иммет ли опциональный параметр.
        /// </summary>
        public bool HasOptionalParameter { get; set; }
        
        /// <summary>
        /// Иммет ли дистанционный критерий.
        /// </summary>
        public bool HasDistanceCriteria
        {
            get
            {
                return this.SelectedItem.IsDistanceCriterion;
            }
        }
        
        /// <summary>
        /// Иммет ли критерий учитывающий нарабатываемые часы в режиме прогрева.
        /// </summary>
        public bool HasHoursCriteria
        {
            get
            {
                return this.SelectedItem.IsHoursCriterion;
            }
        }
        
        /// <summary>
        /// Вкл./выкл. автоматические настройки.
        /// </summary>
        public bool EnableProtected { get; set; }
        
        /// <summary>
        /// Получить цвет осмотра согласно флажка.
        /// </summary>
        public Color GetInspectionColor(int index)
        {
            // The index must be within CheckStatusList, which CreateCheckStatusList sizes to
            // Items.
            if (this.CheckStatusList[index])
            {
                return Color.LightGreen;
            }
            else
            {
                return Color.White;
            }
        }
        
        /// <summary>
        /// Создать флажки пройденых машин.
        /// </summary>
        public void CreateCheckStatusList()
        {
            // A fresh array of all-false flags, empty when Items is null; it must be rebuilt
            // whenever Items changes so indexes match.
            var count = this.Items == null ? 0 : this.Items.Count();
            this.CheckStatusList = new bool[count];
        }
        
        /// <summary>
        /// Проверить все машины если одна из них пройдена то осмотр объекта обновится.
        /// </summary>
        public void PassInspection()
        {
            // Items is copied to a list so the flag index and item index line up; e.g. flags
            // [true, false] saves the first with history and reverts the second.
            var items = this.Items.ToList();
            for (int index = 0; index < items.Count; ++index)
            {
                this.SelectedItem = items[index];
                if (this.CheckStatusList[index])
                {

                    // History is made from the stored record, i.e. the state before this
                    // inspection's edits, and detached from its car before being added to the
                    // selected item.
                    var condition = this.GetConditionById(this.SelectedItem);
                    var conditionHistory = condition.CreateHistory();
                    conditionHistory.Car = null;
                    this.SelectedItem.AddHistory(conditionHistory);
                    this.SaveWithoutUpdate();
                }
                else
                {
                    // Unchecked items are reverted, dropping any UpdateTime set by Inspect.
                    this.Cancel();
                }
            }

        }
        
        /// <summary>
        /// Отмена осмотра, отменить все осмотры в проверенных автомобилях при любом состоянии флажков.
        /// </summary>
        public void CancelInspection()
        {
            // Every item is reverted regardless of its flag.
            foreach (var item in this.Items)
            {
                this.SelectedItem = item;
                this.Cancel();
            }
        }
        
        /// <summary>
        /// Осмотреть конкретный объект. Обновить его время.
        /// </summary>
        public void Inspect(int position)
        {
            // Only changes the in-memory time; it is stored by PassInspection for checked items.
            this.SelectedItem = this.Items.ToList()[position];
            this.SelectedItem.UpdateTime = DateTime.Now;
        }
        
        /// <summary>
        /// Reloads Items for CurrentCar; unlike the public overload, the repository result is kept
        /// without copying it to a list.
        /// </summary>
        private IEnumerable<TechnicalCondition> GetConditionByCarId()
        {
            using (this._unitOfWorkFactory.Create())
            {
                this.Items = this._technicalConditionRepository.GetMainConditionsByCar(this.CurrentCar);
                return this.Items;
            }
        }
        
        /// <summary>
        /// Получить пример состояния по машине и по выбраной машине.
        /// </summary>
        public IEnumerable<TechnicalCondition> GetConditionByCarId(Car currentCar)
        {
            using (var uow = this._unitOfWorkFactory.Create())
            {
                // The result is turned into a list inside the unit of work, so Items can be
                // enumerated after it is disposed.
                var conditions = this._technicalConditionRepository.GetMainConditionsByCar(currentCar);
                this.Items = conditions.ToList();
                return this.Items;
            }
        }
        
        /// <summary>
        /// Получить состояние по машине и по параметру.
        /// </summary>
        /// <param name="car">Машина.</param>
        /// <param name="parameter">Параметр.</param>
        /// <returns>Найденная запись.</returns>
        public TechnicalCondition GetConditionByCarIdAndByParameter(Car car, CarParameter parameter)
        {
            TechnicalCondition result;
            using (this._unitOfWorkFactory.Create())
            {
                // First matching condition, or null when none matches.
                result = this._technicalConditionRepository.GetConditionByCarIdAndByParameter(car, parameter).FirstOrDefault();
            }
            return result;
        }
    }
}
