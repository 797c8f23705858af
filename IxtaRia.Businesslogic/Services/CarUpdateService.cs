/*
 * The list overload of UpdateAsync runs car ranges one at a time. For each car it raises
 * UpdateProgress, awaits the mileage service, then stores the distance and both hour counters in
 * ProcessedList. The service's progress messages are passed on as UpdateApplying. Stop sets Abort
 * and halts the service. Every other UpdateAsync overload throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using IxtaRia.AGAccessLayer;
using IxtaRia.DomainModel;

namespace IxtaRia.Businesslogic.Services
{
    /// <summary>
    /// Computes the distance and engine hours of cars over date ranges through the mileage
    /// service; the conditions are AutographUpdateService's work.
    /// </summary>
    public class CarUpdateService : IUpdateService
    {
        /// <summary>
        /// Keeps the last processed range's figures, so each car's Get calls must follow its
        /// ProcessAsync before the next car starts.
        /// </summary>
        private readonly MileageService _mileageService;

        public CarUpdateService(MileageService mileageService)
        {
            _mileageService = mileageService;
            ProcessedList = new List<MileageForDateRange>();
            _mileageService.Progress += _mileageService_Progress;
        }

        void _mileageService_Progress(object sender, MessageEventArgs e)
        {
            // New args are made so handlers see this service as the sender.
            OnUpdateApplying(new MessageEventArgs(e.Message));
        }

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
        /// The results of the current or last run, one per car, added as each is computed.
        /// </summary>
        public List<MileageForDateRange> ProcessedList { get; private set; }

        public async Task<bool> UpdateAsync(IEnumerable<MileageForDateRange> carList)
        {
            // Copying into a queue fixes Count at the start and enumerates the caller's sequence
            // only once.
            var queue = new Queue<MileageForDateRange>(carList);
            Count = queue.Count;
            // A fresh list per run, so a reference taken earlier keeps that run's results.
            ProcessedList = new List<MileageForDateRange>();
            while (queue.Count > 0)
            {
                var item = queue.Dequeue();
                // Raised once per car before it is processed, so a full run raises Count events.
                OnUpdateProgress(new EventArgs());
                await _mileageService.ProcessAsync(item.DateRange.Start, item.DateRange.End, item.Car);
                // Hours takes counter 1 and Hours2 counter 2 of the same processed range.
                ProcessedList.Add(new MileageForDateRange
                    {
                        Car = item.Car,
                        DateRange = item.DateRange,
                        Distance = _mileageService.GetDistance(),
                        Hours = _mileageService.GetHours(1),
                        Hours2 = _mileageService.GetHours(2)
                    });
                // As in AutographUpdateService: checked after a car is done, cleared for the next run.
                if (Abort)
                {
                    Abort = false;
                    // The cars finished so far stay in ProcessedList.
                    return false;
                }
            }
            return true;
        }

        #region Condition updates are AutographUpdateService's

        public Task<bool> UpdateAsync()
        {
            throw new NotSupportedException();
        }

        public Task<bool> UpdateAsync(Car car)
        {
            throw new NotSupportedException();
        }

        public Task<bool> UpdateAsync(IEnumerable<Car> carList)
        {
            throw new NotSupportedException();
        }

        public Task<bool> UpdateAsync(IEnumerable<TechnicalCondition> conditionList)
        {
            throw new NotSupportedException();
        }

        public Task UpdateAsync(TechnicalCondition condition)
        {
            throw new NotSupportedException();
        }

        public Task UpdateFromInitialTime(TechnicalCondition condition)
        {
            throw new NotSupportedException();
        }

        public Task<bool> UpdateFromInitialtime()
        {
            throw new NotSupportedException();
        }

        #endregion

        public bool Abort { get; set; }

        public bool IsConnected
        {
            // Mirrors AutographApi.IsInitialize, which Initialize sets true only once the
            // automation object exists and is subscribed.
            get { return AutographApi.IsInitialize; }
        }

        public int Count { get; private set; }

        public int ApplyingCount()
        {
            return _mileageService.RangeCount;
        }

        public void Stop()
        {
            Abort = true;
            // Abort is set first, so if the awaited car then completes, the loop sees it and
            // returns false.
            _mileageService.StopProcess();
        }
    }
}
