/*
 * Pools copies of a particle effect. MakeClone on the original instantiates ShowMaxNum copies
 * flagged isClone. The original's StartEffect or StartEffectWithPos then hands each request to the
 * first copy whose EffectIsEnable is false; if every copy is busy, the request is dropped. A copy
 * plays all its EffectObjectReset children and can attach itself under a given transform. After
 * EffectEndTime seconds it ends its children, returns to its saved parent and local pose, and
 * deactivates. ForceEndEffect ends a copy at once, or the original together with each copy that is
 * still playing.
 */
using UnityEngine;

public class EffectReset : MonoBehaviour {

        //total Effect Count .when Effect plaing, initialize postion with myPostion 
        public int ShowMaxNum; //How many numbers of effect using Noraml.

        /// <summary>
        /// Seconds a copy plays before Update ends it. EffectCurrentTime counts this from zero on
        /// each start.
        /// </summary>
        public float EffectEndTime = 1.0f;

        /// <summary>
        /// MakeClone fills this on the original with ShowMaxNum copies. It is checked for null
        /// before use.
        /// </summary>
        EffectReset[] EffectCopyList;
        /// <summary>
        /// Gathered in Start, after the missing components have been added to the direct children.
        /// </summary>
        EffectObjectReset[] EffectGOList;

        bool reset;
        float EffectCurrentTime;
        bool EffectIsEnable;

        /// <summary>
        /// myParent and the three pose fields below are the home that ResetEffect restores. Copies
        /// receive them from SetParent and SetFirstPostion inside MakeClone; the original reads
        /// them from its own transform in Start.
        /// </summary>
        Transform myParent;
        Vector3 myPostion;
        Quaternion myRotaition;
        Vector3 myScale;

        bool isClone;
        Transform masterPostion;
        bool HaveMasterPostion;

        /// <summary>
        /// Offset that Update applies each frame while HaveMasterPostion is set. A zero vector
        /// means no offset, so an exact zero offset cannot be requested.
        /// </summary>
        Vector3 m_RePosition = Vector3.zero;
        Vector3 m_ReRotation = Vector3.zero;

        public bool DeleteOnActionEnd;

        string currentActionName;
        ActionController currentActionController;

        void Start()
        {
            // EffectObjectReset 이 붙어있지 않은 자식 GameObject 에는
            // EffectObjectReset 을 추가해 준다.
            Transform childTransform = null;
            Transform parentTransform = transform;
            // The component is added only to direct children. Deeper descendants are collected
            // below only if they already carry one.
            for(int i=0; i<parentTransform.childCount; ++i)
            {
                childTransform = parentTransform.GetChild(i);
                if(childTransform.GetComponent<EffectObjectReset>() == null)
                {
                    childTransform.gameObject.AddComponent<EffectObjectReset>();
                }
            }

            EffectGOList = GetComponentsInChildren<EffectObjectReset>();
            for (int i = 0; i < EffectGOList.Length; i++ )
            {
                EffectGOList[i].EndEffect();
            }

            // Copies initialise their children here. StartEffect still calls Init on any child
            // that needs it before playing.
            if (isClone)
            {
                for (int i = 0; i < EffectGOList.Length; i++ )
                {
                    if (EffectGOList[i].GetIsInit() == false)
                        EffectGOList[i].Init();
                }
            }

            reset = false;
            EffectIsEnable = false;
            //if this is a origin, on the off.
            if (isClone == false)
            {
                myParent = GetComponentInParent<Transform>().transform;
                myPostion  = new Vector3();
                myPostion = this.transform.localPosition;
                myRotaition = new Quaternion();
                myRotaition = this.transform.localRotation;
                myScale = new Vector3();
                myScale = this.transform.localScale;
                // The original stays inactive and only owns the pool. Copies also start inactive
                // until StartEffect activates them.
                this.gameObject.SetActive(false);
            }
            else //if this is a copy, off on the off.
            {
                this.gameObject.SetActive(false);
            }
        }

        void Update()
        {
            if (reset == true)
            {
                reset = false;
            }

            if (EffectIsEnable == true)
            {
                // Example: with EffectEndTime 1.0 and frames of 0.25 s, the timer reaches 1.0 on
                // the fourth frame after StartEffect set it to zero, and the copy ends on that
                // frame.
                EffectCurrentTime = EffectCurrentTime + Time.deltaTime;
                if (EffectCurrentTime >= EffectEndTime)
                {
                    EffectIsEnable = false;
                    for( int i=0; i<EffectGOList.Length; ++i)
                    {
                        EffectGOList[i].EndEffect();
                    }
                    // ResetEffect returns the copy to its home parent before it deactivates, so
                    // the next start begins from the pose that MakeClone saved.
                    ResetEffect();
                    if (isClone == true)
                        this.gameObject.SetActive(false);
                }
            }
            
            // While attached, every child is held at the local origin each frame. A non-zero
            // m_RePosition moves the root to that offset relative to its parent.
            if (HaveMasterPostion == true)
            {
                Transform[] childTransform = GetComponentsInChildren<Transform>();
                for (int i = 0; i < childTransform.Length; i++)
                {
                    childTransform[i].localPosition = new Vector3(0, 0, 0);
                }

                if(m_RePosition != Vector3.zero)
                {
                    this.transform.localPosition = new Vector3(m_RePosition.x, m_RePosition.y, m_RePosition.z);
                }

                if (m_ReRotation != Vector3.zero)
                {
                    this.transform.Rotate(new Vector3(m_ReRotation.x, m_ReRotation.y, m_ReRotation.z));
                }
               
                
            }

            // When the controller reports a different skill, this only ends the children. It
            // neither resets nor deactivates the copy, and EffectIsEnable stays true, so the copy
            // stays busy and EndEffect repeats each frame until EffectEndTime runs out.
            if (isClone == true)
            {
                if (DeleteOnActionEnd == true)
                {
                    if( currentActionController != null && currentActionName != null)
                    {
                        if (currentActionName != currentActionController.Get_CurrentSkillName())
                        {
                            for (int i = 0; i < EffectGOList.Length; i++)
                            {
                                EffectGOList[i].EndEffect();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ends the effect at once instead of waiting for EffectEndTime. Called on the original, it
        /// also forwards to every copy whose EffectIsEnable is set; each such copy resets,
        /// deactivates and ends its children.
        /// </summary>
        public void ForceEndEffect()
        {
            EffectIsEnable = false;
            ResetEffect();

            if (isClone == true)
                this.gameObject.SetActive(false);

            if (EffectGOList != null)
            {
                for (int i = 0; i < EffectGOList.Length; i++)
                {
                    EffectGOList[i].EndEffect();
                }
            }

            if (EffectCopyList != null)
            {
                for (int i = 0; i < EffectCopyList.Length; i++)
                {
                    if (EffectCopyList[i].EffectIsEnable == true)
                        EffectCopyList[i].ForceEndEffect();
                }
            }
        }

        /// <summary>
        /// Restores the home parent and the local position, rotation and scale saved in myParent,
        /// myPostion, myRotaition and myScale.
        /// </summary>
        public void ResetEffect()
        {
            //initialize setting;
            this.transform.parent = myParent;
            this.transform.localPosition = new Vector3(myPostion.x, myPostion.y, myPostion.z);
            this.transform.localRotation = new Quaternion(myRotaition.x, myRotaition.y, myRotaition.z, myRotaition.w);
            this.transform.localScale = new Vector3(myScale.x, myScale.y, myScale.z);
        }

        /// <summary>
        /// On the original, this activates the first idle copy, forwards the request to it and
        /// marks it busy. If WorldLocation is given, the copy is detached to the scene root
        /// afterwards, so it keeps the world pose it had when attached. On a copy, it restarts the
        /// timer and, for each child, runs Init if needed, toggles the child off and on, and plays
        /// it.
        /// </summary>
        public void StartEffect(Transform postion = null, Transform WorldLocation = null, Transform dummyTransform = null)
        {
            
            if (isClone == false) // only use a original. find a  to use
            {
                if (EffectCopyList != null)
                {
                    for (int i = 0; i < EffectCopyList.Length; i++)
                    {
                        if (EffectCopyList[i].EffectIsEnable == false)
                        {
                            
                            EffectCopyList[i].gameObject.SetActive(true);
                            EffectCopyList[i].StartEffect(postion, WorldLocation, dummyTransform);
                            if (WorldLocation != null)
                                EffectCopyList[i].transform.parent = null;
                            EffectCopyList[i].EffectIsEnable = true;
                            return;
                        }
                    }
                }
            }
            else // use a copy
            {
                EffectIsEnable = true;
                EffectCurrentTime = 0;

                //stop a child effect. --> play
                if (EffectGOList != null)
                {
                    for (int i = 0; i < EffectGOList.Length; i++)
                    {
                        if (EffectGOList[i].GetIsInit() == false)
			            EffectGOList[i].Init();
                        EffectGOList[i].gameObject.SetActive(false);
                        EffectGOList[i].gameObject.SetActive(true);
                        EffectGOList[i].StartEffect();

                        // Attaching is repeated for every child but gives the same result each
                        // time. When both postion and dummyTransform are given, dummyTransform is
                        // applied last, so it wins.
                        if (postion != null)
                        {
                            Set_MasterPostion(postion);
                        }
                        if (dummyTransform != null)
                        {
                            Set_MasterPostion(dummyTransform);
                        }
                    }
                } 
            }
        }

        /// <summary>
        /// Uses the same pool as StartEffect, with an offset and a projectile mode. After the
        /// chosen copy has attached, the original also rotates that copy by reRotation.
        /// </summary>
        public void StartEffectWithPos(Transform postion = null, Transform WorldLocation = null, Vector3 rePosition = new Vector3(), Vector3 reRotation = new Vector3(), bool forProjectile = false)
        {
            if (isClone == false) // only use a original. find a  to use
            {
                if (EffectCopyList != null)
                {
                    for (int i = 0; i < EffectCopyList.Length; i++)
                    {
                        if (EffectCopyList[i].EffectIsEnable == false)
                        {
                            EffectCopyList[i].gameObject.SetActive(true);
                            EffectCopyList[i].StartEffectWithPos(postion, WorldLocation, rePosition, reRotation, forProjectile);
                            EffectCopyList[i].transform.Rotate(reRotation);
                           if (WorldLocation != null)
                                EffectCopyList[i].transform.parent = null;
                            EffectCopyList[i].EffectIsEnable = true;
                            return;
                        }
                    }
                }
            }
            else // use a copy
            {
                EffectIsEnable = true;
                EffectCurrentTime = 0;

                //stop a child effect. --> play
                if (EffectGOList != null)
                {
                    for (int i = 0; i < EffectGOList.Length; i++)
                    {

                        if (EffectGOList[i].GetIsInit() == false)
                            EffectGOList[i].Init();
                        EffectGOList[i].gameObject.SetActive(false);
                        EffectGOList[i].gameObject.SetActive(true);
                        EffectGOList[i].StartEffect();

                        // With forProjectile false, the copy attaches with its children zeroed.
                        // With true, only the root is attached.
                        if (postion != null)
                        {
                            if( forProjectile == false)
                                Set_MasterPostion(postion);
                            else
                                Set_MasterPostionWithoutChild(postion);
                        }

                        // HaveMasterPostion is set even when postion is null, so rePosition then
                        // applies under the current parent. Example: rePosition (0, 1.5, 0) puts
                        // the root 1.5 units above its parent's origin every frame. A projectile
                        // clears the flag, so Update leaves its transforms alone.
                        HaveMasterPostion = true;
                        m_RePosition = rePosition;

                        if(forProjectile == true)
                            HaveMasterPostion = false;
                    }
                }
            }
        }

        public void SetParent(Transform parent)
        {
            myParent = parent;
        }

        public void SetFirstPostion(Transform postion)
        {
            myPostion = new Vector3();
            myPostion = postion.transform.localPosition;
            myRotaition = new Quaternion();
            myRotaition = postion.transform.localRotation;
            myScale = new Vector3();
            myScale = postion.transform.localScale;

        }

        /// <summary>
        /// Must run on the original before any start request. With ShowMaxNum 0 the list is empty
        /// and every request is dropped. Each copy takes the original's parent and local pose as
        /// its home, is reset there, and is flagged as a copy before its own Start runs, because
        /// Start depends on isClone. It is then activated so that Start runs, and Start deactivates
        /// it again.
        /// </summary>
        public void MakeClone()
        {
            EffectCopyList = new EffectReset[ShowMaxNum];
            for (int i = 0; i < EffectCopyList.Length; i++)
            {
                EffectCopyList[i] = Instantiate(this) as EffectReset;
                EffectCopyList[i].SetParent(transform.parent);
                EffectCopyList[i].SetFirstPostion(transform);
                EffectCopyList[i].ResetEffect();
                EffectCopyList[i].isClone = true;
                EffectCopyList[i].gameObject.SetActive(true);
            }
        }

        public bool GetIsClone()
        {
            return isClone;
        }

        /// <summary>
        /// Attaches under postion with zero local position and unit scale, then zeroes the local
        /// position and rotation of every descendant. A null postion leaves everything unchanged.
        /// </summary>
        public void Set_MasterPostion(Transform postion)
        {
            if (postion == null)
                return;
            masterPostion = postion;
            transform.SetParent(masterPostion);
            HaveMasterPostion = true;

            transform.localPosition = new Vector3(0, 0, 0);
            transform.localScale = new Vector3(1, 1, 1);
            transform.localRotation = new Quaternion(0, 0, 0, 0);

            Transform[] childTransform = GetComponentsInChildren<Transform>();
            for (int i = 0; i < childTransform.Length; i++)
            {
                childTransform[i].localPosition = new Vector3(0, 0, 0);
                childTransform[i].localRotation = new Quaternion(0, 0, 0, 0);
            }
        }

        /// <summary>
        /// Same as Set_MasterPostion, but the descendants keep their local transforms.
        /// </summary>
        public void Set_MasterPostionWithoutChild(Transform postion)
        {
            if (postion == null)
                return;
            masterPostion = postion;
            transform.SetParent(masterPostion);
            HaveMasterPostion = true;

            transform.localPosition = new Vector3(0, 0, 0);
            transform.localScale = new Vector3(1, 1, 1);
            transform.localRotation = new Quaternion(0, 0, 0, 0);
        }

        /// <summary>
        /// On the original, this passes the skill name and controller to every copy, so MakeClone
        /// must have run first. The copies use these values for DeleteOnActionEnd.
        /// </summary>
        public void Set_ActionInformation(string actionName, ActionController actionController)
        {
            currentActionName = actionName;
            currentActionController = actionController;
            if (isClone == false)
            {
                for (int i = 0; i < EffectCopyList.Length; i++)
                {
                    EffectCopyList[i].Set_ActionInformation(actionName, actionController);
                }
            }
        }

}
