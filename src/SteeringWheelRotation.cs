/*
 * Turns a steering wheel model each frame while controlled, following the car controller's steer
 * input, narrowing the turn as the rigidbody speeds up and adding a random wobble that grows with
 * speed.
 */
using UnityEngine;

public class SteeringWheelRotation : MonoBehaviour {
    public float lowestSpeedAtSteer = 45f;
    public float steerWheelRotateFactor = 1f;
	public float lowSpeedSteerAngle = 32f;
	public float highSpeedSteerAngle = 1f;
	public bool controlled = true;
	private float angleChangeTimer;
	private float steerwheelOffset;
	private float currentSteerAngle;
	private float speed;
	private float timer;
	private float oldAngle;
	private float newAngle;
	public float steerWheelAngle;
	public Transform steerWheel;

	public RCC_CarControllerV3 player;
	private Quaternion rot;
	public Rigidbody RB;

	void Start() 
	{
		// The starting local rotation is kept so the yaw added in SteerWheelControl is relative to
		// the wheel's rest pose.
		rot = steerWheel.transform.localRotation;
	}
	void Update () 
	{
		if (controlled)
		{
			SteerWheelControl();
		}
	}
	void SteerWheelControl() 
	{
		speed = RB.velocity.magnitude * 3.6f;

		if (angleChangeTimer < 0){
			// A new offset is chosen whenever the countdown drops below zero, and the next one
			// comes 0.2 to 1 seconds later.
			steerwheelOffset = Random.Range(-0.4f, 0.4f) * (speed);
			angleChangeTimer += Random.Range(0.2f, 1f);
		}

		// Dividing by 3.6 turns km/h back into m/s. Lerp clamps the factor to 0–1, so at 45 m/s or
		// faster the angle is highSpeedSteerAngle.
		float speedFactor = (speed / 3.6f) / lowestSpeedAtSteer;
		currentSteerAngle = Mathf.Lerp(lowSpeedSteerAngle, highSpeedSteerAngle, speedFactor);
        
		float currentSteerNormalized = Input.GetAxis ("Horizontal");
		currentSteerNormalized = player.steerInput;
		currentSteerAngle *= currentSteerNormalized;
		
		timer += Time.deltaTime * steerWheelRotateFactor;
		// Because oldAngle is set to newAngle just below, timer resets every frame. Each frame
		// therefore eases the wheel by deltaTime times steerWheelRotateFactor toward ten times the
		// steer angle plus the offset.
		newAngle = Mathf.Lerp(oldAngle, (currentSteerAngle * 10 + steerwheelOffset), timer);

        steerWheelAngle = newAngle;
		steerWheel.transform.localRotation = rot * Quaternion.Euler(new Vector3(0, steerWheelAngle, 0));
		oldAngle = steerWheelAngle;
		if (oldAngle == newAngle){
			timer = 0f;
		}
		angleChangeTimer -= Time.deltaTime;
	}
}
