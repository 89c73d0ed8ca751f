using System;

namespace ImageDev
{
	/// <summary>Callback for #Progress Data notification</summary>
	/// <remarks>Callback for #Progress Data notification
	/// \param command Command producing the notification
	/// \param progressData Progress data event
	/// \param dataEncoding Data type of the message
	/// </remarks>
	public delegate void ProgressDataCallback(Data.GenericAlgorithm command, String progressData, String dataEncoding);
}
