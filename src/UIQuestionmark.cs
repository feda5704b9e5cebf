using UnityEngine;

public class UIQuestionmark : MonoBehaviour
{
	#region Attribute

	/// <summary>
	/// The m positive color, indicating all passive effects as positive.
	/// </summary>
	public Color mPositiveColor;
	
	/// <summary>
	/// The m negative color, indicating all passive effects as negative.
	/// </summary>
	public Color mNegativeColor;
	
	/// <summary>
	/// The m double color, indicating positive and negative passive effects.
	/// </summary>
	public Color mDoubleColor;
	public UISprite mCircle;
	public UILabel mMark;
	#endregion
	#region Properties
	#endregion
	#region Methods
	/// <summary>
	/// Gives the circle and the mark the same tint, normally one of the three colours above.
	/// </summary>
	public void SetColor(Color pColor)
	{
		mCircle.color = pColor;
		mMark.color = pColor;
	}
	#endregion
}
