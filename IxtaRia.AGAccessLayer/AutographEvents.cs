/*
 * Event arguments carry one result, boxed as an object, from GetCarDistance or GetMotoHours to
 * TaskExecuteEventHandler subscribers.
 */
using System;

namespace IxtaRia.AGAccessLayer
{
	public class AutographEvents
	{
		public class TaskExecuteEventArgs : EventArgs
		{
			private object _result;

			public TaskExecuteEventArgs(object result)
			{
				_result = result;
			}

			public object Result
			{
				get { return _result; }
			}
		}

		public delegate void TaskExecuteEventHandler(object sender, AutographEvents.TaskExecuteEventArgs eventArgs);
	}
}
