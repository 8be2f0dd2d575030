/*
 * RoleCreater is declared with no members, state or behaviour.
 */
using UnityEngine;

public class RoleCreater
{
}
