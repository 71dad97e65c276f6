/*
 * Checks the steering wheel angle that Drive yields, at standstill and at speed.
 */
using UnityEngine;
using Xunit;

public class SteeringWheelRotationTests {
	[Fact]
	public void TurnsWheelByFullSteerAtStandstill() {
		var wheel = Program.Drive(-1, 0);
		Assert.Equal(-320, wheel.steerWheelAngle, 1);
		// Expects the starting -20 degree tilt composed with a turn by the angle about y.
		Assert.Equal(Quaternion.Euler(new Vector3(-20, 0, 0)) * Quaternion.Euler(new Vector3(0, wheel.steerWheelAngle, 0)), wheel.steerWheel.localRotation);
	}

	[Fact]
	public void NarrowsAngleWithSpeed() {
		Assert.InRange(Program.Drive(1, 22.5f).steerWheelAngle, 165 - 32.4f, 165 + 32.4f);
	}
}
