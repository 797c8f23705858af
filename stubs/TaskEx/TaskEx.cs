// A stand-in for TaskEx of the Microsoft.Bcl.Async package (not served here): the calls the
// program makes, handed on to Task.Run.
namespace System.Threading.Tasks
{
	public static class TaskEx
	{
		public static Task Run(Action action)
		{
			return Task.Run(action);
		}

		public static Task<TResult> Run<TResult>(Func<TResult> function)
		{
			return Task.Run(function);
		}
	}
}
