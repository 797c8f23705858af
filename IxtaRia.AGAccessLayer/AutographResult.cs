/*
 * Holds trip-1 figures from GetAutographResult. DeltaDistance is never assigned by that method.
 */
using System;

namespace IxtaRia.AGAccessLayer
{
	public class AutographResult
	{
		public double Distance
		{
			get;
			set;
		}

		public double MotoHours1
		{
			get;
			set;
		}

		public double MotoHours2
		{
			get;
			set;
		}

		public DateTime? StartRegTime
		{
			get;
			set;
		}
		public DateTime? EndRegTime
		{
			get;
			set;
		}

		public double DeltaDistance
		{
			get;
			set;
		}
	}
}
