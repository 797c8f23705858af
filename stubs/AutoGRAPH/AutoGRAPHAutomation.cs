// A stand-in for the AutoGRAPH automation server (the GPS monitoring program, not here): the
// members AutographApi calls, computed from a text data file instead of the program's database.
//
// The data file is the path in the environment variable IXTARIA_AUTOGRAPH_DATA or, when it is
// unset, AutoGRAPHData.txt beside this assembly. UTF-8, one item a line, fields split by ';';
// blank lines and lines starting with '#' are skipped:
//   G;group name;group address
//   C;device;model;number                  a car of the group above
//   R;device;time;latitude;longitude;odometer;engine hours 1;engine hours 2
// time as dd.MM.yyyy HH:mm:ss, numbers with '.' as the decimal point, the odometer in metres,
// the engine-hour counters in hours. A car's last record gives its last time and position.
// WaitForComputing gives one trip when the car has records inside the range (both ends
// included): the odometer's and counters' growth from the first to the last of them and their
// times; no records, no trip.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace AutoGRAPH
{
	public class AutoGRAPHAutomation
	{
		private const string TimeFormat = "dd.MM.yyyy HH:mm:ss";

		private class Record
		{
			public DateTime Time;
			public double Latitude, Longitude, Odometer, Motor1, Motor2;
		}

		private class CarData
		{
			public int Device;
			public string Model, Number;
			public List<Record> Records = new List<Record>();
		}

		private class Group
		{
			public string Name, Address;
			public List<CarData> Cars = new List<CarData>();
		}

		private class Trip
		{
			public double Distance, Motor1Hours, Motor2Hours;
			public DateTime Start, End;
		}

		private readonly List<Group> _groups = new List<Group>();
		private List<Trip> _trips = new List<Trip>();

		public event IAutoGRAPHAutomationEvents_OnCloseServerEventHandler OnCloseServer;

		/// <summary>
		/// Reads the data file; throws when it is missing or a line is malformed.
		/// </summary>
		public AutoGRAPHAutomation()
		{
			var path = Environment.GetEnvironmentVariable("IXTARIA_AUTOGRAPH_DATA");
			if (string.IsNullOrEmpty(path))
				path = Path.Combine(Path.GetDirectoryName(typeof(AutoGRAPHAutomation).Assembly.Location), "AutoGRAPHData.txt");

			var cars = new Dictionary<int, CarData>();
			foreach (var line in File.ReadAllLines(path))
			{
				if (line.Trim().Length == 0 || line.StartsWith("#"))
					continue;

				var f = line.Split(';');
				switch (f[0])
				{
					case "G":
						_groups.Add(new Group { Name = f[1], Address = f[2] });
						break;
					case "C":
						var car = new CarData { Device = int.Parse(f[1]), Model = f[2], Number = f[3] };
						cars[car.Device] = car;
						_groups.Last().Cars.Add(car);
						break;
					case "R":
						cars[int.Parse(f[1])].Records.Add(new Record
						{
							Time = DateTime.ParseExact(f[2], TimeFormat, CultureInfo.InvariantCulture),
							Latitude = Number(f[3]),
							Longitude = Number(f[4]),
							Odometer = Number(f[5]),
							Motor1 = Number(f[6]),
							Motor2 = Number(f[7])
						});
						break;
					default:
						throw new FormatException("Unknown line in " + path + ": " + line);
				}
			}

			foreach (var car in cars.Values)
				car.Records.Sort((a, b) => a.Time.CompareTo(b.Time));
		}

		private static double Number(string text)
		{
			return double.Parse(text, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Times go out in the current culture, the way the caller parses them back.
		/// </summary>
		private static string Text(DateTime time)
		{
			return time.ToString(CultureInfo.CurrentCulture);
		}

		private Group CurrentGroup
		{
			get { return _groups[GroupIndex - 1]; }
		}

		private CarData CurrentCar
		{
			get { return CurrentGroup.Cars[CarIndex - 1]; }
		}

		private Record LastRecord
		{
			get { return CurrentCar.Records.Last(); }
		}

		private Trip CurrentTrip
		{
			get { return _trips[TripIndex - 1]; }
		}

		// Groups, cars of the current group and trips are numbered from 1.
		public int GroupsNum
		{
			get { return _groups.Count; }
		}

		public int GroupIndex { get; set; }

		public string GroupName
		{
			get { return CurrentGroup.Name; }
		}

		public string GroupAddress
		{
			get { return CurrentGroup.Address; }
		}

		public int GroupCarsNum
		{
			get { return CurrentGroup.Cars.Count; }
		}

		public int CarIndex { get; set; }

		public string CarModel
		{
			get { return CurrentCar.Model; }
		}

		public string CarNumber
		{
			get { return CurrentCar.Number; }
		}

		public int CarDevice
		{
			get { return CurrentCar.Device; }
		}

		public double CarLatitude
		{
			get { return LastRecord.Latitude; }
		}

		public double CarLongitude
		{
			get { return LastRecord.Longitude; }
		}

		public string CarLastTime
		{
			get { return Text(LastRecord.Time); }
		}

		public int TripsNum
		{
			get { return _trips.Count; }
		}

		public int TripIndex { get; set; }

		public double TripDistance
		{
			get { return CurrentTrip.Distance; }
		}

		public double TripMotor1Hours
		{
			get { return CurrentTrip.Motor1Hours; }
		}

		public double TripMotor2Hours
		{
			get { return CurrentTrip.Motor2Hours; }
		}

		public string TripStartRegTime
		{
			get { return Text(CurrentTrip.Start); }
		}

		public string TripEndRegTime
		{
			get { return Text(CurrentTrip.End); }
		}

		/// <summary>
		/// Computes the device's trips from start to end (dd.MM.yyyy HH:mm:ss); the mask, the
		/// channel and the last argument do not change the result here.
		/// </summary>
		public void WaitForComputing(string mask, int device, string start, string end, string channel, int flags)
		{
			_trips = new List<Trip>();
			var from = DateTime.ParseExact(start, TimeFormat, CultureInfo.CurrentCulture);
			var to = DateTime.ParseExact(end, TimeFormat, CultureInfo.CurrentCulture);

			var car = _groups.SelectMany(g => g.Cars).FirstOrDefault(c => c.Device == device);
			if (car == null)
				return;

			var records = car.Records.Where(r => r.Time >= from && r.Time <= to).ToList();
			if (records.Count == 0)
				return;

			Record first = records.First(), last = records.Last();
			_trips.Add(new Trip
			{
				Distance = last.Odometer - first.Odometer,
				Motor1Hours = last.Motor1 - first.Motor1,
				Motor2Hours = last.Motor2 - first.Motor2,
				Start = first.Time,
				End = last.Time
			});
		}

		public void HideApplication()
		{
			Console.WriteLine("AutoGRAPH: hide the application window");
		}

		public void ShowApplication()
		{
			Console.WriteLine("AutoGRAPH: show the application window");
		}

		public void ShowAddress(string city, string street, string house)
		{
			Console.WriteLine("AutoGRAPH: show the address {0}, {1}, {2}", city, street, house);
		}
	}
}
