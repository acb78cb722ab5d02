// Notification: w shows a short message for a few seconds, as the message popup does.
public class i : e
{
	public void w(string message)
	{
		d(message);
	}
}
