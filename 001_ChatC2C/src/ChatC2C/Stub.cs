/*
 * Decodes incoming messages for one RMI group and passes them to handler delegates that the
 * application assigns. ProcessReceivedMessage reads an RmiID. For IDs 6001, 6002 and 6003 it reads
 * that call's arguments in a fixed order, fills an RmiContext from the received message and
 * invokes the matching NOTIFY_ delegate. Around each invocation it can log the arguments and
 * report before and after profiling summaries through BeforeRmiInvocation and AfterRmiInvocation.
 * Any other ID puts the read position back and returns false.
 */
#pragma warning disable 1591

namespace ChatC2C
{
	/// <summary>
	/// 스텁(Stub). 수신받을 RMI를 여기에 정의한다. Proud Framework에 의해 내부적으로 사용됨.
	/// </summary>
	public class Stub : Nettention.Proud.RmiStub
	{
		#region delegate definition
		/// <summary>
		/// Handler signatures take the sending host and the call's RmiContext first, then the
		/// decoded arguments in the order they are read from the message; the bool result is what
		/// the dispatcher checks for the not-implemented warning.
		/// </summary>
		public delegate bool NOTIFY_CharacterInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Nettention.Proud.HostID userHostID, UserCharacter userCharacterInfo) ;
		public delegate bool NOTIFY_PlayerMoveDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ulong actionTime, UnityEngine.Vector3 pos, UnityEngine.Vector3 direction) ;
		public delegate bool NOTIFY_PlayerAttackDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ulong actionTime, UnityEngine.Vector3 pos, UnityEngine.Vector3 direction, Nettention.Proud.HostID targetHostID, string skillName) ;
		#endregion

		/// <summary>
		/// These names are passed to the read check, the call log, the not-implemented warning and
		/// the profiling summaries of each call.
		/// </summary>
		const string RmiName_NOTIFY_CharacterInfo = "NOTIFY_CharacterInfo";
		const string RmiName_NOTIFY_PlayerMove = "NOTIFY_PlayerMove";
		const string RmiName_NOTIFY_PlayerAttack = "NOTIFY_PlayerAttack";
		const string RmiName_First = "NOTIFY_CharacterInfo";

		#region delegate and event variables
		/// <summary>
		/// The defaults return false, so a message that arrives before the application replaces a
		/// delegate is still dispatched but raises the not-implemented warning.
		/// </summary>
		public NOTIFY_CharacterInfoDelegate NOTIFY_CharacterInfo = new NOTIFY_CharacterInfoDelegate((remote, rmiContext, userHostID, userCharacterInfo) => false );
		public NOTIFY_PlayerMoveDelegate NOTIFY_PlayerMove = new NOTIFY_PlayerMoveDelegate((remote, rmiContext, actionTime, pos, direction) => false );
		public NOTIFY_PlayerAttackDelegate NOTIFY_PlayerAttack = new NOTIFY_PlayerAttackDelegate((remote, rmiContext, actionTime, pos, direction, targetHostID, skillName) => false );
		#endregion

		/// <summary>
		/// Profiling hooks are called only while enableStubProfiling is set, and the defaults do
		/// nothing.
		/// </summary>
		public Nettention.Proud.RmiStub.AfterRmiInvocationDelegate AfterRmiInvocation = new Nettention.Proud.RmiStub.AfterRmiInvocationDelegate((summary) =>{ });
		public Nettention.Proud.RmiStub.BeforeRmiInvocationDelegate BeforeRmiInvocation = new Nettention.Proud.RmiStub.BeforeRmiInvocationDelegate((summary) =>{ });

		/// <summary>
		/// 수신된 메시지를 처리한다. 해당되는 RMI를 처리했으면 true를 반환한다. Proud Framework에 의해 내부적으로 사용됨.
		/// </summary>
		/// <remarks>
		/// 일반 프로그래머가 이 멤버함수를 직접 수정해서는 안된다.
		/// </remarks>
		public override bool ProcessReceivedMessage(Nettention.Proud.ReceivedMessage pa, object hostTag ) 
		{
			Nettention.Proud.HostID remoteID = pa.RemoteHostID ;
			// A message with no sender host only produces a warning; decoding and dispatch still
			// go on.
			if(remoteID==Nettention.Proud.HostID.HostID_None)
			{
				this.ShowUnknownHostIDWarning(remoteID);
			}
			Nettention.Proud.Message __msg=pa.ReadOnlyMessage ;
			// The position is saved before the ID is read, so it can be restored when the ID
			// matches no case.
			int __readOffsetOld = __msg.ReadOffset;
			Nettention.Proud.RmiID __rmiID=0;
			// If the ID itself cannot be read, the switch is skipped and the method falls through
			// to return false.
			if(__msg.Read(out __rmiID)==true)
			{
				switch(__rmiID)
				{
				case (Nettention.Proud.RmiID)6001:
					{
						// Each case builds a fresh context carrying the sender, the relay flag,
						// the host tag, and the encryption and compression modes the message
						// arrived with.
						Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
						rmiContext.sentFrom = pa.RemoteHostID;
						rmiContext.relayed = pa.IsRelayed;
						rmiContext.hostTag = hostTag;
						rmiContext.encryptMode = pa.EncryptMode; 
						rmiContext.compressMode = pa.CompressMode; 
	// 읽기
	Nettention.Proud.HostID userHostID;
	// Arguments must be read in exactly the order they were written: here a HostID, then a
	// UserCharacter through Infiltrate.Marshaler.
	Nettention.Proud.Marshaler.Read(__msg,out userHostID);

	UserCharacter userCharacterInfo;
	Infiltrate.Marshaler.Read(__msg,out userCharacterInfo);

	// This check runs once all arguments are read, before any logging or handler call.
	core.PostCheckReadMessage(__msg,RmiName_NOTIFY_CharacterInfo);
						if(enableNotifyCallFromStub)
						{
							// RMI 호출 표시
							string __log = string.Empty;
	// Values are joined in read order, each followed by a comma, then passed with the ID and name
	// to NotifyCallFromStub.
	__log += userHostID.ToString()+",";
	__log += userCharacterInfo.ToString()+",";
							NotifyCallFromStub((Nettention.Proud.RmiID)6001, RmiName_NOTIFY_CharacterInfo, __log);
						}
						if(enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
							summary.rmiID = (Nettention.Proud.RmiID)6001;
							summary.rmiName = RmiName_NOTIFY_CharacterInfo;
							summary.hostID = remoteID;
							summary.hostTag = hostTag;
							BeforeRmiInvocation(summary);
						}
						// The start stamp is taken after BeforeRmiInvocation, so the elapsed time
						// covers the handler and the not-implemented check but not the before
						// hook.
						long elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool ret = NOTIFY_CharacterInfo( remoteID, rmiContext, userHostID,userCharacterInfo );
						// A false result, including the one from the default delegate, only raises
						// a warning; the case still returns true.
						if (ret==false)
						{
							core.ShowNotImplementedRmiWarning(RmiName_NOTIFY_CharacterInfo);
						}
						if(enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
							summary.rmiID = (Nettention.Proud.RmiID)6001;
							summary.rmiName = RmiName_NOTIFY_CharacterInfo;
							summary.hostID = remoteID;
							summary.hostTag = hostTag;
							// Elapsed time is milliseconds between the start stamp and now; stamps
							// of 1000 and 1012 give 12.
							summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-elapsedTimeMs;
							AfterRmiInvocation(summary);
						}
					}
					return true;
				case (Nettention.Proud.RmiID)6002:
					{
						Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
						rmiContext.sentFrom = pa.RemoteHostID;
						rmiContext.relayed = pa.IsRelayed;
						rmiContext.hostTag = hostTag;
						rmiContext.encryptMode = pa.EncryptMode; 
						rmiContext.compressMode = pa.CompressMode; 
	// 읽기
	ulong actionTime;
	// Each read must consume exactly the bytes its field occupies, or every later field comes from
	// the wrong offset; the time uses Nettention.Proud.Marshaler and the two vectors use
	// Infiltrate.Marshaler.
	Nettention.Proud.Marshaler.Read(__msg,out actionTime);

	UnityEngine.Vector3 pos;
	Infiltrate.Marshaler.Read(__msg,out pos);

	UnityEngine.Vector3 direction;
	Infiltrate.Marshaler.Read(__msg,out direction);

	core.PostCheckReadMessage(__msg,RmiName_NOTIFY_PlayerMove);
						if(enableNotifyCallFromStub)
						{
							// RMI 호출 표시
							string __log = string.Empty;
	__log += actionTime.ToString()+",";
	__log += pos.ToString()+",";
	__log += direction.ToString()+",";
							NotifyCallFromStub((Nettention.Proud.RmiID)6002, RmiName_NOTIFY_PlayerMove, __log);
						}
						if(enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
							summary.rmiID = (Nettention.Proud.RmiID)6002;
							summary.rmiName = RmiName_NOTIFY_PlayerMove;
							summary.hostID = remoteID;
							summary.hostTag = hostTag;
							BeforeRmiInvocation(summary);
						}
						long elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool ret = NOTIFY_PlayerMove( remoteID, rmiContext, actionTime,pos,direction );
						if (ret==false)
						{
							core.ShowNotImplementedRmiWarning(RmiName_NOTIFY_PlayerMove);
						}
						if(enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
							summary.rmiID = (Nettention.Proud.RmiID)6002;
							summary.rmiName = RmiName_NOTIFY_PlayerMove;
							summary.hostID = remoteID;
							summary.hostTag = hostTag;
							summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-elapsedTimeMs;
							AfterRmiInvocation(summary);
						}
					}
					return true;
				// An attack carries the same time and vectors as a move, followed by a target host
				// and a skill name.
				case (Nettention.Proud.RmiID)6003:
					{
						Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
						rmiContext.sentFrom = pa.RemoteHostID;
						rmiContext.relayed = pa.IsRelayed;
						rmiContext.hostTag = hostTag;
						rmiContext.encryptMode = pa.EncryptMode; 
						rmiContext.compressMode = pa.CompressMode; 
	// 읽기
	ulong actionTime;
	Nettention.Proud.Marshaler.Read(__msg,out actionTime);

	UnityEngine.Vector3 pos;
	Infiltrate.Marshaler.Read(__msg,out pos);

	UnityEngine.Vector3 direction;
	Infiltrate.Marshaler.Read(__msg,out direction);
	Nettention.Proud.HostID targetHostID;
	Nettention.Proud.Marshaler.Read(__msg,out targetHostID);
	string skillName;
	Nettention.Proud.Marshaler.Read(__msg,out skillName);

	core.PostCheckReadMessage(__msg,RmiName_NOTIFY_PlayerAttack);
						if(enableNotifyCallFromStub)
						{
							// RMI 호출 표시
							string __log = string.Empty;
	__log += actionTime.ToString()+",";
	__log += pos.ToString()+",";
	__log += direction.ToString()+",";
	__log += targetHostID.ToString()+",";
	// For a skill name of Fireball, the log ends with "Fireball,".
	__log += skillName.ToString()+",";
							NotifyCallFromStub((Nettention.Proud.RmiID)6003, RmiName_NOTIFY_PlayerAttack, __log);
						}
						if(enableStubProfiling)
						{
							Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
							summary.rmiID = (Nettention.Proud.RmiID)6003;
							summary.rmiName = RmiName_NOTIFY_PlayerAttack;
							summary.hostID = remoteID;
							summary.hostTag = hostTag;
							BeforeRmiInvocation(summary);
						}
						long elapsedTimeMs=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
						bool ret = NOTIFY_PlayerAttack( remoteID, rmiContext, actionTime,pos,direction,targetHostID,skillName );
						if (ret==false)
						{
							core.ShowNotImplementedRmiWarning(RmiName_NOTIFY_PlayerAttack);
						}
						if(enableStubProfiling)
						{
							Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
							summary.rmiID = (Nettention.Proud.RmiID)6003;
							summary.rmiName = RmiName_NOTIFY_PlayerAttack;
							summary.hostID = remoteID;
							summary.hostTag = hostTag;
							summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-elapsedTimeMs;
							AfterRmiInvocation(summary);
						}
					}
					// Every recognized ID returns true, whatever the handler returned.
					return true;
				}
			}
			
			// 해당되는 RMI 이름이 없음.
			__msg.ReadOffset = __readOffsetOld;
			// This point is reached for an unreadable or unknown ID; with the read position
			// restored, the message is left as it came, and false tells the caller this stub did
			// not take it.
			return false;
		}

		#region RMI 인터페이스
		public override Nettention.Proud.RmiID[] GetRmiIDList
		{
			// The declared ID set comes from ChatC2C.Common, not from the switch cases above, so
			// adding a case does not change it.
			get { return ChatC2C.Common.RmiIDList; }
		}
		#endregion
	}
}

#pragma warning restore 1591
