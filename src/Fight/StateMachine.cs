using System.Collections.Generic;
using UnityEngine;

namespace Fight
{
    /// <summary>
    /// Finite state machine of a role. It holds the states the role can be in (by class name), a
    /// current and a default state, and an optional global state that runs every frame beside
    /// the current one.
    /// </summary>
    public class StateMachine : MonoBehaviour
    {
        private Dictionary<string, RoleState> m_HaveStates = new Dictionary<string, RoleState>();
        private RoleState m_CurrentState = null;
        private RoleState m_GlobalState = null;
        private string m_DefaultState = string.Empty;

        public void AddHaveState(RoleState state)
        {
            m_HaveStates[state.GetClassName()] = state;
        }

        public void AddGlobalState(RoleState state)
        {
            m_GlobalState = state;
            m_GlobalState.Enter();
        }

        public void SetDefaultState(string stateName)
        {
            m_DefaultState = stateName;
        }

        /// <summary>
        /// Sets and enters the first state after the states are built; nothing is exited.
        /// </summary>
        public void SetCurrentState(string stateName)
        {
            RoleState state;
            if (m_HaveStates.TryGetValue(stateName, out state))
            {
                m_CurrentState = state;
                m_CurrentState.Enter();
            }
        }

        /// <summary>
        /// Leaves the current state and enters the named one. Changing to the current state enters
        /// it again (a fresh attack, a fresh hurt animation). Unknown names are ignored.
        /// </summary>
        public void ChangeState(string stateName)
        {
            RoleState state;
            if (!m_HaveStates.TryGetValue(stateName, out state))
            {
                return;
            }
            if (m_CurrentState != null)
            {
                m_CurrentState.Exit();
            }
            m_CurrentState = state;
            m_CurrentState.Enter();
        }

        /// <summary>
        /// Returns to the default state. A role that never named one (a food tower) enters its
        /// current state again, which replays that state's look.
        /// </summary>
        public void ChangeDefaultState()
        {
            if (string.IsNullOrEmpty(m_DefaultState))
            {
                if (m_CurrentState != null)
                {
                    ChangeState(m_CurrentState.GetClassName());
                }
                return;
            }
            ChangeState(m_DefaultState);
        }

        public string GetCurrentName()
        {
            if (m_CurrentState != null)
            {
                return m_CurrentState.GetClassName();
            }
            return string.Empty;
        }

        /// <summary>
        /// Drops every state without running Exit; used when a pooled role is reset or stored.
        /// </summary>
        public void ClearAllState()
        {
            m_HaveStates.Clear();
            m_CurrentState = null;
            m_GlobalState = null;
            m_DefaultState = string.Empty;
        }

        void Update()
        {
            float dt = Time.deltaTime;
            if (m_GlobalState != null)
            {
                m_GlobalState.Execute(dt);
            }
            if (m_CurrentState != null)
            {
                m_CurrentState.Execute(dt);
            }
        }
    }
}
