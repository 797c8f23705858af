/*
 * Shows the technical-condition records of a set of cars as a log, colours cells and rows by the
 * status each criterion service reports, and filters what is shown. Init loads the records for the
 * given cars into LogList, deletes records that have no car and loads again, then passes the
 * default notification settings to the time, distance and hours services. LogList keeps the full
 * load, FilteredLogList holds the result of the notification and criterion filters, and Items,
 * which hides group cars, is what the view binds to. FilterBy runs the notification filter before
 * the criterion filter because the second narrows what the first left. Autograph updates go
 * through the update service only while AutographApi reports it is initialised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IxtaRia.AGAccessLayer;
using IxtaRia.Businesslogic.Repositories;
using IxtaRia.Businesslogic.Services;
using IxtaRia.DomainModel;
using IxtaRia.DomainModel.Criteria;
using IxtaRia.Infrastructure;

using System.Drawing;

// ReSharper disable once CheckNamespace
namespace IxtaRia.DXWinApp.PresentationModels
{
    public class LogPresentationModel : PresentationModel<TechnicalCondition>
    {
        private readonly IUnitOfWorkFactory _unitOfWorkFactory;
        private readonly TechnicalConditionRepository _technicalConditionRepository;
        private readonly TimeCriteriaService _timeCriteriaService;
        private readonly DistanceCriteriaService _distanceCriteriaService;
        private readonly HoursCriteriaService _hoursCriteriaService;
        private readonly IUpdateService _autographUpdateService;

        private TechnicalCondition _currentCar;
        private TechnicalCondition _currentParameter;

        public LogPresentationModel(IUnitOfWorkFactory unitOfWorkFactory, TechnicalConditionRepository technicalConditionRepository, TimeCriteriaService timeCriteriaService, DistanceCriteriaService distanceCriteriaService, HoursCriteriaService hoursCriteriaService, IUpdateService autographUpdateService)
        {
            _unitOfWorkFactory = unitOfWorkFactory;
            _technicalConditionRepository = technicalConditionRepository;
            _timeCriteriaService = timeCriteriaService;
            _distanceCriteriaService = distanceCriteriaService;
            _hoursCriteriaService = hoursCriteriaService;
            _autographUpdateService = autographUpdateService;
        }

        public override IEnumerable<TechnicalCondition> Items
        {
            // Group cars are dropped on every read, and each read builds a new list; a null base
            // value is passed through. Because p.Car is dereferenced, each record needs a Car, and
            // Init deletes records that lack one.
            get { return base.Items != null ? base.Items.Where(p => p.Car.IsGroup == false).ToList() : base.Items; }
        }

        private IList<TechnicalCondition> LogList { get; set; }

        private IEnumerable<TechnicalCondition> FilteredLogList { get; set; }

        public int NotificationSelectedIndex { get; set; }

        public int CriterionSelectedIndex { get; set; }

        public IEnumerable<Car> CurrentCarList { get; set; }

        public void Init(IEnumerable<Car> currentCarList)
        {
            // With an empty list nothing is loaded and CurrentCarList is not changed, yet the
            // default notifications are still passed to the services.
            if (!currentCarList.Any())
            {
                _timeCriteriaService.DefaultNotification = SettingsManager.DefaultTimeNotificaion;
                _distanceCriteriaService.DefaultNotification = SettingsManager.DefaultDistanceNotificaion;
                _hoursCriteriaService.DefaultNotification = SettingsManager.DefaultHoursNotificaion;
                return;
            }
            CurrentCarList = currentCarList;

            using (_unitOfWorkFactory.Create())
            {
                LogList = _technicalConditionRepository.GetMainConditionsByCarList(currentCarList);
                FilteredLogList = LogList;
                Items = LogList;
            }

            // удаляем записи, у которых нет авто
            var carLessLog = LogList.Where(log => log.Car == null);
            // carLessLog is evaluated lazily, so Any and Delete each scan LogList as it stands at
            // that moment.
            if (carLessLog.Any())
            {
                // Only the delete commits its unit of work; the units opened for loading are
                // disposed without a commit.
                using (IUnitOfWork uow = _unitOfWorkFactory.Create())
                {
                    _technicalConditionRepository.Delete(carLessLog);
                    uow.Commit();
                }

                // Reloads the conditions of currentCarList, as above, without the deleted ones.
                using (_unitOfWorkFactory.Create())
                {
                    LogList = _technicalConditionRepository.GetMainConditionsByCarList(currentCarList);
                    FilteredLogList = LogList;
                    Items = LogList;
                }
            }

            _timeCriteriaService.DefaultNotification = SettingsManager.DefaultTimeNotificaion;
            _distanceCriteriaService.DefaultNotification = SettingsManager.DefaultDistanceNotificaion;
            _hoursCriteriaService.DefaultNotification = SettingsManager.DefaultHoursNotificaion;
        }

        public Car CurrentSelectedCar { get; set; }

        public bool IsAutographInitialize
        {
            get { return AutographApi.IsInitialize; }
        }

        public Color GetTimeCellColor(TechnicalCondition condition)
        {
            // Each status maps to a colour through GetCellColor: 0 gives white, 1 pale yellow, 2
            // pale pink, and any other value white.
            int state = _timeCriteriaService.GetStatus(condition.TimeCriterion);
            return GetCellColor(state);
        }

        public Color GetDistanceCellColor(TechnicalCondition condition)
        {
            int state = _distanceCriteriaService.GetStatus(condition.DistanceCriterion);
            return GetCellColor(state);
        }

        public Color GetHoursCellColor(TechnicalCondition condition)
        {
            int state = _hoursCriteriaService.GetStatus(condition.HoursCriterion);
            return GetCellColor(state);
        }

        private Color GetCellColor(int condition)
        {
            switch (condition)
            {
                case 0:
                    return Color.White;
                case 1:
                    return Color.FromArgb(255, 255, 204);
                case 2:
                    return Color.FromArgb(255, 204, 204);
                default:
                    return Color.White;
            }
        }

        /// <summary>
        /// The row condition is the worst, that is the largest, of the three statuses; for example,
        /// time 0, distance 2 and hours 1 give 2, and the row turns pale pink.
        /// </summary>
        public int GetCondition(TechnicalCondition condition)
        {
            return
                new List<int>
                {
                    _timeCriteriaService.GetStatus(condition.TimeCriterion),
                    _distanceCriteriaService.GetStatus(condition.DistanceCriterion),
                    _hoursCriteriaService.GetStatus(condition.HoursCriterion)
                }.Max();
        }

        public Color GetConditionRowColor(TechnicalCondition condition)
        {
            return GetRowColor(GetCondition(condition));
        }

        /// <summary>
        /// Uses the same mapping as GetCellColor, applied to the combined condition.
        /// </summary>
        private Color GetRowColor(int condition)
        {
            switch (condition)
            {
                case 0:
                    return Color.White;
                case 1:
                    return Color.FromArgb(255, 255, 204);
                case 2:
                    return Color.FromArgb(255, 204, 204);
                default:
                    return Color.White;
            }
        }

        public DateTime LastAutographUpdate
        {
            get { return SettingsManager.Settings.LastAutographUpdate; }
            set { SettingsManager.Settings.LastAutographUpdate = value; }
        }

        public IUpdateService UpdateService
        {
            get { return _autographUpdateService; }
        }

        /// <summary>
        /// When the API is not initialised, the method completes at once without updating anything.
        /// </summary>
        public async Task UpdateAutographData(TechnicalCondition condition)
        {
            if (IsAutographInitialize)
            {
                await _autographUpdateService.UpdateAsync(condition);
            }
        }

        public TechnicalCondition CurrentCar
        {
            get { return _currentCar; }
            set
            {
                _currentCar = value;
                NotifyPropertyChanged("CurrentCar");
            }
        }

        public TechnicalCondition CurrentParameter
        {
            get { return _currentParameter; }
            set
            {
                _currentParameter = value;
                NotifyPropertyChanged("CurrentParameter");
            }
        }

        /// <summary>
        /// Index 0 means no filter; otherwise the index minus one must equal GetCondition, so index
        /// 1 keeps condition 0, index 2 keeps condition 1 and index 3 keeps condition 2. The result
        /// is lazy and is evaluated again on each enumeration.
        /// </summary>
        public IEnumerable<TechnicalCondition> FilterByNotification()
        {
            return
                FilteredLogList =
                (
                    NotificationSelectedIndex == 0
                        ? LogList
                        : LogList.Where(log => (NotificationSelectedIndex - 1) == GetCondition(log))
                );
        }

        /// <summary>
        /// This filter works on FilteredLogList itself, so calling it again without
        /// FilterByNotification stacks the filters; index 0, or any index above 3, leaves the list
        /// as it is.
        /// </summary>
        public void FilterByCriterion()
        {
            switch (CriterionSelectedIndex)
            {
                case 0:
                    FilteredLogList = FilteredLogList;
                    break;
                case 1:
                    FilteredLogList = FilteredLogList.Where(log => log.IsTimeCriterion);
                    break;
                case 2:
                    FilteredLogList = FilteredLogList.Where(log => log.IsDistanceCriterion);
                    break;
                case 3:
                    FilteredLogList = FilteredLogList.Where(log => log.IsHoursCriterion);
                    break;
            }
        }

        public void FilterBy()
        {
            FilterByNotification();
            FilterByCriterion();
            Items = FilteredLogList;
        }

        private IEnumerable<TechnicalCondition> FilterByGroup(IEnumerable<Car> listCar)
        {
            return
                LogList.Where(log => listCar.Any(car => car.Id == log.Car.Id));
        }

        /// <summary>
        /// With no selected car, the current Items are returned unchanged. A top-level car (empty
        /// ParentId) shows the whole log, a plain car shows the records of cars sharing its parent,
        /// and a group shows the records of its direct children. Each branch starts from LogList,
        /// so earlier notification and criterion filtering is discarded.
        /// </summary>
        public IEnumerable<TechnicalCondition> FilterByGroup()
        {
            if (CurrentSelectedCar == null)
            {
                return Items;
            }
            if (CurrentSelectedCar.ParentId == Guid.Empty)
            {
                Items = LogList;
            }
            else
            {
                Items =
                    !CurrentSelectedCar.IsGroup
                        ? LogList.Where(log => log.Car.ParentId == CurrentSelectedCar.ParentId)
                        : LogList.Where(log => log.Car.ParentId == CurrentSelectedCar.CarId);
            }
            return Items;
        }
    }
}
