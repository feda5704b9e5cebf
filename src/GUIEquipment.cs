/*
 * Remembers the slot type last passed to SlotClicked.
 */
using UnityEngine;

public class GUIEquipment : MonoBehaviour
{
	public GUIEquipmentSlot.SlotType mSelectedSlot;

	public void SlotClicked( GUIEquipmentSlot.SlotType pSlotType )
	{
		mSelectedSlot = pSlotType;
	}
}
