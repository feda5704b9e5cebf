/*
 * Unit tests that drive the scripts as the engine would, with SendMessage for clicks and Start,
 * and CenterOn for a carousel at rest. They then read back what the scripts wrote: the active
 * function, the selected slot, label texts, tints and the Steam manager's flags.
 */
using Steamworks;
using UnityEngine;
using Xunit;

public class Tests
{
	/// <summary>
	/// Each call makes its own GameObject, so components share one only where AddComponent is used
	/// on it.
	/// </summary>
	private static T New<T>() where T : Component, new()
	{
		return new GameObject( typeof( T ).Name ).AddComponent<T>();
	}

	[Fact]
	public void ClickedButtonActivatesItsFunctionUnlessBlocked()
	{
		GUIHandler _handler = New<GUIHandler>();
		GUIButton _button = New<GUIButton>();
		_button.SetFunction( GUIButton.eButtonFunction.Shop, _handler );
		_button.gameObject.SendMessage( "OnClick" );
		Assert.Equal( GUIButton.eButtonFunction.Shop, _handler.mActiveFunction );

		// Added to the button's own GameObject. While Blocked is set, the test expects the click
		// to keep Shop, although Tavern was set.
		BlockableButton _blockable = _button.gameObject.AddComponent<BlockableButton>();
		_blockable.Blocked = true;
		_button.SetFunction( GUIButton.eButtonFunction.Tavern, _handler );
		_button.gameObject.SendMessage( "OnClick" );
		Assert.Equal( GUIButton.eButtonFunction.Shop, _handler.mActiveFunction );

		_blockable.Blocked = false;
		_button.gameObject.SendMessage( "OnClick" );
		Assert.Equal( GUIButton.eButtonFunction.Tavern, _handler.mActiveFunction );
	}

	[Fact]
	public void SetTextAndSetSpriteAreSkippedWithoutLabelOrSprite()
	{
		GUIButton _button = New<GUIButton>();
		// Neither field is set yet and nothing is asserted here, so the test only needs these
		// calls not to throw.
		_button.SetText( "Shop" );
		_button.SetSprite( "shop" );

		_button.mLabel = New<UILabel>();
		_button.mSprite = New<UISprite>();
		_button.SetText( "Shop" );
		_button.SetSprite( "shop" );
		Assert.Equal( "Shop", _button.mLabel.text );
		Assert.Equal( "shop", _button.mSprite.spriteName );
	}

	[Fact]
	public void ClickedEquipmentSlotSelectsItsSlotType()
	{
		GUIEquipmentSlot _slot = New<GUIEquipmentSlot>();
		_slot.mEquipment = New<GUIEquipment>();
		_slot.mSlotType = GUIEquipmentSlot.SlotType.Legs;
		// OnClick reaches only the slot's own components, so the expected Legs must reach the
		// GUIEquipment on another object through mEquipment.
		_slot.gameObject.SendMessage( "OnClick" );
		Assert.Equal( GUIEquipmentSlot.SlotType.Legs, _slot.mEquipment.mSelectedSlot );
	}

	[Fact]
	public void CentredCarouselShowsTheItemOrNothing()
	{
		GUIHandler _handler = New<GUIHandler>();
		_handler.mItemLabel = New<UILabel>();
		_handler.mAttributeLabel = New<UILabel>();
		UICenterOnChild _centerOnChild = New<UICenterOnChild>();
		_centerOnChild.gameObject.AddComponent<UIItemDragWhistleblower>().mHandler = _handler;
		// AddComponent runs only Awake, so Start is sent by hand after mHandler is set.
		_centerOnChild.gameObject.SendMessage( "Start" );
		GUIShowcaseItem _showcase = New<GUIShowcaseItem>();
		_showcase.gameObject.AddComponent<UIShowcaseDrag>().mItemShowcase = _showcase;
		_showcase.mItem = new Item { mName = "Sword", mValue = 120, mAttributes = { ["Strength"] = 5 } };

		_centerOnChild.CenterOn( _showcase.gameObject );
		Assert.Equal( "Sword\n120", _handler.mItemLabel.text );
		Assert.Equal( "Strength 5", _handler.mAttributeLabel.text );

		// A new showcase with no UIShowcaseDrag and no mItem; both labels are expected to be
		// empty.
		_centerOnChild.CenterOn( New<GUIShowcaseItem>().gameObject );
		Assert.Equal( "", _handler.mItemLabel.text );
		Assert.Equal( "", _handler.mAttributeLabel.text );
	}

	[Fact]
	public void SetColorTintsCircleAndMark()
	{
		UIQuestionmark _questionmark = New<UIQuestionmark>();
		_questionmark.mCircle = New<UISprite>();
		_questionmark.mMark = New<UILabel>();
		Color _red = new Color( 1, 0, 0 );
		_questionmark.SetColor( _red );
		Assert.Equal( _red, _questionmark.mCircle.color );
		Assert.Equal( _red, _questionmark.mMark.color );
	}

	[Fact]
	public void SteamExistsOnlyOnceAskedForAndInitialized()
	{
		SteamAPI.sClientRunning = true;
		// Existent is expected to be false until Initialized has been read, so the order of these
		// asserts matters.
		Assert.False( SteamManager.Existent );
		Assert.True( SteamManager.Initialized );
		Assert.True( SteamManager.Existent );
	}
}
