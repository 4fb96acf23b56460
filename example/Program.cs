// The start: plays the engine's part on the stand-in in stubs/ for one run through the game.
// The keys named on the command line ("a", "d") are held while the ball rolls in level one.
using System;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

// Sends the message, then prints the object's name and the scene last asked for; LastLoaded is
// never cleared here, so the printed scene can be one left over from an earlier step.
void Send(GameObject target, string message, object value = null)
{
    target.SendMessage(message, value);
    Console.WriteLine($"{target.name} {message}: scene asked for: {SceneManager.LastLoaded}");
}
// Each coordinate gets two decimals, so (0, 0.5, 12.3) prints as (0.00, 0.50, 12.30).
string Show(Vector3 v) => $"({v.x:0.00}, {v.y:0.00}, {v.z:0.00})";

GameObject music = new GameObject("music");
music.AddComponent<audio>();
music.SendMessage("Start");

GameObject loadingScreen = new GameObject("loading");
loadingScreen.AddComponent<loading>();
// "return" is held for this one Update only and cleared right after, so it is not held while the
// ball rolls later.
Input.Held.Add("return");
Send(loadingScreen, "Update");
Input.Held.Clear();

GameObject menuObject = new GameObject("menu");
MenuButton buttons = menuObject.AddComponent<MenuButton>();
buttons.menu = new GameObject("menu panel");
buttons.levels = new GameObject("levels panel");
buttons.tutorial = new GameObject("tutorial panel");
buttons.credits = new GameObject("credits panel");
// The four panel fields are set above, before any button message arrives.
menuObject.SendMessage("Levels");
menuObject.SendMessage("Back");
Send(menuObject, "Play");

GameObject ball = new GameObject("ball");
ball.transform.position = new Vector3(0, 0.5f, 0);
Rigidbody body = ball.AddComponent<Rigidbody>();
Collider ballCollider = ball.AddComponent<Collider>();
ballMovement movement = ball.AddComponent<ballMovement>();
movement.forwardForce = 200;
movement.sidewaysForce = 100;
GameObject view = new GameObject("camera");
view.transform.position = new Vector3(0, 1.5f, -5);
view.AddComponent<camera>().player = ball;
GameObject board = new GameObject("score");
score scoring = board.AddComponent<score>();
scoring.Player = ball;
scoring.scoreText = board.AddComponent<TextMeshProUGUI>();
// Start runs only after positions and references are set. The camera test expects its offset to be
// taken at Start, which here is (0, 1.5, -5) - (0, 0.5, 0) = (0, 1, -5).
foreach (GameObject levelObject in new[] { ball, view, board })
    levelObject.SendMessage("Start");

// The command-line keys are added only now, stay held for all 50 steps, and are never cleared
// afterwards.
Input.Held.UnionWith(args);
for (int step = 0; step < 50; step++)
{
    ball.SendMessage("FixedUpdate");
    // The stub has no physics, so the host moves the ball by velocity × 0.02. If each FixedUpdate
    // adds forwardForce × deltaTime, as the ball test expects, z velocity reaches 4 after the
    // first step and the ball moves 0.08.
    ball.transform.position += body.velocity * Time.deltaTime;
    // Camera and score update after the ball moves, so they read this step's position.
    view.SendMessage("Update");
    board.SendMessage("Update");
}
Console.WriteLine($"held [{string.Join(" ", args)}]: ball {Show(ball.transform.position)}, camera {Show(view.transform.position)}, score {scoring.scoreText.text}");

GameObject finish = new GameObject("finish line");
finish.AddComponent<FinishLine>();
// The collider's object is named "ball", the only name for which the trigger tests expect a scene
// load.
Send(finish, "OnTriggerEnter", ballCollider);
GameObject block = new GameObject("obstacle");
block.AddComponent<obstacle>();
Send(block, "OnTriggerEnter", ballCollider);

GameObject endScreen = new GameObject("game over");
finalScore shown = endScreen.AddComponent<finalScore>();
shown.finalscore = endScreen.AddComponent<TextMeshProUGUI>();
// Start reads score.final, which the score board's Updates set during the roll.
endScreen.SendMessage("Start");
Console.WriteLine($"final score shown: {shown.finalscore.text}");
endScreen.AddComponent<gameOver>();
Send(endScreen, "MainMenu");
menuObject.SendMessage("Quit");
Console.WriteLine($"quit called: {Application.QuitCalled}");
