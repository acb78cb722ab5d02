using UnityEngine;

// Makes the rows of a list from a template row.
public class k : MonoBehaviour
{
	public GameObject y(GameObject template)
	{
		GameObject row = UnityEngine.Object.Instantiate(template, template.transform.parent);
		row.SetActive(true);
		return row;
	}
}
