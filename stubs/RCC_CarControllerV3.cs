// Stand-in for the third-party car controller asset, which can't be had.
public class RCC_CarControllerV3 : UnityEngine.MonoBehaviour {
	public float steerInput; // -1 to 1
}
