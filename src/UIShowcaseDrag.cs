/*
 * Holds the GUIShowcaseItem whose mItem WhistleBlow reads from the centered object.
 */
using UnityEngine;

public class UIShowcaseDrag : MonoBehaviour
{
	public GUIShowcaseItem mItemShowcase;
}
