using UnityEngine;
using System.Collections.Generic;

namespace Fight
{
    /// <summary>
    /// Owns a role's active buffs and drives their timers each frame. mBuffEffectList must hold the
    /// head, body and foot attach points in that order.
    /// </summary>
    public class BuffSystem : MonoBehaviour
    {
        public List<BuffEffect> mBuffEffectList = new List<BuffEffect>();
        private List<BuffBase> mBuffList = new List<BuffBase>();
      
        void Start()
        { }

        public void InitBuffEffect(SkeletonAnimation anim, RoleDirection dir)
        {
            // Clearing the list drops buffs without calling OnExit, so their attribute changes are
            // not reverted.
            Reset();
            this.transform.localScale = Vector3.one;
            if (dir == RoleDirection.Left)
            {
                // Mirrors the effects horizontally for left-facing roles.
                this.transform.localScale = new Vector3(-1f, 1f, 1f);
            }
        
             mBuffEffectList[0].transform.localPosition = Animate2DController.GetHeadEffectPos(anim);
             mBuffEffectList[1].transform.localPosition = Animate2DController.GetBodyEffectPos(anim);
             mBuffEffectList[2].transform.localPosition = Animate2DController.GetFootEffectPos(anim); 
        }

        public void Reset()
        {
            mBuffList.Clear();
            for (int i = 0; i < mBuffEffectList.Count; i++)
            {
                mBuffEffectList[i].Reset();
            }
        }

        void Update()
        {
            float dt = Time.deltaTime;
            for (int i = 0; i < mBuffList.Count; i++)
            {
                BuffBase buff = mBuffList[i];
                if (buff.CheckRunning())
                {
                    buff.Update(dt);
                }
                else
                {
                    buff.OnExit();
                    // Effects are keyed by the buff object's hash code, so each instance removes
                    // only its own animation.
                    RemoveEffect(buff.GetHashCode(), buff.GetMount());
                    mBuffList.RemoveAt(i);
                    // Steps back after RemoveAt so the next element is not skipped.
                    i--;
                }
            }
        }

        /// <summary>
        /// A buff id already present is ignored; re-applying does not refresh its duration or
        /// stack. The buff keeps createrId for RemoveByCreaterId.
        /// </summary>
        public void AddBuff(int createrId, Role role, int buffId)
        {
            //check exist
            for (int i = 0; i < mBuffList.Count; i++)
            {
                if (mBuffList[i].GetBuffId() == buffId)
                {
                    return;
                }
            }
            BuffData buffData = SQLiteDataManager.GetInstance().GetBuffData(buffId);
            if (buffData == null)
            {
                return;
            }
            BuffBase newBuff = null;
            // Type 0 is a timed buff and type 1 is periodic; any other type is ignored.
            if (buffData.Type == 0)
            {
                BuffContinue buff = new BuffContinue();
                buff.Init(buffId, role, buffData.Mount, buffData, buffData.Interval);
                newBuff = buff;
            }
            else if (buffData.Type == 1)
            {
                BuffDotHot buff = new BuffDotHot();
                buff.Init(buffId, role, buffData.Mount, buffData, buffData.Interval);
                newBuff = buff;
            }
           
            if (newBuff != null)
            {
                newBuff.SetCreaterId(createrId);
                CreateEffect(newBuff.GetHashCode(), role.Info.Sort, buffData.EffectId, buffData.Mount);
                newBuff.OnEnter();
                mBuffList.Add(newBuff);
            }
        }

        public void CreateEffect(int HashCode, int roleSort, int buffEffectId, int mount)
        {
            // The valid mounts are 1 to 3, giving indices 0 to 2.
            if (mount <= 0 || mount > 3)
            { 
                return;
            }
            int mounts = mount - 1; 
            mBuffEffectList[mounts].PlayEffect(HashCode, buffEffectId, roleSort);
        }

        /// <summary>
        /// Only the first buff with this id is removed.
        /// </summary>
        public void RemoveByBuffId(int buffId)
        { 
            for (int i = 0; i < mBuffList.Count; i++)
            {
                BuffBase buff = mBuffList[i];
                if (buff.GetBuffId() == buffId)
                {
                    buff.OnExit();
                    RemoveEffect(buff.GetHashCode(), buff.GetMount());
                    mBuffList.RemoveAt(i);
                    break;
                }
            }
        }

        public void RemoveByCreaterId(int createrId)
        {
            for (int i = 0; i < mBuffList.Count; i++)
            {
                BuffBase buff = mBuffList[i];
                if (buff.GetCreaterId() == createrId)
                {
                    buff.OnExit();
                    RemoveEffect(buff.GetHashCode(), buff.GetMount());
                    mBuffList.RemoveAt(i);
                    i--;
                }
            }
        }

        public void RemoveEffect(int hashCode,int mount)
        {
            if (mount <= 0 || mount > 3)
            {
                return;
            }
            int mounts = mount - 1;
            mBuffEffectList[mounts].RemoveEffect(hashCode);
        }
    }
}
