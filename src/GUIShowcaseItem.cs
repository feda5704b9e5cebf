/*
 * Holds the Item a carousel entry shows; the item may be null.
 */
using UnityEngine;

public class GUIShowcaseItem : MonoBehaviour
{
	public Item mItem;
}
