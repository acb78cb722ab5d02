using UnityEngine;
using UnityEngine.UI;

// Shows one of its sprites on the main image and one on the side images.
public class SpriteSelector : MonoBehaviour
{
	public Image MainImage;

	public Sprite[] MainSprites;

	public Image[] SideImages;

	public Sprite[] SideSprites;

	public void SetMainSprite(int index)
	{
		if (index >= 0 && index < MainSprites.Length)
		{
			MainImage.sprite = MainSprites[index];
		}
	}

	public void SetSideSprites(int index)
	{
		if (index < 0 || index >= SideSprites.Length)
		{
			return;
		}
		foreach (Image image in SideImages)
		{
			image.sprite = SideSprites[index];
		}
	}
}
