/*
 * Forwards the item that a UICenterOnChild settles on to the GUIHandler. Update hooks WhistleBlow
 * into onFinished once, and Start calls Update so the hook is set early. Each finish passes the
 * centered showcase's item to both display methods.
 */
using UnityEngine;
using System;

[RequireComponent(typeof(UICenterOnChild))]
public class UIItemDragWhistleblower : MonoBehaviour
{
	#region Attribute
	/// <summary>
	/// Reference to current GUIHandler, between Scripts and GameObjects
	/// </summary>
	public GUIHandler mHandler;
	
	private UICenterOnChild mCenterOnChild;
	private bool mWasFinished = false;
	#endregion
	#region Properties
	
	#endregion
	#region Methods
	public void Update()
	{
		if (mCenterOnChild == null)
		{
			mCenterOnChild = GetComponent<UICenterOnChild>();
			mCenterOnChild.onFinished = this.WhistleBlow;
		}
	}
	public void Start()
	{
		Update ();
	}
	
	public void WhistleBlow()
	{
		// Stays null when nothing is centered or the centered object lacks UIShowcaseDrag.
		Item _item = null;
		if (mCenterOnChild != null && mCenterOnChild.centeredObject != null &&
			mCenterOnChild.centeredObject.GetComponent<UIShowcaseDrag>() != null)
		{
			_item = mCenterOnChild.centeredObject.GetComponent<UIShowcaseDrag>().mItemShowcase.mItem;
		}
		mHandler.DisplayItemValues(_item);
		mHandler.DisplayAttributeValues(_item);
	}
	#endregion
}
