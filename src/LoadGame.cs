/*
 * Loads the menu scene as soon as this object starts.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadGame : MonoBehaviour
{
    void Start()
    {
		SceneManager.LoadScene("menu");
    }
}
