using UnityEngine;

// A slot of a list that is shown or hidden.
public class ListSlot : MonoBehaviour
{
	public void SetVisible(bool visible)
	{
		gameObject.SetActive(visible);
	}
}
