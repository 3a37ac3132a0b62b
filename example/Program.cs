/*
 * Builds a test scene by hand and drives a GameManager from the console. LoadScene makes nine
 * cars, a spawn point, a pause panel, a disabled camera and a mission manager, then sends Start.
 * Main sends each input line to the manager, then Update, and prints the resulting state.
 */
using UnityEngine;

public class Program
{
public static GameManager LoadScene()
{
GameObject[] cars=new GameObject[9];
for(int i=0;i<9;i++)
{
cars[i]=new GameObject{name="Car"+(i+1),tag="Player"};
}
// Clearing after the cars are built drops them from the scene list, so only gameCars still holds
// them.
Object.scene.Clear();
new GameObject{tag="carspawn"}.transform.position=new System.Numerics.Vector3(10,0,5);
new GameObject{tag="pausepanel"};
new RCC_Camera{enabled=false};
new MissionManager();
GameManager gameManager=new GameManager{gameCars=cars};
Application.loadedLevel=-1;
gameManager.SendMessage("Start");
return gameManager;
}

public static void Main(string[] args)
{
if(args.Length>0)
{
PlayerPrefs.SetInt("araba",int.Parse(args[0]));
}
GameManager gameManager=LoadScene();
// The loop begins with an empty line, which matches no method, and stops at end of input.
for(string line="";line!=null;line=System.Console.ReadLine())
{
Input.heldKey=line=="Escape"?KeyCode.Escape:null;
gameManager.SendMessage(line);
gameManager.SendMessage("Update");
GameObject car=GameObject.FindGameObjectWithTag("Player");
System.Console.WriteLine((car==null?"no car":car.name+" at "+car.transform.position)+" camera "+Object.FindObjectOfType<RCC_Camera>().enabled+" time "+Time.timeScale+" panel "+gameManager.pausePanel.activeSelf+" level "+Application.loadedLevel);
}
}
}
