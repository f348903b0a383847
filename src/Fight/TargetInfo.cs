/*
 * Holds a snapshot of a target role, with its position, hit point and ResetCount at selection
 * time, so IsEnabled turns false once that role is reinitialised.
 */
using UnityEngine;

namespace Fight
{
	public class TargetInfo
	{
		private Role						mTarget;
		public Vector3						mPos		=	new Vector3(0,0,0);
		public Vector3						mHitPos		=	new Vector3(0,0,0);
		public int							mResetCount	=	-1;

		public Role Self
		{
			get{return mTarget;}
		}
		public Vector3 Position
		{
			get{return mPos;}
		}
		public Vector3 HitPosition
		{
			get{return mHitPos;}
		}
		public int ResetCount
		{
			get{return mResetCount;}
		}
		public bool IsEnabled
		{
			get{
				// False when unset (no target, count -1) or when the role's ResetCount has moved
				// on since SetTarget or Copy.
				return mTarget != null && mTarget.ResetCount == mResetCount;
			}
		}
		
		public void SetTarget(TrackLine line,Role target)
		{
			mTarget = target;

			RoleDirection dir = mTarget.Info.RoleDirection;
			Vector3 targetPos = target.ThisTransform.localPosition;
			mPos.Set(targetPos.x, targetPos.y, targetPos.x);
			// The hit position is the target's position plus its hit offset.
			targetPos += mTarget.GetHitPosition(line);
			mHitPos.Set(targetPos.x, targetPos.y, targetPos.x);
			mResetCount = target.ResetCount;
		}

		public void Reset()
		{
			mTarget = null;
			mPos.Set(0f, 0f, 0f);
			mHitPos.Set(0f, 0f, 0f);
			mResetCount = -1;
		}

		public void Copy(TargetInfo target)
		{
			mTarget = target.Self;
			mPos.Set(target.Position.x, target.Position.y, target.Position.z);
			mHitPos.Set(target.HitPosition.x, target.HitPosition.y, target.HitPosition.z);
			mResetCount = target.ResetCount;
		}
		
	}
}
