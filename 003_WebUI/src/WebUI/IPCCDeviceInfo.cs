/*
 * Pairs a device ID and name in a value type with public fields.
 */
namespace WebUI
{
	public struct IPCCDeviceInfo
	{
		public string ID;
		public string Name;
	}
}
