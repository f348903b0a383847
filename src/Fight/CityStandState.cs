/*
 * A role state that makes its owner stand once on entry and does nothing per frame or on exit;
 * ClassName returns the key passed to ChangeState to select it.
 */
using UnityEngine;

using Fight;

namespace Fight
{
	public class CityStandState : RoleState
	{
        public CityStandState( Role own )
        {
            m_own = own;
        }

        public static string ClassName()
        {
            return "CityStandState";
        }

        public override string GetClassName()
        {
            return ClassName();
        }

        public override void Enter()
        {
            m_own.Stand();
        }

        public override void Execute( float dt )
        {

        }

        public override void Exit()
        {

        }
	}
}
