// A small working replacement for NGUI: only the members the scripts call.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color;
}

public class UILabel : UIWidget
{
	public string text;
}

public class UISprite : UIWidget
{
	public string spriteName;
}

public class UICenterOnChild : MonoBehaviour
{
	public System.Action onFinished;
	public GameObject centeredObject;

	// At once, as when a dragged carousel comes to rest on the child.
	public void CenterOn( GameObject pChild )
	{
		centeredObject = pChild;
		onFinished?.Invoke();
	}
}
