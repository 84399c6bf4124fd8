    public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads an RBuySynapseSlot message from a protobuf-net ProtoReader, either filling the
        /// instance passed in or creating one the first time any field arrives. The loop consumes
        /// field headers until the reader reports the end of the message. Field 1 is a PACKETRESULT
        /// enum checked against a fixed set of accepted values. Fields 2 and 3 are nested Wallet
        /// and SynapseInventory messages, each decoded by the matching Read overload inside a
        /// StartSubItem/EndSubItem pair. Any other field number is kept as extension data, and the
        /// method never returns null.
        /// </summary>
        private static dystopia.protocol.synapseinventory.RBuySynapseSlot Read(dystopia.protocol.synapseinventory.RBuySynapseSlot message, ProtoBuf.ProtoReader reader)
        {
            // This local is assigned only when the wire value is in the accepted list; an unlisted
            // value throws before the local is used.
            dystopia.protocol.packetresult.PACKETRESULT packetResult = default(dystopia.protocol.packetresult.PACKETRESULT);

            int num = 0;
            // ReadFieldHeader returns 0 at the end of the current message, or at the end of the
            // sub-item boundary set by a caller's StartSubItem, which ends the loop.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // Every branch creates the message lazily in the same way. NoteObject
                            // registers the new instance with the reader before any nested data is
                            // read.
                            if (message == null)
                            {
                                global::dystopia.protocol.synapseinventory.RBuySynapseSlot created = new dystopia.protocol.synapseinventory.RBuySynapseSlot();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // The result travels as a plain int32 varint and is cast to the enum
                            // only after the switch below accepts it.
                            int num2 = reader.ReadInt32();
                            // Only the listed values are accepted. For example, -2 is stored
                            // as-is, while -4 is not listed and falls through to the default
                            // branch.
                            switch (num2)
                            {
                                case 0:
                                case -1: case -2: case -3:
                                case -10: case -11: case -12: case -13: case -14: case -15: case -16: case -17: case -18: case -19:
                                case -20: case -21: case -22: case -23: case -24: case -25: case -26: case -27: case -28: case -29:
                                case -30: case -31: case -32: case -33: case -34: case -35: case -36: case -37: case -38:
                                case -100: case -101:
                                case -200: case -201:
                                case -300: case -301: case -302: case -303: case -304: case -305:
                                case -400: case -401: case -402:
                                case 500:
                                case -501: case -502: case -503: case -504: case -505: case -506: case -507:
                                case -600:
                                case -700:
                                case -800: case -801: case -802: case -803: case -804:
                                case -900: case -901: case -902: case -903:
                                case -1000: case -1010: case -1011:
                                case -1110: case -1111: case -1112: case -1113:
                                case -1120:
                                case -1130:
                                case -1140: case -1141:
                                case -1150:
                                case -1160: case -1161: case -1162:
                                case -1170: case -1171: case -1172: case -1173: case -1174: case -1175: case -1176:
                                case -1180: case -1181:
                                case -1190: case -1191:
                                case -1200: case -1201:
                                case -1300: case -1301: case -1302: case -1303:
                                case -1400: case -1401: case -1402:
                                case -1500:
                                case -1600:
                                case -1700: case -1701: case -1702:
                                case -1800:
                                case -1900: case -1901: case -1902:
                                case -2000: case -2001:
                                case -2100:
                                case -2200:
                                case -2300:
                                case -2400:
                                case -2500: case -2501: case -2502: case -2503: case -2504: case -2505: case -2506:
                                case -2600:
                                case -2700: case -2701:
                                case -2072: case -2073: case -2074:
                                case -2800:
                                case -2900: case -2901: case -2902: case -2903: case -2904: case -2905: case -2906: case -2907:
                                case -2908: case -2909: case -2910: case -2911: case -2912: case -2913: case -2914: case -2915:
                                case -3000: case -3001: case -3002: case -3003: case -3004: case -3005: case -3006: case -3007:
                                case -3008: case -3009:
                                case -3100: case -3101: case -3102:
                                case -3200:
                                    packetResult = (dystopia.protocol.packetresult.PACKETRESULT)num2;
                                    break;
                                default:
                                    // The default branch throws for the unlisted value, so the
                                    // assignment to message.result after the switch runs only for
                                    // accepted values.
                                    reader.ThrowEnumException(typeof(dystopia.protocol.packetresult.PACKETRESULT), num2);
                                    break;
                            }
                            // If field 1 appears more than once in the stream, each occurrence
                            // overwrites the previous one, so the last value wins.
                            message.result = packetResult;
                            break;
                        }
                    case 2:
                        {
                            if (message == null)
                            {
                                global::dystopia.protocol.synapseinventory.RBuySynapseSlot created = new dystopia.protocol.synapseinventory.RBuySynapseSlot();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // The current wallet is handed to the nested Read, so a repeated field
                            // 2 is read into the existing object rather than into a new one.
                            global::dystopia.protocol.constant.Wallet existingWallet = message.wallet;
                            // StartSubItem reads the length prefix and limits the reader to the
                            // wallet's bytes. The returned token must go back to EndSubItem, which
                            // restores the outer limit, or the following fields would be read from
                            // the wrong position.
                            ProtoBuf.SubItemToken walletToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::dystopia.protocol.constant.Wallet wallet = Read(existingWallet, reader);
                            ProtoBuf.ProtoReader.EndSubItem(walletToken, reader);
                            // The wallet is stored only when the nested Read returns a non-null
                            // object, so a null result leaves the existing value in place.
                            if (wallet != null)
                            {
                                message.wallet = wallet;
                            }
                            break;
                        }
                    case 3:
                        {
                            if (message == null)
                            {
                                global::dystopia.protocol.synapseinventory.RBuySynapseSlot created = new dystopia.protocol.synapseinventory.RBuySynapseSlot();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // Field 3 follows the same merge-into-existing pattern as field 2,
                            // this time for the synapse inventory.
                            global::dystopia.protocol.synapseinventory.SynapseInventory existingInventory = message.synapse_inventory;
                            ProtoBuf.SubItemToken inventoryToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::dystopia.protocol.synapseinventory.SynapseInventory inventory = Read(existingInventory, reader);
                            // EndSubItem is paired with the token from StartSubItem so the outer
                            // loop resumes right after the inventory's bytes.
                            ProtoBuf.ProtoReader.EndSubItem(inventoryToken, reader);
                            // Only a non-null result replaces the stored inventory.
                            if (inventory != null)
                            {
                                message.synapse_inventory = inventory;
                            }
                            break;
                        }
                    default:
                        {
                            if (message == null)
                            {
                                global::dystopia.protocol.synapseinventory.RBuySynapseSlot created = new dystopia.protocol.synapseinventory.RBuySynapseSlot();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // An unrecognized field number is not an error. Its raw data is kept
                            // with the message instead of being dropped.
                            reader.AppendExtensionData(message);
                            break;
                        }
                }
            }
            // For empty input the loop body never runs and no instance has been created yet. This
            // final check guarantees the caller still gets a fresh, registered message.
            if (message == null)
            {
                global::dystopia.protocol.synapseinventory.RBuySynapseSlot created = new dystopia.protocol.synapseinventory.RBuySynapseSlot();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
    }
