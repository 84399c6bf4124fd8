using Nettention.Proud;

namespace ChatC2C
{
	// Declarations
	public class  Common 
	{
		// RMI declarations of each direction.
		public const Nettention.Proud.RmiID NOTIFY_CharacterInfo = (Nettention.Proud.RmiID)(6001);
		/// <summary>
		/// Peer-to-peer IDs 6001 to 6003. They are kept apart from the 30001 to 30005 battle IDs
		/// handled by the stub above.
		/// </summary>
		public const Nettention.Proud.RmiID NOTIFY_PlayerMove = (Nettention.Proud.RmiID)(6002);
		public const Nettention.Proud.RmiID NOTIFY_PlayerAttack = (Nettention.Proud.RmiID)(6003);
		
		// RMI ID list of each direction.
		public static RmiID[] RmiIDList = new RmiID[]{
NOTIFY_CharacterInfo,
NOTIFY_PlayerMove,
NOTIFY_PlayerAttack,
};
		
	} // Common 
	
} // namespace ChatC2C
