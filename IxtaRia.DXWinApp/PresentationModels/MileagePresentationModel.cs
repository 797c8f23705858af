/*
 * Backs a car mileage screen: it keeps one row per car, stamps every row with the chosen date
 * range, takes rows back from the update service, and turns one car's mileage history into chart
 * points. Cache queries and clears go to the mileage service, keyed by CurrentCar or by an
 * explicit car list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IxtaRia.Businesslogic;
using IxtaRia.DomainModel;
using IxtaRia.Businesslogic.Repositories;
using IxtaRia.Businesslogic.Services;
using IxtaRia.Infrastructure;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;


namespace IxtaRia.DXWinApp.PresentationModels
{
		public class MileagePresentationModel : PresentationModel<MileageForDateRange>
		{

				public MileagePresentationModel ( IUnitOfWorkFactory unitOfWorkFactory, CarRepository carRepository, MileageService mileageService, CarUpdateService updateService )
				{
						_unitOfWorkFactory = unitOfWorkFactory;
						_carRepository = carRepository;
						_mileageService = mileageService;
						_updateService = updateService;
				}

				/// <summary>
				/// Now is read twice, so the range starts zero-length apart from the ticks between
				/// the two reads.
				/// </summary>
				public void InitializeDateRange ()
				{
						StartTime = DateTime.Now;
						EndTime = DateTime.Now;
				}
		
				/// <summary>
				/// Each car gets a fresh row holding only the car; an empty sequence gives an empty
				/// list.
				/// </summary>
				public void InitializeCarList ( IEnumerable<Car> cars )
				{
						Items = cars
							.Select(c => new MileageForDecade {Car = c})
							.ToList();
		}

				public DateTime EndTime { get; set;}
		
				public DateTime StartTime { get; set; }

				public IUpdateService UpdateService 
				{
						get { return _updateService; }
				}

		public List<MileageForDecade> CarMileageData 
		{
			get { return _carMileageData; }
			set 
			{ 
				_carMileageData = value;
				NotifyPropertyChanged("CarMileageData");
			}
		}

		public Car CurrentCar	{
				get;
				set;
			}	
		
				public bool IsAutographInitialize
				{
						get { return _updateService.IsConnected; }
				}

		#region Cache
				public void ClearAllCache()
				{
						_mileageService.ClearAllMilageData();
				}

				/// <summary>
				/// Does nothing when no car is selected.
				/// </summary>
				public void ClearCacheByCar ()
				{
						if (CurrentCar != null)
						{
								_mileageService.ClearMilageDataForCar(CurrentCar);
						}
				}

		public void ClearCacheByCar(IEnumerable<Car> carList)
		{
			_mileageService.ClearMilageDataForCar(carList);
		}

		public int GetCacheSize()
		{
			return _mileageService.CacheSize;
		}

			/// <summary>
			/// Returns 0 when no car is selected.
			/// </summary>
			public int GetCacheSizeByCar ()
				{
						if (CurrentCar != null)
						{
								return _mileageService.GetCacheSizeByCar(CurrentCar);
						}
						return 0; 
				}

				/// <summary>
				/// Sums the per-car sizes; an empty list yields 0.
				/// </summary>
				public int GetCacheSize(IEnumerable<Car> carList)
				{
						return carList.Sum(c => _mileageService.GetCacheSizeByCar(c));
				}

		#endregion

				/// <summary>
				/// The copy holds the same row objects as Items, so every row in Items is stamped
				/// with the one DateRange built from StartTime and EndTime.
				/// </summary>
				public List<MileageForDateRange> LoadRangeTime ()
				{
						var mileageList = Items.ToList();
                        var dateRenge = new DateRange(StartTime, EndTime);
						foreach (var item in mileageList)
						{
								item.DateRange = dateRenge;
						}
						return mileageList;
				}

		public void LoadResult()
		{
			Items = _updateService.ProcessedList;
		}

		/// <summary>
		/// Uses CurrentCar; the setter raises a change notification for CarMileageData.
		/// </summary>
		public void LoadCarMileageData()
		{
		  CarMileageData = _mileageService.GetMileageDataByCar(CurrentCar);
		}

		/// <summary>
		/// Yields two points per record, ordered by start, so each period is drawn as a flat step:
		/// a record from S to E with Distance 120 gives (S, 120) then (E, 120). The sequence is
		/// lazy, so CarMileageData is read only when it is iterated.
		/// </summary>
		public IEnumerable<MileagePoint> GetDistanceData()
		{
			foreach (var distance in CarMileageData.OrderBy(x => x.DateRange.Start))
			{
				var start = distance.DateRange.Start;
				var end = distance.DateRange.End;
				var value = distance.Distance;

				yield return new MileagePoint { Arg = start, Value = value };
				yield return new MileagePoint { Arg = end, Value = value };
			}
		}

		/// <summary>
		/// Same step shape as GetDistanceData, using Hours.
		/// </summary>
		public IEnumerable<MileagePoint> GetHoursData()
		{
			foreach (var distance in CarMileageData.OrderBy(x => x.DateRange.Start))
			{
				var start = distance.DateRange.Start;
				var end = distance.DateRange.End;
				var value = distance.Hours;

				yield return new MileagePoint { Arg = start, Value = value };
				yield return new MileagePoint { Arg = end, Value = value };
			}
		}

				#region  Fields

				private readonly IUnitOfWorkFactory _unitOfWorkFactory;
				private readonly CarRepository _carRepository;
		
				private readonly MileageService _mileageService;
				private readonly CarUpdateService _updateService;
        private List<MileageForDecade> _carMileageData;

				#endregion
		}

	public class MileagePoint
	{
		public DateTime Arg { get; set; }
		public double Value { get; set; }
	}


}
