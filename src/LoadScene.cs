/*
 * On each scene start, the first run in the process connects to Photon, keeps the screen awake,
 * enables the manager objects and picks the saved "LastLevel". Later runs destroy those objects
 * and read "LoadLevel" instead, and both paths end by loading that level asynchronously.
 */
using UnityEngine;

public class LoadScene : MonoBehaviour
{
	public GameObject ChartBoostManager;
	public GameObject AdmobManager;
    public GameObject GameCenterManager;
	public GameObject GASysTracker;
	
    string photonVersion = "1.0.1";
    int levelToLoad = 1;
	
	/// <summary>
	/// Being static, the flag outlives scene loads, so only the first Start takes the setup branch.
	/// </summary>
	public static bool firstLaunch = true;

	// Use this for initialization
	void Start () 
	{
        if (firstLaunch)
        {
            // We do this only once
            PhotonNetwork.ConnectUsingSettings(photonVersion);
            PhotonNetwork.autoJoinLobby = true;
            Debug.Log("Connecting: " + photonVersion);

            ImmersiveMode.AddCurrentActivity();
            Screen.sleepTimeout = SleepTimeout.NeverSleep;
            
            GASysTracker.SetActive(true);
            ChartBoostManager.SetActive(true);
            AdmobManager.SetActive(true);
            firstLaunch = false;

            // Falls back to level 1 when no "LastLevel" has been saved.
            levelToLoad = PreviewLabs.PlayerPrefs.GetInt("LastLevel", 1);

            // Stores a time 20 seconds after now, then Flush writes it out.
            PreviewLabs.PlayerPrefs.SetFloat("PopUpShowAt", Time.time + 20f);
            PreviewLabs.PlayerPrefs.Flush();

            // Boot up launch //
            GA.API.Design.NewEvent("BootUp:Android");
        }
        else
        {
            // For all later levels, no need of _Managers gameobjects
            Destroy(GASysTracker);
            Destroy(ChartBoostManager);
            Destroy(AdmobManager);

            levelToLoad = PreviewLabs.PlayerPrefs.GetInt("LoadLevel");
        }
		
		// Both branches reach this, using levelToLoad as a build index.
		Application.LoadLevelAsync(levelToLoad);
	}
}
