namespace ValvoNia.Interfaces
{
	/// <summary>
	/// Summary description for IPointerThermometer.
	/// </summary>
	public interface IPointerThermometer
	{
		/// <summary>
		/// Read-only. Thermometer uses TubeRight and TotalWidth for its width and alignment.
		/// </summary>
		int TubeRight { get; }
		int TotalWidth { get; }
	}
}
