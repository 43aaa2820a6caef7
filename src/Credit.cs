/*
 * Opens the URL stored in twitterLink when this object's collider is clicked.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Credit : MonoBehaviour{
		public string twitterLink;

		void OnMouseDown() {
				Application.OpenURL(twitterLink);
				}
	}
