using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts each test from nothing, with no saved values, and reaches the levels' objects by name
static class Host {
	public static void Reset () {
		GameObject.all.Clear();
		PlayerPrefs.DeleteAll();
		Application.levelToLoad = -1;
		Application.quitting = false;
	}

	public static T Get<T> (string name) where T : Component {
		return GameObject.Find(name).GetComponent<T>();
	}

	public static void Send (string name, string method) {
		Assert.True(GameObject.Find(name).SendMessage(method));
	}
}
