/*
 * Loads the lvl4 scene when an object named "ball" enters this trigger collider.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FinishLine3 : MonoBehaviour
{
   void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == "ball")
        {
            SceneManager.LoadScene("lvl4");   
        }
    }
}
