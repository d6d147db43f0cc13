// Plays the Unity host's part for one PVP field: builds it from the real scripts, fills their
// Inspector fields, then calls Start, Update, OnTriggerEnter and the UI button handlers.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// This respawn point is shared by BallSpawn and both Goals, so a reset puts the ball at (0, 0.50,
// 0).
Transform centre = new GameObject().transform;
centre.position = new Vector3(0f, 0.5f, 0f);

GameObject robot = new GameObject();
robot.tag = "Player";
Collider robotCollider = robot.AddComponent<Collider>();
buttons drive = robot.AddComponent<buttons>();
// Assigned directly, since Inspect below only finds non-public fields.
drive.RB = robot.AddComponent<Rigidbody>();

GameObject ball = new GameObject();
ball.tag = "ball";
Collider ballCollider = ball.AddComponent<Collider>();
ball.transform.position = centre.position;
BallSpawn spawn = ball.AddComponent<BallSpawn>();
// player is the ball's own transform, so respawning moves the ball itself.
Inspect(spawn, "player", ball.transform);
Inspect(spawn, "respawnPoint", centre);

GameObject redZone = GoalZone(-10f);
ScoreRed red = redZone.AddComponent<ScoreRed>();
red.MyText = new GameObject().AddComponent<Text>();
GameObject blueZone = GoalZone(10f);
ScoreBlue blue = blueZone.AddComponent<ScoreBlue>();
blue.MyText = new GameObject().AddComponent<Text>();

GameObject menuObject = new GameObject();
MainMenu menu = menuObject.AddComponent<MainMenu>();
menu.pvp = "PVP";
menu.Select = "Selection";
menu.tvt = "TVT";
menu.training = "Training";

// Start, Update and trigger order follow this array, and Frames and Show must run after it.
GameObject[] scene = { robot, ball, redZone, blueZone, menuObject };
foreach (GameObject gameObject in scene)
{
    gameObject.SendMessage("Start");
}
Show("Start");

// Handlers are called directly, as a UI button would call them; the three Update frames let the
// velocity build up.
drive.UP();
Frames(3);
Show("UP pressed, 3 frames");
drive.UPF();
Frames(3);
Show("UPF released, 3 frames");

// With no physics, the ball is placed in the zone and the trigger is sent by hand; Goal and the
// score script both receive it, and one frame refreshes the label.
ball.transform.position = redZone.transform.position;
redZone.SendMessage("OnTriggerEnter", ballCollider);
Frames(1);
Show("ball enters the red goal");
ball.transform.position = blueZone.transform.position;
blueZone.SendMessage("OnTriggerEnter", ballCollider);
Frames(1);
Show("ball enters the blue goal");
// A Player-tagged entry, which the tests expect both scripts to ignore.
redZone.SendMessage("OnTriggerEnter", robotCollider);
Frames(1);
Show("robot (tag Player) enters the red goal");

// The ball leaves the field with no trigger, and the BallRespawn call below returns it to the
// centre.
ball.transform.position = new Vector3(3f, 0.5f, 7f);
Show("ball knocked off the field");
spawn.BallRespawn();
Show("BallRespawn");

menu.LoadPVP();
Console.WriteLine("LoadPVP: loaded scene " + SceneManager.loadedScene);
menu.LoadSelection();
Console.WriteLine("LoadSelection: loaded scene " + SceneManager.loadedScene);
menu.LoadTVT();
Console.WriteLine("LoadTVT: loaded scene " + SceneManager.loadedScene);
menu.LoadTraining();
Console.WriteLine("LoadTraining: loaded scene " + SceneManager.loadedScene);
menu.Quit();
Console.WriteLine("Quit: quitting asked " + Application.quitRequested);

// A goal zone at x on the goal line, whose Goal sends the ball back to the centre spot.
GameObject GoalZone(float x)
{
    GameObject zone = new GameObject();
    zone.transform.position = new Vector3(x, 0.5f, 0f);
    Goal goal = zone.AddComponent<Goal>();
    // Captures ball and centre, so GoalZone must not be called before both are assigned.
    Inspect(goal, "player", ball.transform);
    Inspect(goal, "respawnPoint", centre);
    return zone;
}

// Fills a private [SerializeField] field, as the Inspector does.
void Inspect(object script, string field, object value)
{
    // With NonPublic alone, a public or misspelled field makes GetField return null, and SetValue
    // then throws NullReferenceException.
    script.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(script, value);
}

void Frames(int count)
{
    for (int frame = 0; frame < count; frame++)
    {
        foreach (GameObject gameObject in scene)
        {
            gameObject.SendMessage("Update");
        }
    }
}

void Show(string step)
{
    // PadRight(40) lines up the columns, and Vector3 prints with two decimals.
    Console.WriteLine(step.PadRight(40) + "robot velocity " + drive.RB.velocity + "  ball " + ball.transform.position
        + "  red '" + red.MyText.text + "'  blue '" + blue.MyText.text + "'");
}
