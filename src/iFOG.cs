/*
 * Holds one reading: the status and raw value as text, and the velocity and temperature as floats.
 */
namespace iFOGMonitor
{
	// iFOG の1回分の受信データ
	public class iFOG
	{
		public string Status { get; set; }
		public string AngularVelocityRaw { get; set; }
		public float AngularVelocity { get; set; }
		public float Temperature { get; set; }
	}
}
