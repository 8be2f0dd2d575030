/*
 * Role is the base for battle units such as Soldier. It implements IMovable and holds the state
 * its subclasses share: the owning Army, a target GameObject, a SkinnedMesh, and boolean flags for
 * animation, movement, dying and exploding. Public methods cover the lifecycle (Instantiate,
 * Release), per-frame Tick, pausing, movement, attacks, death and exploding. Protected tick
 * helpers and shader methods serve the class and its subclasses.
 */
using UnityEngine;

public class Role : IMovable
{
	/// <summary>
	/// This enum is protected, so subclasses such as Soldier can use it but outside code cannot.
	/// </summary>
	protected enum AnimationType
	{
		idle,
		run,
		normalAttack,
		moveAttack,
		skillAttack,
		die
	}
	
	/// <summary>
	/// The values are fixed explicitly, so casting the int 3 gives Qingqi. Inside Role and its
	/// subclasses, the bare name Type refers to this enum, not System.Type.
	/// </summary>
	public enum Type
	{
		None = 0,
		Daodun = 1,
		Gong = 2,
		Qingqi = 3,
		Qiang = 4,
		Wenjiang = 5,
		Wujiang = 6,
	}
	
	protected const float MIN_MOVE_DISTANCE = 0.1f;
	protected const float EXPLODE_ACC = -9;
	
	/// <summary>
	/// Until it is assigned, this holds Role.Type.None, the enum's zero value.
	/// </summary>
	protected Role.Type mType;
	protected Army mArmy;
	protected GameObject mTarget = null;
	protected GameObject gameObject = null;
	protected SkinnedMesh mSkinnedMesh = null;
	protected bool mPlaying = false;
	protected float mAnimationSpeed;
	protected AnimationType mAnimationType;
    protected bool mMoving = false;
	protected bool mDying = false;
	protected bool mDead = false;
	protected bool mNormalAttacking = false;
	protected bool mIdle = false;
	protected bool mRun = false;
	protected bool mNormalAttack = false;
	protected bool mMoveAttack = false;
	protected bool mSkillAttack = false;
	protected bool mDie = false;
	protected EmptyComponent mEmptyComponent = null;
	protected bool mPause = false;
	protected float mBaseScale;
	protected float mMoveSpeedOffset = 1;
	protected float mLastMoveUpdateTargetTime = 0;
	protected Quaternion mFaceRotation;
	protected Quaternion mLastRotation;
	protected bool mHoming = false;
	protected bool mExploding = false;
	protected float mExplodeSpeed = -1;
	
	/// <summary>
	/// Both properties have a setter and no getter, so callers can assign position and rotation but
	/// cannot read them back through Role.
	/// </summary>
	public Vector3 position
	{
		set
		{
			
		}
	}
	
	public Quaternion rotation
	{
		set
		{
			
		}
	}
	
	public void Instantiate(Army army, GameObject target, string resource)
	{
		
	}
	
	public void Release()
	{
		
	}
	
	public void Pause(bool pause)
	{
		
	}
	
	public void Tick(float deltaTime)
	{
		
	}
	
	// 停止所有动作
	public void Stop()
	{
		
	}

    protected void tickAnimation()
    {
        
    }
    
	protected void tickMove(float deltaTime)
	{
		
	}
	
	protected void tickHoming(float deltaTime)
	{
	}
	
	// 一直移动
	public void KeepMoving(Quaternion rot)
	{
		
	}
	
	protected void homing()
	{
		
	}
	
	public void Explode(Vector3 explodeTargetPos)
	{
		
	}
	
	protected void tickExplode(float deltaTime)
	{
		
	}
	
	protected void updateTarget()
	{
	}
	
	protected void allAnimationFinished()
	{
	}
	
	// 停止移动
	public void StopMove()
	{
	}
	
	protected void changeToTransparentDiffuseShader()
	{
	}
	
	protected void setAlpha(float fAlpha)
	{
	}
	
	public void Die(Vector3 dir)
	{
	}
	
	public void NormalAttack()
	{
	}
	
	public void PerformSkill()
	{
	}
	
	public void StopAttack()
	{
	}
	
	public void SetScale(float scale)
	{
	}
	
	public void Highlight(bool highlight)
	{
	}
}
