using System;

namespace ImageDev
{
	/// <summary>Callback for #Progress Ratio notification</summary>
	/// <remarks>Callback for #Progress Ratio notification
	/// \param command Command producing the notification
	/// \param progressRatio Progress ratio at the current step
	/// </remarks>
	public delegate void ProgressRatioCallback(Data.GenericAlgorithm command, Single progressRatio);
}
