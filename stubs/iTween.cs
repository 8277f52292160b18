// Stand-in for the iTween tweening library: MoveTo only. The object moves to the target in a
// straight line over the given seconds, one step a frame; a repeated call toward the same target
// keeps the move that is running.
using UnityEngine;

public class iTween : MonoBehaviour
{
	Vector3 from;
	Vector3 to;
	float seconds;
	float elapsed;

	public static void MoveTo (GameObject target, Vector3 position, float time)
	{
		iTween tween = target.GetComponent<iTween> ();
		if (tween != null && tween.to.Equals (position))
			return;
		if (tween == null)
			tween = target.AddComponent<iTween> ();
		tween.from = target.transform.position;
		tween.to = position;
		tween.seconds = time;
		tween.elapsed = 0f;
	}

	void Update ()
	{
		elapsed += Time.deltaTime;
		transform.position = elapsed >= seconds ? to : from + (to - from) * (elapsed / seconds);
	}
}
