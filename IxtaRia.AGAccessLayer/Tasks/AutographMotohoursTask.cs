/*
 * Runs GetMotoHours when the queue executes it. The result reaches callers only through
 * HoursComputedTask.
 */
using System;

namespace IxtaRia.AGAccessLayer.Tasks
{
	public class AutographMotohoursTask : AutoghraphTask, ICommand
	{
		public AutographMotohoursTask(AutographApi api, int carDevice, DateTime startTime, DateTime endTime)
			: base(api, carDevice, startTime, endTime)
		{ }

		#region ICommand Members

		public void Execute()
		{
			_Api.GetMotoHours(CarDevice, StartTime, EndTime);
		}

		#endregion
	}
}
