using UnityEngine;
using Steamworks;

[DisallowMultipleComponent]
class SteamManager : MonoBehaviour
{
	#region Static Stuff
	static SteamManager instance = null;
	
	
	//
	// Access our singleton
	// Create if it doesn't exist
	//
	static SteamManager Instance
	{
		get
		{	
			// Creates the GameObject and component on the first call; their Awake assigns instance.
			return instance ?? new GameObject("SteamManager").AddComponent<SteamManager>();
		}
	}	
	static bool s_EverInialized = false;
	
	#endregion
	
	#region API Functions
	
	bool m_bInitialized;

	void Awake()
	{
		instance = this;
		m_bInitialized = SteamAPI.Init();
	}
		
	public static bool Initialized
	{
		get
		{
			return Instance.m_bInitialized;
		}
	}

	public static bool Existent
	{
		get 
		{
			// Checks instance before Initialized, so asking whether Steam exists never creates a
			// SteamManager.
			return instance != null && Initialized;
		}
	}
	#endregion
}
