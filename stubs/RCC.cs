// Stand-in for the car-controller package that the race scripts drive. Vehicle physics, input and
// camera work are not rebuilt: these components hold only the fields the scripts set and read.
using UnityEngine;

public class RCC_CarControllerV3 : MonoBehaviour
{
	public float NoS;
}

public class RCC_MobileButtons : MonoBehaviour
{
	public GameObject XCarToControl;
}

public class RCC_DashboardInputs : MonoBehaviour
{
	public RCC_CarControllerV3 currentCarController;
}

public class RCC_Camera : MonoBehaviour
{
	public Transform playerCar;
}

public class RCC_UIController : MonoBehaviour
{
	public bool pressing;
}
