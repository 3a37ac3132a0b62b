/*
 * Garage records level 1. RepairCar moves the first active "Player" object to the "carspawn"
 * object's position and rotation, when a car exists.
 */
using UnityEngine;

public class MissionManager : MonoBehaviour
{
public void Garage()
{
Application.LoadLevel(1);
}

public void RepairCar()
{
GameObject car=GameObject.FindGameObjectWithTag("Player");
GameObject spawnPoint=GameObject.FindGameObjectWithTag("carspawn");
if(car!=null)
{
car.transform.position=spawnPoint.transform.position;
car.transform.rotation=spawnPoint.transform.rotation;
}
}
}
