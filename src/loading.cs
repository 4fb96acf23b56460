/*
 * Loads the Menu scene on any frame in which Return is held.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class loading : MonoBehaviour
{
 void Update()
    {
        if(Input.GetKey(KeyCode.Return))
        SceneManager.LoadScene("Menu");
    }
}
