using UnityEngine;

// The draw panel's controller: deInit stops what it runs and hides the panel.
public class ProgramController : MonoBehaviour
{
	public void deInit()
	{
		CancelInvoke();
		StopAllCoroutines();
		gameObject.SetActive(false);
	}
}
