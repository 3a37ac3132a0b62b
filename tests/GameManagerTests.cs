/*
 * xUnit tests that load the scene through Program.LoadScene and check GameManager's spawning,
 * pausing, repair and level changes. They share static engine state such as PlayerPrefs and
 * Time.timeScale, so each test sets what it relies on before loading.
 */
using UnityEngine;
using Xunit;
using static Xunit.Assert;

public class GameManagerTests
{
[Fact]
public void StartSpawnsTheChosenCarOnly()
{
PlayerPrefs.SetInt("araba",3);
Time.timeScale=0;
GameManager gameManager=Program.LoadScene();
GameObject car=GameObject.FindGameObjectWithTag("Player");
Equal("Car3(Clone)",car.name);
Equal(gameManager.spawnPoint.transform.position,car.transform.position);
True(Object.FindObjectOfType<RCC_Camera>().enabled);
False(gameManager.pausePanel.activeSelf);
Equal(1,Time.timeScale);
// Twelve is past the nine cars, and the test expects no car and a disabled camera.
PlayerPrefs.SetInt("araba",12);
Program.LoadScene().Repair();
Null(GameObject.FindGameObjectWithTag("Player"));
False(Object.FindObjectOfType<RCC_Camera>().enabled);
}

[Fact]
public void PauseResumeAndRepair()
{
PlayerPrefs.SetInt("araba",1);
GameManager gameManager=Program.LoadScene();
GameObject car=GameObject.FindGameObjectWithTag("Player");
gameManager.PauseGame();
Equal(0,Time.timeScale);
True(gameManager.pausePanel.activeSelf);
gameManager.ResumeGame();
Equal(1,Time.timeScale);
False(gameManager.pausePanel.activeSelf);
// Zeroing the position shows that Repair moves the car back to the spawn point at (10,0,5).
car.transform.position=default;
gameManager.PauseGame();
gameManager.Repair();
Equal(1,Time.timeScale);
Equal(gameManager.spawnPoint.transform.position,car.transform.position);
}

[Fact]
public void MainMenuEscapeAndGarageLoadLevels()
{
GameManager gameManager=Program.LoadScene();
Input.heldKey=KeyCode.Escape;
foreach(string button in new[]{"MainMenu","Garage","Update"})
{
gameManager.PauseGame();
gameManager.SendMessage(button);
Equal(button=="Garage"?1:0,Application.loadedLevel);
Equal(1,Time.timeScale);
}
}
}
