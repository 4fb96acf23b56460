/*
 * Loads the Menu scene whenever Compl is called.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class gameComp : MonoBehaviour
{
   public void Compl()
    {
        SceneManager.LoadScene("Menu");
    } 
}
