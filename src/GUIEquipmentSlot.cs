/*
 * Forwards a click on this collider-backed slot to its GUIEquipment, naming which equipment slot
 * was clicked.
 */
using UnityEngine;

[RequireComponent(typeof(BoxCollider))]

public class GUIEquipmentSlot : MonoBehaviour 
{
	public GUIEquipment mEquipment;
	public SlotType mSlotType;

	private void OnClick()
	{
		mEquipment.SlotClicked( mSlotType );
	}

	public enum SlotType
	{
		Head,
		Chest,
		Legs,
		Feet,
		Hands,
		Waepon,
		Ammunition,
		Trinket
	}
}
