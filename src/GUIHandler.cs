/*
 * Stores the last activated button function and writes an Item into two labels: name and value on
 * two lines, and one line per attribute. A null item empties both labels.
 */
using UnityEngine;
using System.Linq;

public class GUIHandler : MonoBehaviour
{
	public UILabel mItemLabel;
	public UILabel mAttributeLabel;
	public GUIButton.eButtonFunction mActiveFunction = GUIButton.eButtonFunction.Nothing;

	/// <summary>
	/// The screens behind the functions are not part of this code.
	/// </summary>
	public void ButtonActivated( GUIButton.eButtonFunction pButtonFunction )
	{
		mActiveFunction = pButtonFunction;
	}

	public void DisplayItemValues( Item pItem )
	{
		mItemLabel.text = pItem == null ? "" : pItem.mName + "\n" + pItem.mValue;
	}

	public void DisplayAttributeValues( Item pItem )
	{
		// An item with no attributes also gives an empty text.
		mAttributeLabel.text = pItem == null ? "" : string.Join( "\n", pItem.mAttributes.Select( pAttribute => pAttribute.Key + " " + pAttribute.Value ) );
	}
}
