/*
 * On start, waits timeToWait seconds, then loads the scene with build index sceneToLoad.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadManager : MonoBehaviour{
		public float timeToWait;
		public int sceneToLoad = 1;

		void Start(){
				Invoke("LoadNextScene", timeToWait);
				}
		void LoadNextScene(){
				SceneManager.LoadScene(sceneToLoad);
				}
	}
