namespace Elsavio.PushNotification
{
	/// <summary>
	/// The platform a push-notification identifier belongs to; sent as its byte value.
	/// </summary>
	public enum ClientPlatform : byte
	{
		Android,
	}
}
