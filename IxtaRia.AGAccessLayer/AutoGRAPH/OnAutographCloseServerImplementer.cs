/*
 * Parameterless delegate for the automation server's close-server event, matched to its COM type
 * by TypeIdentifier.
 */
namespace AutoGRAPH
{
	[System.Runtime.InteropServices.TypeIdentifier("12bad3ab-261b-4c71-81ea-3cea13efe1b5", "AutoGRAPH.IAutoGRAPHAutomationEvents_OnCloseServerEventHandler")]
	public delegate void IAutoGRAPHAutomationEvents_OnCloseServerEventHandler();
}
