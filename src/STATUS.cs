/*
 * Names the communication states; Normal comes first, so default(STATUS) is Normal.
 */
namespace iFOGMonitor
{
	// 通信ステータス
	public enum STATUS
	{
		Normal,
		Stop,
		CheckSUM_Error,
		Not_Open,
		TimeOut,
		Invalid_Received,
		Not_Data,
	}
}
