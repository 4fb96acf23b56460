/*
 * Loads the gameOver scene when an object whose name is exactly "ball" enters this trigger
 * collider.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class FallOver : MonoBehaviour
{
public GameObject Player;
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == "ball")
        {
            SceneManager.LoadScene("gameOver");
        }
    }
}
