using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace IxtaRia.AGAccessLayer
{
	/// <summary>
	/// Потокобезопастная очередь для выполнения задач с помощью автографа. Хелпер класс для AutographApi
	/// </summary>
	public class TaskQueue : IDisposable
	{
		/// <summary>
		/// Обработчик
		/// </summary>
		private Thread _worker;

		/// <summary>
		/// Set only after the worker has stopped, so a second Dispose does nothing.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// блокировка для исключения одновременного входа
		/// несколких потоков в одну область
		/// </summary>
		private object _locker = new object();

		/// <summary>
		/// Очередь команд для выполнения
		/// </summary>
		private Queue<ICommand> _tasks = new Queue<ICommand>();

		/// <summary>
		/// Auto-reset: one Set wakes the worker once; extra Sets before it waits collapse into one
		/// wake-up.
		/// </summary>
		private EventWaitHandle startEvent = new AutoResetEvent(false);

		/// <summary>
		/// Конструктор.
		/// </summary>
		public TaskQueue()
		{
			// The worker starts in the constructor, so every queue owns a running thread until
			// Dispose.
			_worker = new Thread(this.Work);
			_worker.Start();
		}

		/// <summary>
		/// Метод добавляет задачу в очередь
		/// </summary>
		/// <param name="task">задача</param>
		public void EnqueueTask(ICommand task)
		{
			// After Dispose the worker is gone and the wait handle closed: the task is not run.
			if (disposed)
				return;

			lock (_locker)
			{
				_tasks.Enqueue(task);
			}

			// Signalled outside the lock; the worker re-checks the queue each turn, so no task is
			// lost if Set comes early.
			startEvent.Set();
		}

		/// <summary>
		/// Метод для освобождения управляемых и неуправляемых ресурсов.
		/// </summary>
		public void Dispose()
		{
			if (!disposed)
			{
				// A null task is the stop signal; tasks already queued ahead of it still run
				// first.
				this.EnqueueTask(null);
				// Blocks until the running task and everything queued before the stop signal
				// finish.
				_worker.Join();

				if (startEvent != null)
					startEvent.Close();

				disposed = true;
			}
		}

		/// <summary>
		/// Обработчик потока. Вытаскивает задачу из очереди и выполняет ее
		/// если очередь пуста, поток засыпает
		/// </summary>
		private void Work()
		{
			while (true)
			{
				ICommand task = null;
				lock (_locker)
				{
					if (_tasks.Count > 0)
					{
						task = _tasks.Dequeue();

						if (task == null) //если же это команда выхода, то выходим из цикла
							break;
					}
				}

				// Tasks run outside the lock so new work can be enqueued while a calculation is in
				// progress.
				if (task != null)
					task.Execute();
				else
					startEvent.WaitOne();
			}
		}
	}
}
