/*
 * Reads RSkillLearn messages, and writes and reads Skill messages, by driving protobuf-net's
 * ProtoReader and ProtoWriter directly inside a TypeModel subclass. Each Read walks the input one
 * field header at a time and fills properties by field number. It creates the target object on the
 * first field, or after the loop if there were none, and registers it with the reader. Field
 * numbers it does not know are kept as extension data. Enum fields are checked against a fixed
 * list of numbers, and any other number goes to the library's enum exception. The RSkillLearn
 * reader passes its nested field 2 to a Character Read overload inside a sub-item window, and the
 * Skill writer leaves out fields that hold their default values.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtoBufDLL : TypeModel 
{
    /// <summary>
    /// Fills obj from the reader, or builds a new RSkillLearn when obj is null, and returns it.
    /// Field 1 is a varint holding a PACKETRESULT number and field 2 is a length-delimited
    /// Character. When the caller passes an existing obj, fields present on the wire overwrite its
    /// properties and all others keep their values. Callers must use the return value, because the
    /// instance may be created inside this method.
    /// </summary>
    private static dystopia.protocol.character.RSkillLearn Read(dystopia.protocol.character.RSkillLearn obj, ProtoBuf.ProtoReader reader)
    {
        // Shared across loop iterations; each accepted field 1 value overwrites it just before it
        // is copied into obj.result.
        dystopia.protocol.packetresult.PACKETRESULT result = default(dystopia.protocol.packetresult.PACKETRESULT);
        int num;
        // ReadFieldHeader returns the field number of the next tag and zero once the input or the
        // current sub-item window is used up, which ends the loop. For example, header byte 0x08
        // is field 1 with wire type varint and 0x12 is field 2 with wire type length-delimited, so
        // num becomes 1 or 2.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Field 1 may appear more than once; each occurrence overwrites obj.result, so the
                // last value on the wire wins.
                case 1:
                {
                    // The instance is created only when a field actually arrives, so a
                    // caller-supplied obj is filled in place. NoteObject registers the new
                    // instance with the reader as soon as it exists, before any property is set.
                    // Every branch and the code after the loop repeat this step, so whichever runs
                    // first creates the single instance.
                    if (obj == null)
                    {
                        dystopia.protocol.character.RSkillLearn typedObject2;
                        ProtoReader.NoteObject(
                        (typedObject2 = new dystopia.protocol.character.RSkillLearn())
                        , reader);
                        obj = typedObject2;
                    }
                    int num2;
                    // ReadInt32 reads the varint as a signed 32-bit number. A negative value such
                    // as -1 arrives as a ten-byte sign-extended varint, nine 0xFF bytes then 0x01,
                    // and comes back as -1, which matches the case below. Each listed number is
                    // cast unchanged to PACKETRESULT, so this switch only checks the value and
                    // does not translate it.
                    switch (num2 = reader.ReadInt32())
                    {
                        case 0:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) 0;
                            break;
                        case -1:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1);
                            break;
                        case -2:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2);
                            break;
                        case -3:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-3);
                            break;
                        case -10:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-10);
                            break;
                        case -11:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-11);
                            break;
                        case -12:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-12);
                            break;
                        case -13:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-13);
                            break;
                        case -14:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-14);
                            break;
                        case -15:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-15);
                            break;
                        case -16:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-16);
                            break;
                        case -17:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-17);
                            break;
                        case -18:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-18);
                            break;
                        case -19:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-19);
                            break;
                        case -20:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-20);
                            break;
                        case -21:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-21);
                            break;
                        case -22:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-22);
                            break;
                        case -23:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-23);
                            break;
                        case -24:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-24);
                            break;
                        case -25:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-25);
                            break;
                        case -26:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-26);
                            break;
                        case -27:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-27);
                            break;
                        case -28:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-28);
                            break;
                        case -29:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-29);
                            break;
                        case -30:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-30);
                            break;
                        case -31:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-31);
                            break;
                        case -32:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-32);
                            break;
                        case -33:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-33);
                            break;
                        case -34:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-34);
                            break;
                        case -35:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-35);
                            break;
                        case -36:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-36);
                            break;
                        case -37:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-37);
                            break;
                        case -38:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-38);
                            break;
                        case -100:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-100);
                            break;
                        case -101:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-101);
                            break;
                        case -200:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-200);
                            break;
                        case -201:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-201);
                            break;
                        case -300:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-300);
                            break;
                        case -301:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-301);
                            break;
                        case -302:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-302);
                            break;
                        case -303:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-303);
                            break;
                        case -304:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-304);
                            break;
                        case -305:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-305);
                            break;
                        case -400:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-400);
                            break;
                        case -401:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-401);
                            break;
                        case -402:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-402);
                            break;
                        // Besides 0, 500 is the only positive number accepted here; a wire value
                        // of -500 matches no case and goes to default.
                        case 500:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) 500;
                            break;
                        case -501:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-501);
                            break;
                        case -502:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-502);
                            break;
                        case -503:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-503);
                            break;
                        case -504:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-504);
                            break;
                        case -505:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-505);
                            break;
                        case -506:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-506);
                            break;
                        case -507:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-507);
                            break;
                        case -600:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-600);
                            break;
                        case -700:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-700);
                            break;
                        case -800:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-800);
                            break;
                        case -801:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-801);
                            break;
                        case -802:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-802);
                            break;
                        case -803:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-803);
                            break;
                        case -804:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-804);
                            break;
                        case -900:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-900);
                            break;
                        case -901:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-901);
                            break;
                        case -902:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-902);
                            break;
                        case -903:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-903);
                            break;
                        case -1000:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1000);
                            break;
                        case -1010:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1010);
                            break;
                        case -1011:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1011);
                            break;
                        case -1110:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1110);
                            break;
                        case -1111:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1111);
                            break;
                        case -1112:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1112);
                            break;
                        case -1113:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1113);
                            break;
                        case -1120:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1120);
                            break;
                        case -1130:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1130);
                            break;
                        case -1140:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1140);
                            break;
                        case -1141:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1141);
                            break;
                        case -1150:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1150);
                            break;
                        case -1160:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1160);
                            break;
                        case -1161:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1161);
                            break;
                        case -1162:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1162);
                            break;
                        case -1170:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1170);
                            break;
                        case -1171:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1171);
                            break;
                        case -1172:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1172);
                            break;
                        case -1173:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1173);
                            break;
                        case -1174:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1174);
                            break;
                        case -1175:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1175);
                            break;
                        case -1176:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1176);
                            break;
                        case -1180:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1180);
                            break;
                        case -1181:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1181);
                            break;
                        case -1190:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1190);
                            break;
                        case -1191:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1191);
                            break;
                        case -1200:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1200);
                            break;
                        case -1201:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1201);
                            break;
                        case -1300:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1300);
                            break;
                        case -1301:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1301);
                            break;
                        case -1302:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1302);
                            break;
                        case -1303:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1303);
                            break;
                        case -1400:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1400);
                            break;
                        case -1401:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1401);
                            break;
                        case -1402:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1402);
                            break;
                        case -1500:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1500);
                            break;
                        case -1600:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1600);
                            break;
                        case -1700:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1700);
                            break;
                        case -1701:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1701);
                            break;
                        case -1702:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1702);
                            break;
                        case -1800:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1800);
                            break;
                        case -1900:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1900);
                            break;
                        case -1901:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1901);
                            break;
                        case -1902:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-1902);
                            break;
                        case -2000:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2000);
                            break;
                        case -2001:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2001);
                            break;
                        case -2100:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2100);
                            break;
                        case -2200:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2200);
                            break;
                        case -2300:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2300);
                            break;
                        case -2400:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2400);
                            break;
                        case -2500:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2500);
                            break;
                        case -2501:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2501);
                            break;
                        case -2502:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2502);
                            break;
                        case -2503:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2503);
                            break;
                        case -2504:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2504);
                            break;
                        case -2505:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2505);
                            break;
                        case -2506:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2506);
                            break;
                        case -2600:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2600);
                            break;
                        case -2700:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2700);
                            break;
                        case -2701:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2701);
                            break;
                        // Case order has no effect on matching, so these three values are accepted
                        // wherever they sit in the list.
                        case -2072:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2072);
                            break;
                        case -2073:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2073);
                            break;
                        case -2074:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2074);
                            break;
                        case -2800:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2800);
                            break;
                        case -2900:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2900);
                            break;
                        case -2901:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2901);
                            break;
                        case -2902:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2902);
                            break;
                        case -2903:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2903);
                            break;
                        case -2904:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2904);
                            break;
                        case -2905:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2905);
                            break;
                        case -2906:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2906);
                            break;
                        case -2907:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2907);
                            break;
                        case -2908:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2908);
                            break;
                        case -2909:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2909);
                            break;
                        case -2910:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2910);
                            break;
                        case -2911:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2911);
                            break;
                        case -2912:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2912);
                            break;
                        case -2913:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2913);
                            break;
                        case -2914:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2914);
                            break;
                        case -2915:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-2915);
                            break;
                        case -3000:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-3000);
                            break;
                        case -3001:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-3001);
                            break;
                        case -3002:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-3002);
                            break;
                        case -3003:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-3003);
                            break;
                        case -3004:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-3004);
                            break;
                        case -3005:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-3005);
                            break;
                        case -3006:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-3006);
                            break;
                        case -3007:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-3007);
                            break;
                        case -3008:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-3008);
                            break;
                        case -3009:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-3009);
                            break;
                        case -3100:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-3100);
                            break;
                        case -3101:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-3101);
                            break;
                        case -3102:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-3102);
                            break;
                        case -3200:
                            result = (dystopia.protocol.packetresult.PACKETRESULT) (-3200);
                            break;
                        // Any number not listed above, for example 7 or -4, arrives here.
                        // ThrowEnumException reports the PACKETRESULT type and the raw number, and
                        // in protobuf-net it throws, so for such input obj.result is not assigned
                        // and the read stops with that exception.
                        default:
                            reader.ThrowEnumException(typeof (dystopia.protocol.packetresult.PACKETRESULT), num2);
                            break;
                    }
                    // Every listed case assigns result in this same iteration, so the value stored
                    // is the one just read from the wire.
                    obj.result = result;
                    continue;
                }
                // Field 2 holds a nested Character message as a length-delimited block: header
                // 0x12, a varint length, then that many bytes of Character fields.
                case 2:
                {
                    if (obj == null)
                    {
                        dystopia.protocol.character.RSkillLearn typedObject3;
                        ProtoReader.NoteObject(
                        (typedObject3 = new dystopia.protocol.character.RSkillLearn())
                        , reader);
                        obj = typedObject3;
                    }
                    // The current character is passed in, so the Character Read overload receives
                    // the existing instance when obj already had one, or when field 2 appeared
                    // earlier in the same input.
                    dystopia.protocol.character.Character field = obj.character;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes. This way the nested Read sees only the Character's own fields, and
                    // its header loop ends at the block boundary instead of consuming the rest of
                    // the RSkillLearn message.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Calls the Character overload of Read, chosen by the declared type of field,
                    // with the reader still confined to the nested block.
                    var tmp = Read(field, reader);
                    // EndSubItem uses the token from StartSubItem to close the window and return
                    // the reader to the outer message. The Start, Read, End order must be kept.
                    // Without EndSubItem, the outer loop would stay limited to the nested block's
                    // length, and the fields after it would not be read in the right context.
                    ProtoReader.EndSubItem(token, reader);
                    var typedValue = tmp;
                    // A null return leaves obj.character as it was; only a non-null Character
                    // replaces the property.
                    if (typedValue != null) obj.character = typedValue;
                    continue;
                }
                // Any field number other than 1 or 2 lands here. AppendExtensionData stores the
                // raw field on obj instead of discarding it; Skill's Write below shows the
                // matching write side through ProtoWriter.AppendExtensionData.
                default:
                    if (obj == null)
                    {
                        dystopia.protocol.character.RSkillLearn typedObject4;
                        ProtoReader.NoteObject(
                        (typedObject4 = new dystopia.protocol.character.RSkillLearn())
                        , reader);
                        obj = typedObject4;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        // Reached with obj still null only when the input had no fields, for example a zero-length
        // RSkillLearn block. A fresh RSkillLearn is still created and registered, so this method
        // does not return null on any path.
        if (obj == null)
        {
            dystopia.protocol.character.RSkillLearn typedObject1;
            ProtoReader.NoteObject(
            (typedObject1 = new dystopia.protocol.character.RSkillLearn())
            , reader);
            obj = typedObject1;
        }
        // Returns either the caller's obj with the wire fields merged in, or the instance created
        // during this call.
        return obj;
    }
    /// <summary>
    /// Writes a Skill to writer in field-number order: skill_id as field 1 (length-delimited), then
    /// skill_category as field 2 (varint), then any stored extension data. obj must be non-null,
    /// since obj.GetType() is called before anything else.
    /// </summary>
    private static void Write(dystopia.protocol.character.Skill obj, ProtoBuf.ProtoWriter writer)
    {
        // Only an object whose runtime type is exactly Skill is accepted. A subclass instance goes
        // to ThrowUnexpectedSubtype, because this method writes only Skill's own fields and would
        // leave out anything a subclass adds.
        if (obj.GetType() != typeof (dystopia.protocol.character.Skill))
            TypeModel.ThrowUnexpectedSubtype(typeof (dystopia.protocol.character.Skill), obj.GetType());
        
        string field = obj.skill_id;
        // Both null and the empty string count as unset and produce no bytes, so a reader sees
        // field 1 as absent in either case and cannot tell the two apart.
        if(field != null && field != "")
        {
            // For skill_id "ab" this emits header 0x0A (field 1, wire type 2), the length 0x02,
            // and then the two UTF-8 bytes of the string, four bytes in all.
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(field, writer);
        }
        dystopia.protocol.constant.SkillCategory field2 = obj.skill_category;
        // Category 0 is the default and is skipped entirely, so a Skill with category 0 produces
        // no field 2 bytes, and a Read into an existing Skill then keeps whatever skill_category
        // that object already holds.
        if (field2 != (dystopia.protocol.constant.SkillCategory) 0)
        {
            // For category 4 this writes header 0x10 (field 2, wire type 0) followed by the varint
            // 0x04, two bytes in all.
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            // Each category from 1 to 6 is written as its own number, so the wire value equals the
            // enum's underlying value and the Skill Read below can cast it straight back.
            switch (field2)
            {
                case (dystopia.protocol.constant.SkillCategory) 0:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case (dystopia.protocol.constant.SkillCategory) 1:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case (dystopia.protocol.constant.SkillCategory) 2:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case (dystopia.protocol.constant.SkillCategory) 3:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                case (dystopia.protocol.constant.SkillCategory) 4:
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                case (dystopia.protocol.constant.SkillCategory) 5:
                    ProtoWriter.WriteInt32(5, writer);
                    break;
                case (dystopia.protocol.constant.SkillCategory) 6:
                    ProtoWriter.WriteInt32(6, writer);
                    break;
                // Any value outside 0 to 6 reaches here, since C# lets any int be cast to the
                // enum. ThrowEnumException reports it, and the header for field 2 has already been
                // written to writer at that point.
                default:
                    ProtoWriter.ThrowEnumException(writer, field2);
                    break;
            }
        }
        // Emits the unknown fields that a Read stored on obj through AppendExtensionData, placing
        // them after the known fields. This way, a Skill that is read and written again keeps the
        // fields this code does not interpret.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// The counterpart of the Skill Write above. It fills obj, or a new Skill, from field 1 (string
    /// skill_id) and field 2 (varint skill_category), keeps unknown fields as extension data, and
    /// returns the instance. As with RSkillLearn, callers must use the return value, because obj
    /// may be created here.
    /// </summary>
    private static dystopia.protocol.character.Skill Read(dystopia.protocol.character.Skill obj, ProtoBuf.ProtoReader reader)
    {
        // As in the RSkillLearn Read, each accepted field 2 value overwrites this just before it
        // is copied into obj.skill_category.
        dystopia.protocol.constant.SkillCategory result = default(dystopia.protocol.constant.SkillCategory);
        int num;
        // The loop ends when ReadFieldHeader returns zero. That happens at the end of the input,
        // or at the end of the window when this Read runs between a caller's StartSubItem and
        // EndSubItem.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // The instance is created only when the first field arrives, whichever branch that
                // is, so a caller-supplied obj is filled in place and a null obj gets exactly one
                // new registered instance.
                case 1:
                {
                    if (obj == null)
                    {
                        dystopia.protocol.character.Skill typedObject1;
                        ProtoReader.NoteObject(
                        (typedObject1 = new dystopia.protocol.character.Skill())
                        , reader);
                        obj = typedObject1;
                    }
                    // ReadString reads the length prefix and decodes that many bytes as UTF-8; for
                    // the bytes 0x0A 0x02 0x61 0x62 it returns "ab". A repeated field 1 overwrites
                    // the earlier id, so the last one wins.
                    string typedField = reader.ReadString();
                    // Only a non-null string replaces skill_id; an empty string on the wire is
                    // stored as-is, even though the Write above never emits one.
                    if (typedField != null) obj.skill_id = typedField;
                    continue;
                }
                // For input 0x10 0x03, the header gives num 2 and ReadInt32 below returns 3, which
                // is accepted and stored as category 3.
                case 2:
                {
                    if (obj == null)
                    {
                        dystopia.protocol.character.Skill typedObject2;
                        ProtoReader.NoteObject(
                        (typedObject2 = new dystopia.protocol.character.Skill())
                        , reader);
                        obj = typedObject2;
                    }
                    int num2;
                    // The switch accepts exactly 0 through 6 and casts the number unchanged. Zero
                    // is accepted on read even though Write never sends it, so an explicit zero on
                    // the wire sets skill_category back to the default.
                    switch (num2 = reader.ReadInt32())
                    {
                        case 0:
                            result = (dystopia.protocol.constant.SkillCategory) 0;
                            break;
                        case 1:
                            result = (dystopia.protocol.constant.SkillCategory) 1;
                            break;
                        case 2:
                            result = (dystopia.protocol.constant.SkillCategory) 2;
                            break;
                        case 3:
                            result = (dystopia.protocol.constant.SkillCategory) 3;
                            break;
                        case 4:
                            result = (dystopia.protocol.constant.SkillCategory) 4;
                            break;
                        case 5:
                            result = (dystopia.protocol.constant.SkillCategory) 5;
                            break;
                        case 6:
                            result = (dystopia.protocol.constant.SkillCategory) 6;
                            break;
                        // A number such as 7 or -1 reaches here. ThrowEnumException raises
                        // protobuf-net's enum error naming SkillCategory and the value, so
                        // skill_category is not assigned.
                        default:
                            reader.ThrowEnumException(typeof (dystopia.protocol.constant.SkillCategory), num2);
                            break;
                    }
                    // Runs only after a listed value matched, so any skill_category set by this
                    // method is within 0 to 6.
                    obj.skill_category = result;
                    continue;
                }
                // Field numbers other than 1 and 2 are kept on obj as extension data; the Skill
                // Write above re-emits them through ProtoWriter.AppendExtensionData after field 2.
                default:
                    if (obj == null)
                    {
                        dystopia.protocol.character.Skill typedObject3;
                        ProtoReader.NoteObject(
                        (typedObject3 = new dystopia.protocol.character.Skill())
                        , reader);
                        obj = typedObject3;
                    }
                    // AppendExtensionData consumes the current field's body itself, so the loop
                    // can go straight to the next header.
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        // An input with no fields, such as a zero-length block, still yields a new registered
        // Skill, so this method does not return null on any path.
        if (obj == null)
        {
            dystopia.protocol.character.Skill typedObject4;
            ProtoReader.NoteObject(
            (typedObject4 = new dystopia.protocol.character.Skill())
            , reader);
            obj = typedObject4;
        }
        // Returns the caller's obj with the wire fields applied, or the instance created during
        // the read.
        return obj;
    }
}
