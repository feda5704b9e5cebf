using UnityEngine;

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
			// Creates a new GameObject and component on each call while instance is null, since
			// nothing shown assigns instance.
			return instance ?? new GameObject("SteamManager").AddComponent<SteamManager>();
		}
	}	
	static bool s_EverInialized = false;
	
	#endregion
	
	#region API Functions
	
	bool m_bInitialized;
		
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
