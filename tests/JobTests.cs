using System;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The stand-in engine's state is static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so this runs before every test and clears what the
    /// one before left.
    /// </summary>
    public JobTests()
    {
        SceneManager.LastLoaded = null;
        Input.Held.Clear();
        Application.QuitCalled = false;
        UnityEngine.Object.Kept.Clear();
    }

    // A new object holding the given script, as a scene would make it.
    static GameObject With(Type script)
    {
        GameObject gameObject = new GameObject("object");
        // AddComponent is generic, so for a Type known only at run time it is closed over that
        // type by reflection. The new component's fields stay at their defaults.
        typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(script).Invoke(gameObject, null);
        return gameObject;
    }

    [Theory]
    [InlineData(true, "Menu")]
    [InlineData(false, null)]
    public void LoadingScreenGoesToTheMenuOnlyWhileReturnIsHeld(bool held, string scene)
    {
        // When held is false nothing is added, and the expected null means no scene was asked for.
        if (held)
            Input.Held.Add("return");
        With(typeof(loading)).SendMessage("Update");
        Assert.Equal(scene, SceneManager.LastLoaded);
    }

    [Theory]
    [InlineData("Levels")]
    [InlineData("Tutorial")]
    [InlineData("Credits")]
    public void PanelButtonShowsItsPanelAndBackShowsOnlyTheMenu(string button)
    {
        MenuButton buttons = With(typeof(MenuButton)).GetComponent<MenuButton>();
        GameObject[] panels = { buttons.menu = new GameObject("Menu"), buttons.levels = new GameObject("Levels"),
            buttons.tutorial = new GameObject("Tutorial"), buttons.credits = new GameObject("Credits") };
        // Only the menu panel starts active.
        foreach (GameObject panel in panels)
            panel.SetActive(panel == buttons.menu);
        buttons.gameObject.SendMessage(button);
        // Panels are named after the buttons, so the expected array is true only for the matching
        // panel. For example, "Tutorial" expects [false, false, true, false].
        Assert.Equal(Array.ConvertAll(panels, p => p.name == button), Array.ConvertAll(panels, p => p.activeSelf));
        buttons.gameObject.SendMessage("Back");
        Assert.Equal(Array.ConvertAll(panels, p => p == buttons.menu), Array.ConvertAll(panels, p => p.activeSelf));
    }

    [Theory]
    [InlineData(typeof(MenuButton), "Play", "lvl1")]
    [InlineData(typeof(MenuButton), "Lvl1", "lvl1")]
    [InlineData(typeof(MenuButton), "Lvl2", "lvl2")]
    [InlineData(typeof(MenuButton), "Lvl3", "lvl3")]
    [InlineData(typeof(MenuButton), "Lvl4", "lvl4")]
    [InlineData(typeof(gameOver), "MainMenu", "Menu")]
    [InlineData(typeof(gameComp), "Compl", "Menu")]
    public void ButtonLoadsItsScene(Type script, string button, string scene)
    {
        // With gives each row's script a fresh object, and the row names the method to send and
        // the scene expected.
        With(script).SendMessage(button);
        Assert.Equal(scene, SceneManager.LastLoaded);
    }

    [Fact]
    public void QuitClosesTheGame()
    {
        With(typeof(MenuButton)).SendMessage("Quit");
        Assert.True(Application.QuitCalled);
    }

    [Theory]
    [InlineData("", 0)]
    [InlineData("a", -1)]
    [InlineData("d", 1)]
    [InlineData("ad", 0)]
    public void EachStepPushesTheBallForwardAndTheKeysSteerIt(string keys, int side)
    {
        GameObject ball = new GameObject("ball");
        Rigidbody body = ball.AddComponent<Rigidbody>();
        ballMovement movement = ball.AddComponent<ballMovement>();
        movement.forwardForce = 2000;
        movement.sidewaysForce = 500;
        // Each character is one held key; "ad" holds both keys and expects side 0.
        foreach (char key in keys)
            Input.Held.Add(key.ToString());
        ball.SendMessage("Start");
        ball.SendMessage("FixedUpdate");
        // After one FixedUpdate: 2000 × 0.02 = 40 on z and ±500 × 0.02 = ±10 on x, compared
        // exactly.
        Assert.Equal(new Vector3(side * 500 * Time.deltaTime, 0, 2000 * Time.deltaTime), body.velocity);
    }

    [Fact]
    public void CameraFollowsTheBallAtItsFirstOffset()
    {
        GameObject ball = new GameObject("ball");
        GameObject view = With(typeof(camera));
        view.GetComponent<camera>().player = ball;
        // The ball is at the origin, so Start should fix the offset at (0, 5, -10). The ball then
        // moves to (3, 1, 20), and ball plus offset gives the expected (3, 6, 10).
        view.transform.position = new Vector3(0, 5, -10);
        view.SendMessage("Start");
        ball.transform.position = new Vector3(3, 1, 20);
        view.SendMessage("Update");
        Assert.Equal(new Vector3(3, 6, 10), view.transform.position);
    }

    [Fact]
    public void ScoreShowsTheForwardDistanceAndKeepsIt()
    {
        GameObject ball = new GameObject("ball");
        ball.transform.position = new Vector3(0, 0, 5);
        GameObject board = With(typeof(score));
        board.GetComponent<score>().Player = ball;
        TextMeshProUGUI text = board.GetComponent<score>().scoreText = board.AddComponent<TextMeshProUGUI>();
        board.SendMessage("Start");
        // z goes from 5 to 17.6, a distance of 12.6, which is expected to show as "13 M". The
        // change of 3 on x is expected not to count.
        ball.transform.position = new Vector3(3, 0, 17.6f);
        board.SendMessage("Update");
        Assert.Equal("13 M", text.text);
        // score.final is static, so the end screen can read the text after a scene change.
        Assert.Equal("13 M", score.final);
    }

    [Fact]
    public void EndScreenShowsTheLastScore()
    {
        // Setting the static directly means no score board is needed.
        score.final = "42 M";
        GameObject screen = With(typeof(finalScore));
        TextMeshProUGUI text = screen.GetComponent<finalScore>().finalscore = screen.AddComponent<TextMeshProUGUI>();
        screen.SendMessage("Start");
        Assert.Equal("42 M", text.text);
    }

    [Theory]
    [InlineData(typeof(obstacle), "gameOver")]
    [InlineData(typeof(FallOver), "gameOver")]
    [InlineData(typeof(FinishLine), "lvl2")]
    [InlineData(typeof(FinishLine2), "lvl3")]
    [InlineData(typeof(FinishLine3), "lvl4")]
    [InlineData(typeof(FinishLine4), "gameComplete")]
    public void TriggerLoadsItsSceneForTheBallOnly(Type script, string scene)
    {
        GameObject trigger = With(script);
        // An object named "cube" must load nothing; only the one named "ball" should.
        trigger.SendMessage("OnTriggerEnter", new GameObject("cube").AddComponent<Collider>());
        Assert.Null(SceneManager.LastLoaded);
        trigger.SendMessage("OnTriggerEnter", new GameObject("ball").AddComponent<Collider>());
        Assert.Equal(scene, SceneManager.LastLoaded);
    }

    [Fact]
    public void MusicIsKeptAcrossSceneLoads()
    {
        GameObject music = With(typeof(audio));
        music.SendMessage("Start");
        // Kept lists every object handed to DontDestroyOnLoad.
        Assert.Contains(music, UnityEngine.Object.Kept);
    }
}
