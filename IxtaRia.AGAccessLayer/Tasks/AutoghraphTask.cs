/*
 * Base for queued commands, holding the api instance, device and time window. Result is not
 * assigned by AutoghraphDistanceTask or AutographMotohoursTask.
 */
using System;

namespace IxtaRia.AGAccessLayer.Tasks
{
	public abstract class AutoghraphTask
	{
		protected readonly AutographApi _Api;

		public int CarDevice { get; set; }

		public DateTime StartTime { get; set; }

		public DateTime EndTime { get; set; }

		public AutoghraphTask(AutographApi api, int carDevice, DateTime startTime, DateTime endTime)
		{
			this._Api = api;
			CarDevice = carDevice;
			StartTime = startTime;
			EndTime = endTime;
		}

		public object Result { get; set; }
	}
}
