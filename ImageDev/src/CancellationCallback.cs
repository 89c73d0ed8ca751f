namespace ImageDev
{
	/// <summary>Callback for global #Cancellation #Notification</summary>
	/// <remarks>Callback for global #Cancellation #Notification
	/// \param command Command producing the notification
	/// \return true Cancellation requested false otherwise 
	/// </remarks>
	public delegate bool CancellationCallback(Data.GenericAlgorithm command);
}
