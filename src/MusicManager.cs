using UnityEngine;

public class MusicManager : MonoBehaviour {

	public static MusicManager instance;

	void Awake () {
		// The last Awake wins: a second MusicManager replaces the first here.
		instance = this;
	}

	public void Click () {
		GetComponent<AudioSource> ().Play ();
	}
}
