/*
 * Sets up and controls the driving scene. On start it may show an ad, restores normal time, reads
 * the saved car choice from PlayerPrefs key "araba", spawns the matching prefab at the object
 * tagged "carspawn" with the RCC_Camera enabled, and hides the pause panel. Pause and resume
 * switch Time.timeScale between 0 and 1 along with the panel. Each way out of the scene sets the
 * time scale back to 1 first, and the garage and repair actions hand off to MissionManager.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class GameManager : MonoBehaviour
{
public GameObject spawnPoint;
public GameObject[] gameCars;
public int activeCar;
public GameObject pausePanel;

void Start()
{
if(UnityAdsHelper.IsReady())
{
    UnityAdsHelper.ShowAd();
}
// Time.timeScale survives scene loads, so entering this scene after a pause would leave it frozen.
if(Time.timeScale==0)
{
Time.timeScale=1;
}

// A default of 1 means the first prefab when nothing has been saved.
activeCar=PlayerPrefs.GetInt("araba",1);

spawnPoint=GameObject.FindGameObjectWithTag("carspawn");
pausePanel=GameObject.FindGameObjectWithTag("pausepanel");
initCar();
// The panel is hidden only after the tag lookup, because FindGameObjectWithTag skips inactive
// objects.
pausePanel.SetActive(false);
}

public void Garage()
{
Time.timeScale=1;

FindObjectOfType<MissionManager>().Garage();
}

public void Repair()
{
    if(UnityAdsHelper.IsReady())
    {
        UnityAdsHelper.ShowAd();
    }
Time.timeScale=1;
FindObjectOfType<MissionManager>().RepairCar();

}

void Update()
{
if(Input.GetKey(KeyCode.Escape))
{
Time.timeScale=1;
Application.LoadLevel(0);
}
}
void initCar()
{
// activeCar n spawns gameCars[n-1]; for example, 3 spawns gameCars[2]. Values outside 1–9 spawn no
// car.
if(activeCar==1)
{
Instantiate(gameCars[0],spawnPoint.transform.position,spawnPoint.transform.rotation);
FindObjectOfType<RCC_Camera>().enabled = true;

}
if (activeCar == 2)
{
Instantiate(gameCars[1], spawnPoint.transform.position, spawnPoint.transform.rotation);
FindObjectOfType<RCC_Camera>().enabled = true;

}
if (activeCar == 3)
{
Instantiate(gameCars[2], spawnPoint.transform.position, spawnPoint.transform.rotation);
FindObjectOfType<RCC_Camera>().enabled = true;

}
if (activeCar == 4)
{
Instantiate(gameCars[3], spawnPoint.transform.position, spawnPoint.transform.rotation);
FindObjectOfType<RCC_Camera>().enabled = true;

}
if (activeCar == 5)
{
Instantiate(gameCars[4], spawnPoint.transform.position, spawnPoint.transform.rotation);
FindObjectOfType<RCC_Camera>().enabled = true;

}
if (activeCar == 6)
{
Instantiate(gameCars[5], spawnPoint.transform.position, spawnPoint.transform.rotation);
FindObjectOfType<RCC_Camera>().enabled = true;

}
if (activeCar == 7)
{
Instantiate(gameCars[6], spawnPoint.transform.position, spawnPoint.transform.rotation);
FindObjectOfType<RCC_Camera>().enabled = true;

}
if (activeCar == 8)
{
Instantiate(gameCars[7], spawnPoint.transform.position, spawnPoint.transform.rotation);
FindObjectOfType<RCC_Camera>().enabled = true;
}

if (activeCar == 9)
{
Instantiate(gameCars[8], spawnPoint.transform.position, spawnPoint.transform.rotation);
FindObjectOfType<RCC_Camera>().enabled = true;
}
}


public void PauseGame()
{
// A scale of 0 halts physics and scaled time while the panel is shown.
Time.timeScale=0;
pausePanel.SetActive(true);
}


public void ResumeGame()
{
Time.timeScale=1;
pausePanel.SetActive(false);
}
public void MainMenu()
{
Time.timeScale=1;
Application.LoadLevel(0);
}
}
