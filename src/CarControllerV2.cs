using UnityEngine;

/// <summary>
/// The car controller. The menu's Options screen sets its control scheme, which stays in effect
/// when a level loads because it is static.
/// </summary>
public class CarControllerV2 : MonoBehaviour {

	public static bool steeringWheelControl;
}
