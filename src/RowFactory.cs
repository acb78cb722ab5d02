using UnityEngine;

// Makes the rows of a list from a template row.
public class RowFactory : MonoBehaviour
{
	public GameObject CreateRow(GameObject template)
	{
		GameObject row = UnityEngine.Object.Instantiate(template, template.transform.parent);
		row.SetActive(true);
		return row;
	}
}
