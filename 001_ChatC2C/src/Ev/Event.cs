using UnityEngine;

namespace Ev
{
	/// <summary>
	/// Base type for events; empty so that subclasses define their own payloads.
	/// </summary>
	public class Event 
	{

	}

    /// <summary>
    /// 캐릭터의 이벤트 정의 클래스
    /// </summary>
    public class CharacterEvent : Event
    {
        /// <summary> 타겟 캐릭터 </summary>
        public CharacterObject target;
    }
}
