/*
 * Loads the lvl2 scene when an object named "ball" enters this trigger collider.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FinishLine : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == "ball")
        {
            SceneManager.LoadScene("lvl2");   
        }
    }
}
