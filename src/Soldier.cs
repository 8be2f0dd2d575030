/*
 * Soldier derives from Role, inheriting its state and adding three methods.
 */
using UnityEngine;

public class Soldier : Role
{
	protected void addArrow()
	{
	}

    public void Relive()
    {
  
    }

	protected void changeToUnlitDiffuseShader()
	{
	}
}
