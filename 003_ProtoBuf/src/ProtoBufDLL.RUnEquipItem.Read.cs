/*
 * Reads an RUnEquipItem message from a protobuf reader, one field header at a time, until the
 * message ends. Field 1 is a checked PACKETRESULT enum, and fields 2 and 3 are nested messages
 * read by other Read overloads. Unknown fields go to extension data. The instance is created only
 * when first needed and registered with NoteObject.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel {
	static dystopia.protocol.inventory.RUnEquipItem Read(dystopia.protocol.inventory.RUnEquipItem instance, global::ProtoBuf.ProtoReader source)
		{
			dystopia.protocol.packetresult.PACKETRESULT enumvalue = default(dystopia.protocol.packetresult.PACKETRESULT);
			int fieldNumber;
			// ReadFieldHeader returns zero at the end of the message, which ends the loop.
			while((fieldNumber = source.ReadFieldHeader()) > 0) {
				switch (fieldNumber) {
					case 1:
						{
							if (instance == null) {
								instance = new dystopia.protocol.inventory.RUnEquipItem();
								ProtoReader.NoteObject(instance, source);
							}
							int value = source.ReadInt32();
							// A number not defined in PACKETRESULT throws instead of being stored.
							if (!Enum.IsDefined(typeof(dystopia.protocol.packetresult.PACKETRESULT), value)) {
								source.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), value);
							}
							enumvalue = (dystopia.protocol.packetresult.PACKETRESULT)value;
							instance.result = enumvalue;
							continue;
						}
					case  2:
						{
							if (instance == null) {
								instance = new dystopia.protocol.inventory.RUnEquipItem();
								ProtoReader.NoteObject(instance, source);
							}
							SubItemToken token2 = ProtoReader.StartSubItem(source);
							// The current character is passed in, and a null result leaves the
							// field unchanged.
							dystopia.protocol.character.Character newVal2 = Read(instance.character, source);
							// EndSubItem must get the token from the matching StartSubItem to
							// close the nested message's bounds.
							ProtoReader.EndSubItem(token2, source);
							dystopia.protocol.character.Character newVal = (dystopia.protocol.character.Character)newVal2;
							if (newVal != null) instance.character = newVal;
							continue;
						}
					case  3:
						{
							if (instance == null) {
								instance = new dystopia.protocol.inventory.RUnEquipItem();
								ProtoReader.NoteObject(instance, source);
							}
							SubItemToken token4 = ProtoReader.StartSubItem(source);
							dystopia.protocol.inventory.Inventory newVal4 = Read(instance.inventory, source);
							ProtoReader.EndSubItem(token4, source);
							dystopia.protocol.inventory.Inventory newVal3 = (dystopia.protocol.inventory.Inventory)newVal4;
							if (newVal3 != null) instance.inventory = newVal3;
							continue;
						}
				}
				// Only field numbers the switch does not handle reach here.
				if (instance == null) {
					instance = new dystopia.protocol.inventory.RUnEquipItem();
					ProtoReader.NoteObject(instance, source);
				}
				 source.AppendExtensionData(instance); 
			}
			// Even with no fields read, a new empty instance is returned rather than null.
			if (instance == null) {
				instance = new dystopia.protocol.inventory.RUnEquipItem();
				ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}
}
