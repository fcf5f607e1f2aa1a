// Stand-ins for the Unity engine, Photon, immersive mode and GameAnalytics: no engine, server, device or service here.
using System;
using System.Diagnostics;

namespace UnityEngine
{
	public class GameObject
	{
		public string name;
		public GameObject(string name) { this.name = name; }
		/// <summary>
		/// This only logs the name and flag, whereas Unity's SetActive activates or deactivates the
		/// object.
		/// </summary>
		public void SetActive(bool value) { Debug.Log(name + " " + value); }
	}
	public class MonoBehaviour
	{
		public static void Destroy(GameObject obj) { Debug.Log("Destroy " + obj.name); }
	}
	public static class Debug { public static void Log(object message) { Console.WriteLine(message); } }
	public static class SleepTimeout { public const int NeverSleep = -1; }
	public static class Screen { public static int sleepTimeout; }
	public static class Time { public static float time { get { return (float)(DateTime.Now - Process.GetCurrentProcess().StartTime).TotalSeconds; } } }
	/// <summary>
	/// This only logs the level index, whereas Unity loads that scene and returns an
	/// AsyncOperation.
	/// </summary>
	public static class Application { public static void LoadLevelAsync(int level) { Debug.Log("Load level " + level); } }
}

public static class PhotonNetwork
{
	public static bool autoJoinLobby;
	public static void ConnectUsingSettings(string version) { }
}
public static class ImmersiveMode { public static void AddCurrentActivity() { } }
public static class GA
{
	public static class API
	{
		public static class Design { public static void NewEvent(string eventName) { UnityEngine.Debug.Log("GA " + eventName); } }
	}
}
