/*
 * Loads the gameOver scene when an object named "ball" enters this trigger collider.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class obstacle : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
    {
    if (other.gameObject.name == "ball")
        {
            SceneManager.LoadScene("gameOver");
        }
    }
}
