/*
 * Turns distance and motor-hour requests into command objects and queues them on one static
 * TaskQueue. Its single worker thread runs them one at a time, and the results come back only
 * through the api instance's DistanceComputedTask and HoursComputedTask events. The static Dispose
 * stops the queue for every instance, and later requests are dropped.
 */
using System;
using IxtaRia.AGAccessLayer.Tasks;

namespace IxtaRia.AGAccessLayer
{
	public class AutographTaskQueue
	{
		private readonly AutographApi _autographApi;
		/// <summary>
		/// Because this field is static, one worker thread serves all instances.
		/// </summary>
		private static TaskQueue _taskQueue = new TaskQueue();

		public AutographTaskQueue(AutographApi autographApi)
		{
			_autographApi = autographApi;
		}

		public void ComputeCarDistance(int carDevice, DateTime startTime, DateTime endTime)
		{
			var task = new AutoghraphDistanceTask(_autographApi, carDevice, startTime, endTime);
			AutographTaskQueue._taskQueue.EnqueueTask(task);
		}

		public void ComputeCarMotoHours(int carDevice, DateTime startTime, DateTime endTime)
		{
			var task = new AutographMotohoursTask(_autographApi, carDevice, startTime, endTime);
			AutographTaskQueue._taskQueue.EnqueueTask(task);
		}

		public static void Dispose()
		{
			AutographTaskQueue._taskQueue.Dispose();
		}
	}
}
