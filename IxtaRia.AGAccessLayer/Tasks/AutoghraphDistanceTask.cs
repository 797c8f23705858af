/*
 * Runs GetCarDistance when the queue worker executes it. The return value is discarded, so callers
 * get the distance through DistanceComputedTask.
 */
using System;

namespace IxtaRia.AGAccessLayer.Tasks
{
	public class AutoghraphDistanceTask : AutoghraphTask, ICommand
	{
		public AutoghraphDistanceTask(AutographApi api, int carDevice, DateTime startTime, DateTime endTime)
			: base(api, carDevice, startTime, endTime)
		{ }

		#region ICommand Members

		public void Execute()
		{
			_Api.GetCarDistance(CarDevice, StartTime, EndTime);
		}

		#endregion
	}
}
