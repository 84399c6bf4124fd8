/*
 * Message holding a packet result, a list of characters and a slot count, written by
 * ProtoBufDLL.Write; the extension object keeps unknown fields for re-emission.
 */
using System.Collections.Generic;

namespace dystopia.protocol.character {

	public class RCharacterList : ProtoBuf.IExtensible {
		public dystopia.protocol.packetresult.PACKETRESULT result;
		public List<Character> character = new List<Character>();
		public int have_slot;

		private ProtoBuf.IExtension extensionObject;

		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
