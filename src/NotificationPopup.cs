// Notification: Notify shows a short message for a few seconds, as the message popup does.
public class NotificationPopup : MessagePopup
{
	public void Notify(string message)
	{
		Show(message);
	}
}
