using UnityEngine;

// A slot of a list that is shown or hidden.
public class x : MonoBehaviour
{
	public void fd(bool visible)
	{
		gameObject.SetActive(visible);
	}
}
