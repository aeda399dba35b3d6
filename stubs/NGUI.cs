// Stand-in for NGUI, the interface package (not available outside Unity): widgets keep their text,
// colour, alpha and sprite name; tweens end at their `to`. Only the members the game uses.
using UnityEngine;

public class UIWidget : MonoBehaviour {
	public Color color = Color.white;

	public float alpha {
		get { return color.a; }
		set { color.a = value; }
	}
}

public class UILabel : UIWidget {
	public string text = string.Empty;
}

public class UISprite : UIWidget {
	public string spriteName = string.Empty;
}

public class UIButton : MonoBehaviour {
	public string normalSprite;
}

public class UIPanel : MonoBehaviour {
	public Vector2 clipOffset;
}

public class UICamera : MonoBehaviour {
	/// <summary>The interface's own orthographic camera.</summary>
	public static Camera currentCamera { get; internal set; }
}

public abstract class UITweener : MonoBehaviour {
	public float duration;

	protected abstract void Apply (bool atEnd);

	public void ResetToBeginning () { Apply(false); }

	/// <summary>Played forward the tween ends at its `to`, backward at its `from`.</summary>
	public void Play (bool forward) { Apply(forward); }
}

public class TweenPosition : UITweener {
	public Vector3 from, to;

	protected override void Apply (bool atEnd) { transform.localPosition = atEnd ? to : from; }
}

public class TweenScale : UITweener {
	public Vector3 from, to;

	protected override void Apply (bool atEnd) { transform.localScale = atEnd ? to : from; }
}
