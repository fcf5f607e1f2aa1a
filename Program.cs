/*
 * Calls LoadScene's non-public Start twice by reflection, each time on a new instance that is
 * given three newly created named GameObjects.
 */
using System.Reflection;
using UnityEngine;

class Program
{
	static void Main()
	{
		for (int i = 0; i < 2; i++)
		{
			LoadScene scene = new LoadScene();
			scene.ChartBoostManager = new GameObject("ChartBoostManager");
			scene.AdmobManager = new GameObject("AdmobManager");
			scene.GASysTracker = new GameObject("GASysTracker");
			typeof(LoadScene).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(scene, null);
		}
	}
}
