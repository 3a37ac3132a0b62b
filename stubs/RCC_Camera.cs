// Stand-in for the car controller's camera: GameManager only enables it.
using UnityEngine;

public class RCC_Camera : MonoBehaviour
{
}
