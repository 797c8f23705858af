/*
 * Works out a car's distance and engine hours over a date range by joining stored per-decade
 * mileage records with fresh results from AutographApi. ProcessAsync clips the range to the
 * device's last data time and splits it into a RangeDateList. It then runs the fetch iterator on a
 * background task, keeps the list in _mileageList and saves the decade records. GetDistance and
 * GetHours only read that shared list, so ProcessAsync must run first; the async wrappers do both
 * steps in order. StopProcess sets a flag that the iterator checks once per sub-range, and
 * Progress reports each sub-range as it starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IxtaRia.AGAccessLayer;
using IxtaRia.Businesslogic.Repositories;
using IxtaRia.DomainModel;
using IxtaRia.Infrastructure;

namespace IxtaRia.Businesslogic.Services
{
  
  public class MileageService
  {
        private readonly IUnitOfWorkFactory _unitOfWorkFactory;
        private readonly MileageRepository _mileageRepository;
        /// <summary>
        /// Result of the latest ProcessAsync. It is null before any run and after a run whose range
        /// clipped to nothing, so the getters then return 0.
        /// </summary>
        private List<MileageForDateRange> _mileageList;
        /// <summary>
        /// Number of sub-ranges in the latest run. It is 0 when the range clipped to nothing, and
        /// it is set before fetching starts.
        /// </summary>
        public int RangeCount { get; set; }

        public event EventHandler<MessageEventArgs> Progress;

        protected virtual void OnProgress(MessageEventArgs e)
        {
            // Skips raising the event when nothing is subscribed.
            if (Progress != null)
                Progress(this, e);
        }

        #region Constructors

        public MileageService(IUnitOfWorkFactory unitOfWorkFactory, MileageRepository mileageRepository)
        {
            _unitOfWorkFactory = unitOfWorkFactory;
            _mileageRepository = mileageRepository;
        }

        #endregion

        /// <summary>
        /// Counts the stored decade records of every car, reading them inside a unit of work.
        /// </summary>
        public int CacheSize
        {
            get
            {
                using (_unitOfWorkFactory.Create())
                {

                    return _mileageRepository.All().Count();
                }
            }
        }

        #region Public Methods

        public async Task ProcessAsync(DateTime startDate, DateTime endDate, Car car)
        {
            // For example, with days 1 to 31 asked for and the device's last data on day 20, the
            // range becomes days 1 to 20. If the last data falls before day 1, this returns null,
            // nothing is fetched and RangeCount stays 0.
            DateRange? realTimeRange = GetRealTimeRange(startDate, endDate, car);
            RangeCount = 0;
            // A stop asked for when no run was fetching is dropped here, so it cannot cut this
            // run short.
            Stop = false;

            if (realTimeRange is DateRange)
            {
                var realTimeRangeDateRange = (DateRange)realTimeRange;
                var rangeTimeList = new RangeDateList(realTimeRangeDateRange);
                RangeCount = rangeTimeList.Count;
                // The whole list is fetched before saving, because the iterator is drained on the
                // background task.
                _mileageList = await GetAutographListResult(rangeTimeList, car);
                // Only decade records are saved; plain DateRange entries are not. Decade records
                // that came from the store are passed to SaveOrUpdate again.
                SaveMileagesToDataBase(_mileageList.OfType<MileageForDecade>());
               
            }
        }

        private DateRange? GetRealTimeRange(DateTime startDate, DateTime endDate, Car car)
        {
            // Null when the device has no data at all; the end of the range is then unknown.
            var lastTimeData = AutographApi.GetLastTimeData(car);
            if (lastTimeData == null)
            {
                _mileageList = null;
                return null;
            }

            DateTime realEndDate = (DateTime)lastTimeData;
           
            // Takes the earlier of the requested end and the last data time.
            realEndDate = endDate > realEndDate ? realEndDate : endDate;

            if (realEndDate < startDate)
            {
                _mileageList = null;
                return null;
            }
            return new DateRange(startDate, realEndDate);
        }

        /// <summary>
        /// Get distance from the processed mileage data
        /// </summary>
        public double GetDistance()
        {

            if (_mileageList == null)
            {
                return 0;
            }

            // Each entry adds its own distance plus the gap distance measured before it.
            return _mileageList.Sum(mileage => mileage.Distance + mileage.DeltaDistance);
      
        }

        /// <summary>
        /// Get hours from the processed mileage data
        /// </summary>
        /// <param name="type">It can be or 1 or 2</param>
        public double GetHours(int type)
        {
            if (_mileageList == null)
            {
                return 0;
            }

            // A type of 1 sums Hours, and any other value sums Hours2.
            return _mileageList.Sum(m => type == 1 ? m.Hours : m.Hours2);
        }
        /// <summary>
        /// Runs a full fetch and then reads the new list, replacing whatever an earlier run left.
        /// </summary>
        public async Task<double> GetDistanceAsync(DateTime startDate, DateTime endDate, Car car)
        {
            await ProcessAsync(startDate, endDate, car);
            return GetDistance();
        }

        public async Task<double> GetHoursAsync(DateTime startDate, DateTime endDate, Car car, int type)
        {
            await ProcessAsync(startDate, endDate, car);
            return GetHours(type); 
        }

        public void ClearMilageDataForCar(Car car)
        {
            using (_unitOfWorkFactory.Create())
            {

               // The car's records are loaded in one unit of work, then deleted and committed in a
               // second unit opened inside the first.
               var mileageForDecadeForCar = _mileageRepository.FilterBy(m => m.Car.Id == car.Id).ToList();
                
               using(IUnitOfWork unitOfWork = _unitOfWorkFactory.Create()){
                  _mileageRepository.Delete(mileageForDecadeForCar);
                  unitOfWork.Commit();
               }
            }
           
            
        }

        /// <summary>
        /// Loads every record first and deletes them in a separate unit of work that commits.
        /// </summary>
        public void ClearAllMilageData()
        {
            List<MileageForDecade> datasources;

            using (_unitOfWorkFactory.Create())
            {
                datasources = _mileageRepository.All().ToList();
            }
            using (IUnitOfWork unitOfWork = _unitOfWorkFactory.Create()) { 
                _mileageRepository.Delete(datasources);
                unitOfWork.Commit();
            }
            
        }

        #endregion

        public List<MileageForDecade> GetMileageDataByCar(Car car)
        {
           List<MileageForDecade> mileages;

            using (_unitOfWorkFactory.Create())
            {

              // ToList runs the query before the unit of work is disposed, so the returned list is
              // already filled.
              mileages = _mileageRepository.FilterBy(c => c.Car.Id == car.Id).ToList();


            }
            return mileages;
        }

        private Task<List<MileageForDateRange>> GetAutographListResult(RangeDateList rangeTimeList, Car car)
        {
                    // ToList makes the lazy iterator run to the end on the background task, API
                    // calls included.
                    return TaskEx.Run(() =>
                       GetEnumerator(rangeTimeList, car).ToList());
        }

        /// <summary>
        /// Lazy iterator that yields one entry per sub-range. A live DateRange is always fetched,
        /// while a decade is taken from the store when present and fetched otherwise.
        /// autographResult carries the previous fetched result forward for gap measuring.
        /// </summary>
        private IEnumerable<MileageForDateRange> GetEnumerator(RangeDateList rangeTimeList, Car car)
        {
            var autographResult = new AutographResult();
            foreach (IDateRange<DateTime> dateRange in rangeTimeList)
            {

                // Progress is raised before the stop check, so the sub-range where a stop happens
                // is still reported.
                if (Progress != null)
                    OnProgress(new MessageEventArgs(String.Format("{0:dd/MM/yyyy} - {1:dd/MM/yyyy}", dateRange.Start.Date, dateRange.End.Date)));

                if (Stop)
                {
                    // Clears the flag so the next run starts without it; entries yielded so far
                    // are kept.
                    Stop = false;
                    break;
                }
                // Request from server for last time
                if (dateRange is DateRange)
                {
                    // Replaces autographResult, so a decade fetched after this one measures its
                    // gap from this result's end time.
                    autographResult = AutographApi.GetAutographResult(car.CarDevice, dateRange);
                    yield return new MileageForDateRange
                        {
                            Car=car,
                            DateRange = dateRange,
                            Distance = autographResult.Distance,
                            Hours = autographResult.MotoHours1,
                            Hours2 = autographResult.MotoHours2,
                            DeltaDistance = autographResult.DeltaDistance

                        };
                }
                else
                {
                    var decadeRange = (DecadeDateRange) dateRange;
                    // A record whose range matches this decade means no request is needed.
                    var mileageForDecade = FindMileagesFromDataBase(car,decadeRange);
                    if (mileageForDecade != null)
                    {
                        autographResult = new AutographResult();
                        yield return mileageForDecade;
                        continue;
                    }
                    // Request from server for previous days
                    var decadeResult = AutographApi.GetAutographResult(car.CarDevice, dateRange);
                    // Measures the distance between the previous fetched range's end and this
                    // decade's start. On the first fetch the previous result is a fresh
                    // AutographResult, so if its end time is null the gap is 0.
                    decadeResult.DeltaDistance = CalculateDeltaDistance(car.CarDevice, autographResult.EndRegTime, decadeResult.StartRegTime);
                    // Keeps the chain going: the next decade's gap is measured from this decade's
                    // end time. A decade served from the cache keeps no end time, so no gap is
                    // measured after it and its distance is not counted again.
                    autographResult = decadeResult;
                   
                    var mileage = new MileageForDecade
                                      {
                                          Car = car,
                                          DateRange = decadeRange,
                                          Distance = decadeResult.Distance,
                                          Hours = decadeResult.MotoHours1,
                                          Hours2 = decadeResult.MotoHours2,
                                          DeltaDistance = decadeResult.DeltaDistance

                                      };

                    yield return mileage;
                }
            }
        }

        /// <summary>
        /// Asks the API for the distance over the gap between two times. It returns 0 when either
        /// time is null, and it is called with the previous end first.
        /// </summary>
        private double CalculateDeltaDistance(int carDevice, DateTime? startTime, DateTime? endTime)
        {
            if (startTime != null && endTime != null)
            {
                var autographResult = AutographApi.GetAutographResult(carDevice, new DateRange((DateTime) startTime, (DateTime) endTime));
                return autographResult.Distance;
            }
            return 0;
        }

        private MileageForDecade FindMileagesFromDataBase(Car car, DecadeDateRange decadeRange)
        {
            List<MileageForDecade> dataSource;
            using(IUnitOfWork unitOfWork = _unitOfWorkFactory.Create()){
              // Loads all of the car's records, then searches them in memory.
              dataSource= _mileageRepository.FilterBy(c => c.Car.Id == car.Id).ToList();
            }
            // Matches by DateRange equality and returns the first match, or null when none
            // matches.
            return dataSource.Find(x => x.DateRange == decadeRange);

        }

        private void SaveMileagesToDataBase(IEnumerable<MileageForDecade> mileage)
        {
            foreach (var m in mileage)
            {
                // Each record gets its own unit of work and commit, so records saved before a
                // failure stay saved.
                using (IUnitOfWork unitOfWork = _unitOfWorkFactory.Create())
                {
                    
                    _mileageRepository.SaveOrUpdate(m);
                    unitOfWork.Commit();
                }
            }
        }
        public void StopProcess()
        {
            // Seen by the iterator at the start of its next sub-range; a request already running
            // finishes first.
            Stop = true;
        }
        protected bool Stop { get; set; }

        public int GetCacheSizeByCar(Car car)
        {
            using (_unitOfWorkFactory.Create())
            {

                // Loads the car's records into a list only to count them.
                return  _mileageRepository.FilterBy(c => c.Car.Id == car.Id).ToList().Count();

                
            }
        }

        public void ClearMilageDataForCar(IEnumerable<Car> carList)
        {
           
            // Each car is cleared through its own load and delete units of work.
            foreach (var car in carList)
            {
                ClearMilageDataForCar(car);
            }
        }
    }
}
