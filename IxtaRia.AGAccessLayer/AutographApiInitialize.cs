using System;

namespace IxtaRia.AGAccessLayer
{
	public partial class AutographApi
	{
		/// <summary>
		/// Creates the AutoGRAPH automation object and follows its server closing; when it cannot
		/// be created IsInitialize stays false and the failure reaches the caller.
		/// </summary>
		private static void Initialize()
		{
			try
			{
				_autoGraph = new AutoGRAPH.AutoGRAPHAutomation();
				_autoGraph.OnCloseServer += new AutoGRAPH.IAutoGRAPHAutomationEvents_OnCloseServerEventHandler(OnCloseServer);
				IsInitialize = true;
			}
			catch (Exception)
			{
				IsInitialize = false;
				throw;
			}
		}
	}
}
