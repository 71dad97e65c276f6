/*
 * Runs the steering wheel script from the command line: Main passes the first two arguments as
 * steer input and speed to Drive, then prints the resulting angle and rotation.
 */
using UnityEngine;

// Does the engine's part: creates the objects, sends Start, then Update each frame.
public static class Program {
	public static SteeringWheelRotation Drive(float steerInput, float speed) {
		var wheel = new SteeringWheelRotation {
			steerWheel = new Transform { localRotation = Quaternion.Euler(new Vector3(-20, 0, 0)) },
			player = new RCC_CarControllerV3 { steerInput = steerInput },
			RB = new Rigidbody { velocity = new Vector3(speed, 0, 0) }
		};
		// Fixed 0.1 s frames make the 100 updates ten simulated seconds.
		Time.deltaTime = 0.1f;
		wheel.SendMessage("Start");
		for (int i = 0; i < 100; i++)
			wheel.SendMessage("Update");
		return wheel;
	}

	static void Main(string[] args) {
		var wheel = Drive(float.Parse(args[0]), float.Parse(args[1]));
		System.Console.WriteLine($"angle {wheel.steerWheelAngle}, rotation {wheel.steerWheel.localRotation.q}");
	}
}
