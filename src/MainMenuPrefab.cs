/*
 * Holds static mainmenufirst, true until some code sets it false.
 */
using UnityEngine;

public class MainMenuPrefab : MonoBehaviour {

	public static bool mainmenufirst = true;
}
