// Types named by the camera contracts in Surface.cs; nothing in the program fills or reads them.
public class WebCamSettings
{
}

public class PixelArea
{
}
