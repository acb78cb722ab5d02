/*
 * Keeps session values in static fields that any code can read and write directly, with no locking
 * or reset, and turns text into the lowercase hexadecimal SHA-1 digest of its UTF-8 bytes.
 */
using System.Security.Cryptography;
using System.Text;

public static class SessionManager
{
	// A setting: the start points it at the game server on this machine. Requests append a page name.
	public static string ServiceUrl = "http://localhost:8080/";

	public static string DeviceId = string.Empty;

	public static bool LoginSucceeded;

	public static float Balance;

	public static string PasswordHash = string.Empty;

	public static string Password = string.Empty;

	public static string AppKey = string.Empty;

	public static string User = string.Empty;

	public static string ClientVersion = "1";

	public static string AuthMessage = string.Empty;

	public static bool IsEnabled;

	public static int RetryCount;

	public static string ReferralCode = string.Empty;

	public static int PendingRequests;

	public static string HashSha1(string text)
	{
		// Null text hashes as the empty string; each of the 20 digest bytes gives two hex digits,
		// so the result always has 40 characters.
		byte[] hash = SHA1.HashData(Encoding.UTF8.GetBytes(text ?? string.Empty));
		StringBuilder result = new StringBuilder(hash.Length * 2);
		foreach (byte value in hash)
		{
			result.Append(value.ToString("x2"));
		}
		return result.ToString();
	}
}
