/*
 * LoadList destroys the rows of any earlier load and starts one fetch; FetchList passes each
 * non-empty line to AddRow, which clones the hidden template under its parent. The rows list keeps
 * the clones for the next LoadList to destroy.
 */
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

// The scheduled purchase list: LoadList fetches the list and shows one row per line of the reply
// (fields split by '|': round, value, date, prize 1, prize 2, prize 3).
public class ProductList : MonoBehaviour
{
	public NumberCell RowTemplate;

	private List<GameObject> rows = new List<GameObject>();

	public void LoadList(string url)
	{
		// Stopping an earlier fetch keeps its rows out of the new list.
		StopAllCoroutines();
		foreach (GameObject row in rows)
		{
			UnityEngine.Object.Destroy(row);
		}
		rows.Clear();
		RowTemplate.gameObject.SetActive(false);
		gameObject.SetActive(true);
		StartCoroutine(FetchList(url));
	}

	private IEnumerator FetchList(string url)
	{
		WWW www = new WWW(url);
		yield return www;
		if (www.error != null)
		{
			Debug.LogError("list error: " + www.error);
			yield break;
		}
		string[] lines = www.text.Split('\n');
		foreach (string line in lines)
		{
			string entry = line.Trim();
			if (entry.Length == 0)
			{
				continue;
			}
			AddRow(entry.Split('|'));
		}
	}

	private void AddRow(string[] fields)
	{
		GameObject row = UnityEngine.Object.Instantiate(RowTemplate.gameObject, RowTemplate.transform.parent);
		row.SetActive(true);
		rows.Add(row);
		NumberCell cell = row.GetComponent<NumberCell>();
		float value = 0f;
		if (fields.Length > 1)
		{
			// Invariant culture reads "2.50" on any system; text that does not parse leaves value
			// at 0.
			float.TryParse(fields[1], NumberStyles.Float, CultureInfo.InvariantCulture, out value);
		}
		cell.Progress = value;
		cell.NumberText.text = Field(fields, 0);
		cell.ValueText.text = Field(fields, 1);
		cell.RankText.text = Field(fields, 2);
		cell.StatusText.text = Field(fields, 3);
		cell.TimeText.text = Field(fields, 4);
		cell.ScoreText.text = Field(fields, 5);
	}

	private static string Field(string[] fields, int index)
	{
		// Missing fields become empty text, so a short line still gives a full row.
		if (index < fields.Length)
		{
			return fields[index];
		}
		return string.Empty;
	}
}
