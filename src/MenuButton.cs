/*
 * Switches between a main menu panel and three sub-panels by toggling their active state, and also
 * loads scenes or quits the application. Levels, Tutorial and Credits each hide the menu and show
 * one panel, while Back shows the menu and hides all three, so it works from any panel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MenuButton : MonoBehaviour
{
public GameObject menu;
public GameObject levels;
public GameObject tutorial;
public GameObject credits;


/// <summary>
/// Loads the same scene as Lvl1.
/// </summary>
public void Play()
{
    SceneManager.LoadScene("lvl1");
    
}

public void Levels()
{
    menu.gameObject.SetActive(false);
    levels.gameObject.SetActive(true);
    
}

public void Tutorial()
{
    menu.gameObject.SetActive(false);
    tutorial.gameObject.SetActive(true);
    
}
public void Credits()
{
    menu.gameObject.SetActive(false);
    credits.gameObject.SetActive(true);
    
}

public void Back()
{
    menu.gameObject.SetActive(true);
    levels.gameObject.SetActive(false);
    tutorial.gameObject.SetActive(false);
    credits.gameObject.SetActive(false);
}



/// <summary>
/// Application.Quit does nothing when run inside the Unity editor.
/// </summary>
public void Quit()
{
    Application.Quit();
}
public void Lvl1()
{
    SceneManager.LoadScene("lvl1");
    
}
public void Lvl2()
{
    SceneManager.LoadScene("lvl2");
    
}
public void Lvl3()
{
    SceneManager.LoadScene("lvl3");
    
}
public void Lvl4()
{
    SceneManager.LoadScene("lvl4");
    
}
}
