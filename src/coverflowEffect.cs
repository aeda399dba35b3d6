using UnityEngine;

/// <summary>
/// Fades each carousel item by its horizontal distance from the centre of the clipped scroll view.
/// </summary>
public class coverflowEffect : MonoBehaviour {
	Transform trans;
	
	UIPanel scrollView;
	UIWidget widget;

	float maxValue;
	float rate;
	float difference;
	float differenceClamped;

	// Use this for initialization
	void Start () {
		trans = transform;
		// This expects the item to sit two levels below the UIPanel.
		scrollView = trans.parent.parent.GetComponent<UIPanel>();
		widget = GetComponent<UIWidget>();
		
		maxValue = 300;
		rate = 0.35f;
	}
	
	void FixedUpdate () {
		difference = trans.localPosition.x - scrollView.clipOffset.x;
		differenceClamped = Mathf.Clamp(Mathf.Abs (difference), 0, maxValue);

		// Alpha is 1 at the centre and falls with the distance. For example, a distance of 300 or
		// more gives (300−105)/300 = 0.65.
		widget.alpha = (maxValue - differenceClamped * rate) / maxValue;
	}
}
