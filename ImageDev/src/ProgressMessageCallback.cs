using System;

namespace ImageDev
{
	/// <summary>Callback for #Progress Message notification</summary>
	/// <remarks>Callback for #Progress Message notification
	/// \param command Command producing the notification
	/// \param progressMessage Progress message event
	/// </remarks>
	public delegate void ProgressMessageCallback(Data.GenericAlgorithm command, String progressMessage);
}
