/*
 * Recomputes each car's technical conditions from mileage data and saves them. The UpdateAsync
 * overloads load conditions from the repository and process them one at a time. For each
 * condition, MileageService covers the span from the condition's UpdateTime to now, which sets the
 * current intervals. Each previous condition in its chain then gets its Initial values set, and
 * the condition is committed. Mileage results are read right after each ProcessAsync call, so call
 * order matters, and Stop works through the Abort flag, which the list loop checks between
 * conditions.
 */
using IxtaRia.DomainModel;
using IxtaRia.Infrastructure;
using System;
using System.Collections.Generic;
using System.Linq;
using IxtaRia.Businesslogic.Repositories;
using System.Threading.Tasks;
using IxtaRia.AGAccessLayer;

namespace IxtaRia.Businesslogic.Services
{
    public class AutographUpdateService : IUpdateService
    {
        public AutographUpdateService(IUnitOfWorkFactory unitOfWorkFactory,TechnicalConditionRepository technicalConditionRepository, MileageService mileageService)
        {
            _unitOfWorkFactory = unitOfWorkFactory;
            _technicalConditionRepository = technicalConditionRepository;
            _mileageService = mileageService;
            // The mileage service's Progress messages are relayed for as long as that service
            // holds this handler.
            _mileageService.Progress += _mileageService_Progress;
        }

        void _mileageService_Progress(object sender, MessageEventArgs e)
        {
            // The message is wrapped in new args so UpdateApplying subscribers receive this
            // service as the sender.
            OnUpdateApplying(new MessageEventArgs(e.Message));

        }

        #region DI
        private readonly IUnitOfWorkFactory _unitOfWorkFactory;
        private readonly TechnicalConditionRepository _technicalConditionRepository;
        private readonly MileageService _mileageService; 
        #endregion

        #region Events

        public event EventHandler<EventArgs> UpdateProgress;
        public event EventHandler<MessageEventArgs> UpdateApplying;

        protected virtual void OnUpdateApplying(MessageEventArgs e)
        {
            var handler = UpdateApplying;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        #endregion

        #region Event Hendlers and handler call

        public void OnUpdateProgress(EventArgs e)
        {
            var handler = UpdateProgress;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        #endregion

        /// <summary>
        /// The repository change is persisted by the Commit of a unit of work opened just for this
        /// one condition.
        /// </summary>
        private void SaveToDataBase(TechnicalCondition technicalCondition)
        {
            using (var unitOfWork = _unitOfWorkFactory.Create())
            {
                _technicalConditionRepository.Update(technicalCondition);
                unitOfWork.Commit();
            }
        }
        #region GetList conditions

        public Queue<TechnicalCondition> GetConditionQueue()
        {
            using (var unitOfWork = _unitOfWorkFactory.Create())
            {
                var conditionList = _technicalConditionRepository.GetMainConditions();
                // The Queue constructor copies the list while the unit of work is still open.
                return new Queue<TechnicalCondition>(conditionList);
            }
        }
        public IList<TechnicalCondition> GetConditionList()
        {
            using (var unitOfWork = _unitOfWorkFactory.Create())
            {
                return _technicalConditionRepository.GetMainConditions();
            }
        }
        public IList<TechnicalCondition> GetConditionList(IEnumerable<Car> carList)
        {
            using (var unitOfWork = _unitOfWorkFactory.Create())
            {
                return _technicalConditionRepository.GetMainConditionsByCarList(carList);
            }
        }

        public IList<TechnicalCondition> GetConditionList(Car car)
        {
            using (var unitOfWork = _unitOfWorkFactory.Create())
            {
                return _technicalConditionRepository.GetMainConditionsByCar(car);
            }    
        }
        
        /// <summary>
        /// Counts every condition the repository returns from All, not only the main conditions the
        /// update methods use.
        /// </summary>
        public int GetAllConditionCount()
        {
            using (var unitOfWork = _unitOfWorkFactory.Create())
            {
                return _technicalConditionRepository.All().Count();
            }
        }

        #endregion

        #region Update Async
        public async Task<bool> UpdateAsync(Car car)
        {
            var conditionList = GetConditionList(car);
            return await UpdateAsync(conditionList);
        }

        public async Task<bool> UpdateAsync(IEnumerable<Car> carList)
        {
            var conditionList = GetConditionList(carList);
            return await UpdateAsync(conditionList);
        }

        public async Task<bool> UpdateAsync()
        {
            var conditionList = GetConditionList();
            return await UpdateAsync(conditionList);
        }

        public async Task<bool> UpdateAsync(IEnumerable<TechnicalCondition> conditionList)
        {
            var queue = new Queue<TechnicalCondition>(conditionList);
            // Count is set before the loop, so a progress listener can compare the conditions done
            // against the total.
            Count = queue.Count;
            while (queue.Count > 0)
            {
                var condition = queue.Dequeue();
                await UpdateAsync(condition);
                // Abort is checked only after a condition finishes, so that condition is already
                // saved when the loop stops.
                if (Abort)
                {
                    // Abort is reset so the next run is not cancelled at once; empty input skips
                    // the loop and returns true.
                    Abort = false;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Mileage lists are CarUpdateService's work; this service updates conditions.
        /// </summary>
        public Task<bool> UpdateAsync(IEnumerable<MileageForDateRange> carList)
        {
            throw new NotSupportedException();
        }

        public async Task UpdateAsync(TechnicalCondition condition)
        {
            var car = condition.Car;
            OnUpdateProgress(new EventArgs());
            // GetDistance and GetHours below read the results of this call, so they must come
            // before the chain step, which calls ProcessAsync again.
            await _mileageService.ProcessAsync(condition.UpdateTime, DateTime.Now, car);
            if (condition.DistanceCriterion != null)
            {
               condition.DistanceCriterion.CurrentInterval = _mileageService.GetDistance();
            }
            if (condition.HoursCriterion != null)
            {
               condition.HoursCriterion.CurrentInterval = _mileageService.GetHours(condition.HoursCriterion.Type);
            }
            if (condition.TimeCriterion != null)
            {
               condition.TimeCriterion.Current = DateTime.Now;
            }

            // The first previous condition acts as the base for every later one, since current is
            // never reassigned. For previous conditions [A, B, C] the calls are (A, B), (A, C) and
            // then (A, condition); with no previous conditions, Initial values are left unchanged.
            var queue = new Queue<TechnicalCondition>(condition.PreviousTechnicalConditions);
            if (queue.Count > 0)
            {
                var current = queue.Dequeue();

                while (queue.Count > 0)
                {

                    var next = queue.Dequeue();
                    await ProcessInitValue(current, next, car);
                }
                await ProcessInitValue(current, condition, car);
            }
            // The condition is saved even when it has no previous conditions.
            SaveToDataBase(condition);
        }

        /// <summary>
        /// The starting value is the base condition's Initial plus the mileage between the two
        /// UpdateTimes. For example, a base Initial of 1000 km with 250 km driven in between gives
        /// 1250. Distance and hours are set only when both conditions have that criterion, and
        /// hours use the base condition's hour type.
        /// </summary>
        private async Task ProcessInitValue(TechnicalCondition initialCondition,
            TechnicalCondition currentCondition, Car car)
        {
            DateTime initTime = initialCondition.UpdateTime;
            DateTime updateTime = currentCondition.UpdateTime;
            OnUpdateProgress(new EventArgs());
            await _mileageService.ProcessAsync(initTime, updateTime, car);

            if (currentCondition.DistanceCriterion != null && initialCondition.DistanceCriterion != null)
            {
                currentCondition.DistanceCriterion.Initial = initialCondition.DistanceCriterion.Initial +
                                                             _mileageService.GetDistance();
            }
            if (currentCondition.HoursCriterion != null && initialCondition.HoursCriterion != null)
            {
                    currentCondition.HoursCriterion.Initial = initialCondition.HoursCriterion.Initial +
                                                               _mileageService.GetHours(initialCondition.HoursCriterion.Type);
            }
            if (currentCondition.TimeCriterion != null)
            {
               // The time criterion starts at the condition's own UpdateTime and does not depend
               // on the base condition.
               currentCondition.TimeCriterion.Initial = currentCondition.UpdateTime;
            }
            

        }

        public async Task UpdateFromInitialTime(TechnicalCondition condition)
        {
            // The car's mileage data is cleared before this condition's normal update runs.
            _mileageService.ClearMilageDataForCar(condition.Car);
            await UpdateAsync(condition);
        }
        public async Task<bool> UpdateFromInitialtime()
        {
            // Same as the single-condition version, but all mileage data is cleared and every main
            // condition is updated.
            _mileageService.ClearAllMilageData();
            return await UpdateAsync();
        } 
        #endregion

        /// <summary>
        /// Stop sets this flag, and the list loop reads and resets it.
        /// </summary>
        public bool Abort { get; set; }
        public bool IsConnected
        {
            // Connection state comes from a static flag on AutographApi, not from this instance.
            get { return AutographApi.IsInitialize; }
        }

        public int Count { get; private set; }

        public int ApplyingCount()
        {
            // The count of ranges is reported by the mileage service and is not kept here.
            return _mileageService.RangeCount;
        }

        public void Stop()
        {
            // The list loop stops only after the condition being processed returns, while
            // StopProcess tells the mileage service to halt its own work.
            Abort = true;
            _mileageService.StopProcess();
        }
    }
}
