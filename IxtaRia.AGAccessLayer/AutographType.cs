/*
 * Names the two computations the queue offers: distance and motor hours.
 */
namespace IxtaRia.AGAccessLayer
{
		public enum AutographType
		{
			Distance, MotoHours
		}
}
