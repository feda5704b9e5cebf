/*
 * Forwards a click to a GUIHandler as the function code set on this button, unless a
 * BlockableButton on the same object is blocked. SetFunction must run before any click, because
 * OnClick calls the handler it stores.
 */
using UnityEngine;

public class GUIButton : MonoBehaviour 
{
	public enum eButtonFunction
	{
		Inventory,
		Skills,
		Attack,
		Retreat,
		Tavern,
		Adventure,
		Achievements,
		Quest,
		Shop,
		MainMenu,
		AcceptQuest,
		Facebook,
		Options,
		MoreGames,
		SkillPlus,
		SkillMinus,
		CharacterTalent,
		CharacterInventory,
		TalentsBack,
		Nothing,
		DungeonStart,
		Sell,
		Equip,
		Drop
	}
		
	public UILabel mLabel;
	public UISprite mSprite;

	public eButtonFunction mButtonFunction;
	private GUIHandler mGUIHandler;

	#region setup

	public void SetFunction( eButtonFunction pButtonFunction, GUIHandler pGUIHandler )
	{
		mGUIHandler = pGUIHandler;
		mButtonFunction = pButtonFunction;
	}

	public void OnClick()
	{
		// Without a BlockableButton component, every click is forwarded; with one, only clicks
		// made while it is not Blocked are forwarded.
		if(!GetComponent<BlockableButton>() || (GetComponent<BlockableButton>() && !GetComponent<BlockableButton>().Blocked))
		{
			mGUIHandler.ButtonActivated( mButtonFunction );
		}
	}

	public void SetText( string pString )
	{
		if( mLabel != null )
		{
			mLabel.text = pString;
		}
	}

	public void SetSprite( string pString )
	{
		if( mSprite != null )
		{
			mSprite.spriteName = pString;
		}
	}

	#endregion
}
