/*
 * Wraps one shared AutoGRAPH automation object that works like a cursor: setting GroupIndex,
 * CarIndex or TripIndex selects an item, and the next property reads describe that item. Listings
 * walk groups and cars by 1-based index. Calculations call WaitForComputing for a device and date
 * window, then select trip 1 and read its distance or motor hours. The static object is also the
 * lock, so each index write and its reads stay together. Async variants run the same steps through
 * TaskEx.Run, and the instance methods also raise events for queued tasks.
 */
using System;
using System.Collections.Generic;
using IxtaRia.DomainModel;
using System.Threading.Tasks;
using System.Runtime.InteropServices;
using System.Linq;

#pragma warning disable 618
namespace IxtaRia.AGAccessLayer
{
	public partial class AutographApi
	{
		/// <summary>
		/// Every method shares this object as both the data source and the lock target, so an index
		/// set by one caller changes what another caller reads.
		/// </summary>
		private static AutoGRAPH.AutoGRAPHAutomation _autoGraph;
		/// <summary>
		/// OnCloseServer sets this to false.
		/// </summary>
		public static bool IsInitialize { get; set; }

		public static Task InitializeAsync()
		{
			return TaskEx.Run(() =>
			{
				AutographApi.Initialize();
			});
		}

		#region API
		/// <summary>
		/// The iterator is lazy, so the cursor moves only as the caller enumerates. With 2 groups
		/// of 3 and 1 cars it yields 6 items: group, 3 cars, group, 1 car. Each call creates new
		/// Guids, so ids differ between listings.
		/// </summary>
		public static IEnumerable<DomainModel.AutographCar> GetCarDeviceList()
		{
			for (int i = 1; i <= _autoGraph.GroupsNum; i++)
			{
				// Selecting the group makes GroupName and GroupCarsNum refer to it.
				_autoGraph.GroupIndex = i;

				var group = new DomainModel.AutographCar()
				{
					IsGroup = true,
					Name = _autoGraph.GroupName,
					CarId = Guid.NewGuid()
				};

				// The group is yielded before its cars, whose ParentId is set to this group's
				// CarId.
				yield return group;

				for (int j = 1; j <= _autoGraph.GroupCarsNum; j++)
				{
					_autoGraph.CarIndex = j;

					// Name is model and number joined by " - ", so model "A" and number "12" give
					// "A - 12".
					yield return new DomainModel.AutographCar()
					{
						Name = _autoGraph.CarModel + " - " + _autoGraph.CarNumber,
						CarModel = _autoGraph.CarModel,
						CarNumber = _autoGraph.CarNumber,
						CarDevice = _autoGraph.CarDevice,
						GroupAddress = _autoGraph.GroupAddress,
						GroupName = _autoGraph.GroupName,
						CarId = Guid.NewGuid(),
						ParentId = group.CarId,
						SyncStatus = 0
					};
				}
			}
		}

		/// <summary>
		/// Scans every group and car and stops at the first CarDevice match, leaving the cursor on
		/// it. On a miss both outs are 0, which the 1-based loops never produce.
		/// </summary>
		public static bool GetCarAndGroupIndex(int carDevice, out int carIndex, out int carGroupIndex)
		{
			for (int i = 1; i <= _autoGraph.GroupsNum; i++)
			{
				_autoGraph.GroupIndex = i;

				for (int j = 1; j <= _autoGraph.GroupCarsNum; j++)
				{
					_autoGraph.CarIndex = j;

					if (_autoGraph.CarDevice == carDevice)
					{
						carIndex = j;
						carGroupIndex = i;
						return true;
					}
				}
			}

			carIndex = 0;
			carGroupIndex = 0;
			return false;
		}

		public static Task<List<DomainModel.AutographCar>> GetCarDeviceListAsync()
		{
			return TaskEx.Run(() =>
			{
				// ToList reads the whole listing inside this task, under the shared object's lock,
				// so the cursor moves are not spread over other threads.
				lock (_autoGraph)
					return GetCarDeviceList().ToList();
			});
		}

		/// <summary>
		/// Raised under the lock, on the thread that calls GetCarDistance, with trip 1's distance
		/// as Result.
		/// </summary>
		public event AutographEvents.TaskExecuteEventHandler DistanceComputedTask;
		/// <summary>
		/// Returns 0 when computing throws or finds no trips, so 0 does not tell a failure from an
		/// empty trip.
		/// </summary>
		public double GetCarDistance(int carDevice, DateTime startTime, DateTime endTime)
		{
			lock (_autoGraph)
			{
				try
				{
					// Dates go out as day.month.year with 24-hour time; a failed calculation gives 0
					// and raises no event, so no earlier calculation's trip is read.
					_autoGraph.WaitForComputing("*", carDevice, startTime.ToString("dd.MM.yyyy HH:mm:ss"), endTime.ToString("dd.MM.yyyy HH:mm:ss"), "GSM", 0);
				}
				catch (Exception)
				{
					return 0;
				}

				// Only the first trip is read, and only when one exists.
				if (_autoGraph.TripsNum > 0)
				{
					// TripIndex must be set before any Trip* property is read.
					_autoGraph.TripIndex = 1;

					if (DistanceComputedTask != null)
						DistanceComputedTask(this, new AutographEvents.TaskExecuteEventArgs(_autoGraph.TripDistance));

					return _autoGraph.TripDistance;
				}

				return 0;
			}
		}

		public event AutographEvents.TaskExecuteEventHandler HoursComputedTask;
		/// <summary>
		/// Follows the same steps as GetCarDistance but reads TripMotor1Hours and raises
		/// HoursComputedTask.
		/// </summary>
		public double GetMotoHours(int carDevice, DateTime startTime, DateTime endTime)
		{
			lock (_autoGraph)
			{
				try
				{
					_autoGraph.WaitForComputing("*", carDevice, startTime.ToString("dd.MM.yyyy HH:mm:ss"), endTime.ToString("dd.MM.yyyy HH:mm:ss"), "GSM", 0);
				}
				catch (Exception)
				{
					return 0;
				}

				if (_autoGraph.TripsNum > 0)
				{
					_autoGraph.TripIndex = 1;

					if (HoursComputedTask != null)
						HoursComputedTask(this, new AutographEvents.TaskExecuteEventArgs(_autoGraph.TripMotor1Hours));

					return _autoGraph.TripMotor1Hours;
				}

				return 0;
			}
		}

		/// <summary>
		/// Unlike GetCarDistance, this raises no event, and a computing exception faults the
		/// returned task instead of giving 0.
		/// </summary>
		public static Task<double> GetCarDistanceAsync(int carDevice, DateTime startTime, DateTime endTime)
		{
			return TaskEx.Run(() =>
			{
				lock (_autoGraph)
				{
					try
					{
						_autoGraph.WaitForComputing("*", carDevice, startTime.ToString("dd.MM.yyyy HH:mm:ss"), endTime.ToString("dd.MM.yyyy HH:mm:ss"), "GSM", 0);
					}
					catch (Exception)
					{
						throw;
					}

					if (_autoGraph.TripsNum > 0)
					{
						_autoGraph.TripIndex = 1;
						return _autoGraph.TripDistance;
					}

					return 0;
				}
			});
		}

		/// <summary>
		/// On success, Distance is TripDistance divided by 1000 (12500 gives 12.5). With no trips,
		/// every field is left at its default: 0, and null for the times.
		/// </summary>
		public static Task<AutographResult> GetAutographResultAsync(int carDevice, IDateRange<DateTime> range)
		{
			return TaskEx.Run(() =>
			{
				lock (_autoGraph)
				{
					try
					{
						_autoGraph.WaitForComputing("*", carDevice, range.Start.ToString("dd.MM.yyyy HH:mm:ss"), range.End.ToString("dd.MM.yyyy HH:mm:ss"), "GSM", 0);
					}
					catch (Exception)
					{
						throw;
					}

					if (_autoGraph.TripsNum > 0)
					{
						_autoGraph.TripIndex = 1;

						DateTime StartRegTime, EndRegTime;

						// A failed TryParse stores DateTime.MinValue, not null, so the
						// registration times are null only when there are no trips.
						DateTime.TryParse(_autoGraph.TripStartRegTime, out StartRegTime);
						DateTime.TryParse(_autoGraph.TripEndRegTime, out EndRegTime);

						return new AutographResult()
						{
							Distance = _autoGraph.TripDistance / 1000,
							MotoHours1 = _autoGraph.TripMotor1Hours,
							MotoHours2 = _autoGraph.TripMotor2Hours,
							StartRegTime = StartRegTime,
							EndRegTime = EndRegTime
						};
					}

					return new AutographResult();
				}
			});
		}

		/// <summary>
		/// Follows the same rules as GetAutographResultAsync, but runs on the caller's thread, and
		/// exceptions reach the caller.
		/// </summary>
		public static AutographResult GetAutographResult(int carDevice, IDateRange<DateTime> range)
		{
			lock (_autoGraph)
			{
				try
				{
					_autoGraph.WaitForComputing("*", carDevice, range.Start.ToString("dd.MM.yyyy HH:mm:ss"), range.End.ToString("dd.MM.yyyy HH:mm:ss"), "GSM", 0);
				}
				catch (Exception)
				{
					throw;
				}

				if (_autoGraph.TripsNum > 0)
				{
					_autoGraph.TripIndex = 1;

					DateTime StartRegTime, EndRegTime;

					DateTime.TryParse(_autoGraph.TripStartRegTime, out StartRegTime);
					DateTime.TryParse(_autoGraph.TripEndRegTime, out EndRegTime);

					return new AutographResult()
					{
						Distance = _autoGraph.TripDistance / 1000,
						MotoHours1 = _autoGraph.TripMotor1Hours,
						MotoHours2 = _autoGraph.TripMotor2Hours,
						StartRegTime = StartRegTime,
						EndRegTime = EndRegTime
					};
				}

				return new AutographResult();
			}
		}

		/// <summary>
		/// Reads TripMotor1Hours from trip 1. It returns 0 with no trips and faults the task if
		/// computing throws.
		/// </summary>
		public static Task<double> GetMotoHoursAsync(int carDevice, DateTime startTime, DateTime endTime)
		{
			return TaskEx.Run(() =>
			{
				lock (_autoGraph)
				{
					try
					{
						_autoGraph.WaitForComputing("*", carDevice, startTime.ToString("dd.MM.yyyy HH:mm:ss"), endTime.ToString("dd.MM.yyyy HH:mm:ss"), "GSM", 0);
					}
					catch (Exception)
					{
						throw;
					}

					if (_autoGraph.TripsNum > 0)
					{
						_autoGraph.TripIndex = 1;
						return _autoGraph.TripMotor1Hours;
					}

					return 0;
				}
			});
		}

		/// <summary>
		/// Returns null when the device is not found or when CarLastTime does not parse with
		/// DateTime.TryParse.
		/// </summary>
		public static DateTime? GetLastTimeData(Car car)
		{
			DateTime? result = null;
			DateTime lastDate;

			int carIndex, carGroupIndex;

			// The search and the reads keep the shared object's lock, so no other thread moves
			// the cursor between them.
			lock (_autoGraph)
			{
				var resultSearchCar = GetCarAndGroupIndex(car.CarDevice, out carIndex, out carGroupIndex);

				if (!resultSearchCar)
					return null;

				_autoGraph.CarIndex = carIndex;
				_autoGraph.GroupIndex = carGroupIndex;
				if (DateTime.TryParse(_autoGraph.CarLastTime, out lastDate))
					result = lastDate;
			}

			return result;
		}

		/// <summary>
		/// Returns null when the device is not found. Otherwise it builds PNT from latitude then
		/// longitude.
		/// </summary>
		public static PNT GetLastLocation(int carDevice)
		{
			int carIndex, carGroupIndex;

			lock (_autoGraph)
			{
				var resultSearchCar = GetCarAndGroupIndex(carDevice, out carIndex, out carGroupIndex);

				if (!resultSearchCar)
					return null;

				_autoGraph.CarIndex = carIndex;
				_autoGraph.GroupIndex = carGroupIndex;

				return new PNT(_autoGraph.CarLatitude, _autoGraph.CarLongitude);
			}
		}

		/// <summary>
		/// Открытие окна с поиском по адресам
		/// </summary>
		public static void ShowAddresses(string city, string street, string house)
		{
			// The application is hidden and then shown before the address query is passed in.
			_autoGraph.HideApplication();
			_autoGraph.ShowApplication();
			_autoGraph.ShowAddress(city, street, house);
		}

		/// <summary>
		/// Has the parameterless signature of the close-server event delegate.
		/// </summary>
		private static void OnCloseServer()
		{
			IsInitialize = false;
		}
		#endregion
	}
}
#pragma warning restore 618
