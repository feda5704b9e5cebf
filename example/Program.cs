// The engine's part: wires the objects as a scene would, then clicks and centres as a player would.
using System;
using UnityEngine;

// Local function: each call makes a new GameObject named after the type and adds one T to it. So
// every component below sits on its own object, unless it is added with AddComponent on an
// existing gameObject.
T New<T>() where T : Component, new()
{
	return new GameObject( typeof( T ).Name ).AddComponent<T>();
}

GUIHandler _handler = New<GUIHandler>();
_handler.mItemLabel = New<UILabel>();
_handler.mAttributeLabel = New<UILabel>();
GUIButton _button = New<GUIButton>();
_button.mLabel = New<UILabel>();
_button.mSprite = New<UISprite>();
_button.SetFunction( GUIButton.eButtonFunction.Shop, _handler );
_button.SetText( "Shop" );
_button.SetSprite( "shop" );
// SendMessage stands for the engine's click: it calls OnClick on each component of the button's
// object.
_button.gameObject.SendMessage( "OnClick" );
Console.WriteLine( "Button " + _button.mLabel.text + ", " + _button.mSprite.spriteName + " clicked: " + _handler.mActiveFunction );

GUIEquipmentSlot _slot = New<GUIEquipmentSlot>();
_slot.mEquipment = New<GUIEquipment>();
_slot.mSlotType = GUIEquipmentSlot.SlotType.Head;
_slot.gameObject.SendMessage( "OnClick" );
Console.WriteLine( "Slot clicked: " + _slot.mEquipment.mSelectedSlot );

UICenterOnChild _centerOnChild = New<UICenterOnChild>();
_centerOnChild.gameObject.AddComponent<UIItemDragWhistleblower>().mHandler = _handler;
// AddComponent runs only Awake, so Start is sent here by hand, after mHandler has been set.
_centerOnChild.gameObject.SendMessage( "Start" );
GUIShowcaseItem _showcase = New<GUIShowcaseItem>();
_showcase.gameObject.AddComponent<UIShowcaseDrag>().mItemShowcase = _showcase;
_showcase.mItem = new Item { mName = "Sword", mValue = 120, mAttributes = { ["Strength"] = 5 } };
_centerOnChild.CenterOn( _showcase.gameObject );
// The item label holds "Sword\n120", the name and value joined by a newline, which prints as
// "Sword, 120".
Console.WriteLine( "Carousel centred: " + _handler.mItemLabel.text.Replace( "\n", ", " ) + ", " + _handler.mAttributeLabel.text );

UIQuestionmark _questionmark = New<UIQuestionmark>();
_questionmark.mCircle = New<UISprite>();
_questionmark.mMark = New<UILabel>();
_questionmark.SetColor( new Color( 0, 1, 0 ) );
// Color is a record struct, so each colour prints its r, g and b fields.
Console.WriteLine( "Questionmark tinted: " + _questionmark.mCircle.color + ", " + _questionmark.mMark.color );

Console.WriteLine( "Steam: existent " + SteamManager.Existent + ", initialized " + SteamManager.Initialized );
