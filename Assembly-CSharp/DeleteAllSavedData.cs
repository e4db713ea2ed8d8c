using System;
using UnityEngine;

/// <summary>
/// Deletes all player preferences on Start.
/// </summary>
[Serializable]
public class DeleteAllSavedData : MonoBehaviour
{
	public void Start()
	{
		// Removes every key; the menu then seeds Level01 as open again.
		PlayerPrefs.DeleteAll();
	}
}
