/*
 * Serializes an RChallengeRank message into protobuf wire format through a ProtoWriter. Write
 * emits fields 1 through 8 in ascending order and checks the result value against a fixed set of
 * allowed integers before writing it. Nested ChallengeRanker and Reward objects go to their own
 * Write overloads, each inside a sub-item. Extension data carried by the object is appended after
 * all known fields.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using dystopia.protocol.packetresult;
using dystopia.protocol.rank;
using dystopia.protocol.reward;

#pragma warning disable 1591, 0612, 0162, 0169, 0219, 0414, 0168
    public sealed partial class ProtoBufDLL : TypeModel
    {
        /// <summary>
        /// Integer values of PACKETRESULT that Write accepts for field 1. Any result whose int
        /// value is not in this set makes Write throw instead of emitting it. The lookup is a hash
        /// membership test, so the order and grouping of entries here do not matter.
        /// </summary>
        private static readonly HashSet<int> ChallengeRankResultValues = new HashSet<int>
        {
            0, -1, -2, -3,
            -10, -11, -12, -13, -14, -15, -16, -17, -18, -19,
            -20, -21, -22, -23, -24, -25, -26, -27, -28, -29,
            -30, -31, -32, -33, -34, -35, -36, -37, -38,
            -100, -101,
            -200, -201,
            -300, -301, -302, -303, -304, -305,
            -400, -401, -402,
            500, -501, -502, -503, -504, -505, -506, -507,
            -600,
            -700,
            -800, -801, -802, -803, -804,
            -900, -901, -902, -903,
            -1000, -1010, -1011,
            -1110, -1111, -1112, -1113,
            -1120, -1130, -1140, -1141, -1150,
            -1160, -1161, -1162,
            -1170, -1171, -1172, -1173, -1174, -1175, -1176,
            -1180, -1181, -1190, -1191,
            -1200, -1201,
            -1300, -1301, -1302, -1303,
            -1400, -1401, -1402,
            -1500,
            -1600,
            -1700, -1701, -1702,
            -1800,
            -1900, -1901, -1902,
            -2000, -2001,
            -2100,
            -2200,
            -2300,
            -2400,
            -2500, -2501, -2502, -2503, -2504, -2505, -2506,
            -2600,
            -2700, -2701, -2072, -2073, -2074,
            -2800,
            -2900, -2901, -2902, -2903, -2904, -2905, -2906, -2907,
            -2908, -2909, -2910, -2911, -2912, -2913, -2914, -2915,
            -3000, -3001, -3002, -3003, -3004, -3005, -3006, -3007, -3008, -3009,
            -3100, -3101, -3102,
            -3200
        };

        private static void Write(RChallengeRank obj, ProtoWriter writer)
        {
            // The check compares exact types, so an instance of a class derived from
            // RChallengeRank is rejected rather than written with this layout.
            if (obj.GetType() != typeof(RChallengeRank))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(RChallengeRank), obj.GetType());
            }

            PACKETRESULT result = obj.result;
            // The field 1 header is written before the value is checked, so a rejected value
            // raises the exception after this header is already in the writer. Field 1 is written
            // even when the result is 0.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            if (ChallengeRankResultValues.Contains((int)result))
            {
                ProtoWriter.WriteInt32((int)result, writer);
            }
            else
            {
                ProtoWriter.ThrowEnumException(writer, result);
            }

            SubItemToken token;

            List<ChallengeRanker> allRank = obj.all_rank;
            if (allRank != null)
            {
                // Each element gets its own field 2 header and sub-item, so a list of three
                // rankers produces three separate field 2 entries. A null list and an empty list
                // both write nothing.
                foreach (ChallengeRanker ranker in allRank)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested write, so the sub-item's
                    // length prefix covers exactly the bytes written by the ChallengeRanker
                    // overload.
                    token = ProtoWriter.StartSubItem(ranker, writer);
                    Write(ranker, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }

            List<ChallengeRanker> friendRank = obj.friend_rank;
            if (friendRank != null)
            {
                foreach (ChallengeRanker ranker in friendRank)
                {
                    // Same repeated layout as field 2, but under field number 3.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    token = ProtoWriter.StartSubItem(ranker, writer);
                    Write(ranker, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }

            ChallengeRanker myRank = obj.my_rank;
            if (myRank != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                token = ProtoWriter.StartSubItem(myRank, writer);
                Write(myRank, writer);
                ProtoWriter.EndSubItem(token, writer);
            }

            int renewalTime = obj.renewal_time;
            // Zero is omitted, so a reader finds no field 5 and keeps its default of 0. WriteInt32
            // encodes a negative value as a ten-byte varint.
            if (renewalTime != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(renewalTime, writer);
            }

            int lastPage = obj.last_page;
            // As with field 5, a value of 0 writes nothing.
            if (lastPage != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(lastPage, writer);
            }

            Reward basisReward = obj.basis_reward;
            if (basisReward != null)
            {
                // Reward sub-items use the same bracketing as the ranker fields, and a null reward
                // is skipped.
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                token = ProtoWriter.StartSubItem(basisReward, writer);
                Write(basisReward, writer);
                ProtoWriter.EndSubItem(token, writer);
            }

            Reward rankReward = obj.rank_reward;
            if (rankReward != null)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                token = ProtoWriter.StartSubItem(rankReward, writer);
                Write(rankReward, writer);
                ProtoWriter.EndSubItem(token, writer);
            }

            // This runs after field 8, so fields kept from an earlier parse come after the known
            // ones.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }

#pragma warning restore 1591, 0612, 0162, 0169, 0219, 0414, 0168
