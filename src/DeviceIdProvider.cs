using System;

public class DeviceIdProvider
{
	// The same on every run on this machine for this user.
	public string GetDeviceId()
	{
		return SessionManager.HashSha1(Environment.MachineName + "/" + Environment.UserName);
	}
}
