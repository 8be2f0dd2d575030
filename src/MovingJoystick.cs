/*
 * Pairs a joystick name with an EasyJoystick reference, holding no behaviour.
 */
using UnityEngine;

public class MovingJoystick  {

	public string	joystickName;
	public EasyJoystick joystick;
}
