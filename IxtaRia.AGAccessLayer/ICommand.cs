/*
 * The unit of work that the TaskQueue worker dequeues and runs through Execute.
 */
namespace IxtaRia.AGAccessLayer
{
	public interface ICommand
	{
		void Execute();
	}
}
