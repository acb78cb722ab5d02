using UnityEngine;
using UnityEngine.UI;

// A drawn ball: shows its number and moves one place on for each newer ball.
public class FrameAnimator : MonoBehaviour
{
	private const float Step = 1f;

	public Text NumberText;

	public bool dv;

	public void ShowNumber(int number)
	{
		NumberText.text = number.ToString();
	}

	public void MoveOn()
	{
		Vector3 position = transform.position;
		transform.position = new Vector3(position.x + Step, position.y, position.z);
	}
}
