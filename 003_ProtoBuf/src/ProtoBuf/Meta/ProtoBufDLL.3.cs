#pragma warning disable 1591

namespace ProtoBuf.Meta {
    using dystopia.protocol.constant;
    using dystopia.protocol.packetresult;
    using dystopia.protocol.reward;
    using dystopia.protocol.stage;
    using System;
    using System.Collections.Generic;
    
    
    public sealed partial class ProtoBufDLL : TypeModel {
        
        /// <summary>
        /// Serializes one REnterStage as protocol-buffer fields 1, 2, 3, 4, 7, 8 and 9, in that
        /// order. The field numbers and wire types here must match the reader on the other side.
        /// Renumbering a field, or changing Variant to String, breaks decoding of messages already
        /// in use.
        /// </summary>
        private static void Write(dystopia.protocol.stage.REnterStage obj, ProtoWriter ctx) {
            // Only the exact REnterStage type is accepted. A derived instance is rejected rather
            // than written, because this writer knows only the base fields. Any extra data a
            // subclass carried would be silently lost.
            if ((obj.GetType() != typeof(dystopia.protocol.stage.REnterStage))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(dystopia.protocol.stage.REnterStage), obj.GetType());
            }
            PACKETRESULT val = obj.result;
            // The result field is always written, even when it is NONE. Proto3 would normally drop
            // a default value, so a reader always finds field 1 here. The header goes out before
            // the value is checked. If the value turns out to be unknown, the exception below
            // leaves a header with no value in the output, so that partial output must be thrown
            // away.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, ctx);
            PACKETRESULT i = val;
            // Each branch writes the enum's own integer value. The order of the branches only
            // affects how fast a match is found, not what goes on the wire.
            if ((i == PACKETRESULT.NONE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.NONE)), ctx);
            }
            else if ((i == PACKETRESULT.WARP_ERROR_INVALID_STATE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.WARP_ERROR_INVALID_STATE)), ctx);
            }
            else if ((i == PACKETRESULT.WARP_ERROR_STAGE_COST_COMPLETE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.WARP_ERROR_STAGE_COST_COMPLETE)), ctx);
            }
            else if ((i == PACKETRESULT.WARP_ERROR_ALREADY_JOIN_PARTY)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.WARP_ERROR_ALREADY_JOIN_PARTY)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_EFFECT_NOT_FOUND_SERVER)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_EFFECT_NOT_FOUND_SERVER)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_EFFECT_NOT_FOUND_CLIENT)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_EFFECT_NOT_FOUND_CLIENT)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_EFFECT_CREATE_FAIL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_EFFECT_CREATE_FAIL)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_BUFF_CREATE_FAIL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_BUFF_CREATE_FAIL)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_BUFF_NOT_FOUND_IN_EFFECT)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_BUFF_NOT_FOUND_IN_EFFECT)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_BONUS_COUNT_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_BONUS_COUNT_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_SKILL_FEE_NOT_ENOUGH)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_SKILL_FEE_NOT_ENOUGH)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_TARGET_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_TARGET_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_SELF_TARGET_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_SELF_TARGET_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_PASSIVE_SKILL_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_PASSIVE_SKILL_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_ACTIVE_SKILL_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_ACTIVE_SKILL_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_ACTIVE_SKILL_STACK_NOT_ENOUGH)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_ACTIVE_SKILL_STACK_NOT_ENOUGH)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_BUFFWAVE_INVALID_STEP)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_BUFFWAVE_INVALID_STEP)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_TOO_MANY_BUFF_WAVE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_TOO_MANY_BUFF_WAVE)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_TOO_MANY_NEXT_TILE_FALL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_TOO_MANY_NEXT_TILE_FALL)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_TOO_MANY_TIRE_RING)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_TOO_MANY_TIRE_RING)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_INVALID_THORN_TILE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_INVALID_THORN_TILE)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_INVALID_BRIDGE_TILE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_INVALID_BRIDGE_TILE)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_EFFECT_NOT_FOUND_IN_EFFECT)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_EFFECT_NOT_FOUND_IN_EFFECT)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_CAN_NOT_REMOVE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_CAN_NOT_REMOVE)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_ADD_EFFECT_ON_TILE_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_ADD_EFFECT_ON_TILE_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_ADD_EFFECT_ON_TILE_INDEX)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_ADD_EFFECT_ON_TILE_INDEX)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_ADD_EFFECT_ON_TILE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_ADD_EFFECT_ON_TILE)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_REMOVE_EFFECT_ON_TILE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_REMOVE_EFFECT_ON_TILE)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_UNIT_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_UNIT_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_TILEVIEW_NULL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_TILEVIEW_NULL)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_AGGRO_MAX)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_AGGRO_MAX)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_DUNGEON_PROGRESS_NULL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_DUNGEON_PROGRESS_NULL)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_UNIT_DATA_NULL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_UNIT_DATA_NULL)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_UNIT_BATTLE_NULL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_UNIT_BATTLE_NULL)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_TUTORIAL_NULL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_TUTORIAL_NULL)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_HUNTINGZONE_NULL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_HUNTINGZONE_NULL)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_DUNGEON_INFO_NULL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_DUNGEON_INFO_NULL)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_BUFF_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_BUFF_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_SKILL_DATA_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_SKILL_DATA_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_RITUAL_DATA_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_RITUAL_DATA_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_TILEVIEW_NOT_FOUND__SERVER)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_TILEVIEW_NOT_FOUND__SERVER)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_TILEVIEW_NOT_FOUND_CLIENT)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_TILEVIEW_NOT_FOUND_CLIENT)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_WAVE_DATA_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_WAVE_DATA_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_BATTLE_DATA_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_BATTLE_DATA_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_UNIT_DATA_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_UNIT_DATA_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_HUNTINGZONE_DATA_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_HUNTINGZONE_DATA_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_EPIC_DUNGEON_DATA_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_EPIC_DUNGEON_DATA_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_DUNGEON_PROGRESS_DATA_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_DUNGEON_PROGRESS_DATA_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_UNIT_DATA_DUEL_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_UNIT_DATA_DUEL_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_TUTORIAL_DATA_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_TUTORIAL_DATA_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_DUEL_DATA_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_DUEL_DATA_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_DUNGEON_QUEST_NULL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_DUNGEON_QUEST_NULL)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_DUNGEON_INFO_NULL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_DUNGEON_INFO_NULL)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_DUNGEON_INFO_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_DUNGEON_INFO_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_INVALID_DUNGEON_INFO)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_INVALID_DUNGEON_INFO)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_WAVE_THREAD_CREATE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_WAVE_THREAD_CREATE)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_WAVE_THREAD_IS_NULL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_WAVE_THREAD_IS_NULL)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_WAVE_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_WAVE_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_WAVE_SUCCESS)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_WAVE_SUCCESS)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_WAVE_COUNT_INDEX)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_WAVE_COUNT_INDEX)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_NOT_PARTY_BATTLE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_NOT_PARTY_BATTLE)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_CAN_NOT_MOVE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_CAN_NOT_MOVE)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_PARTY_BATTLE_READY_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_PARTY_BATTLE_READY_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_PARTY_BATTLE_START_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_PARTY_BATTLE_START_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_PARTY_BATTLE_ACT_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_PARTY_BATTLE_ACT_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_TURN_STATE_IS_NULL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_TURN_STATE_IS_NULL)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_TURN_QUEUE_NOT_OPEN)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_TURN_QUEUE_NOT_OPEN)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_AUTO_BATTLE_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_AUTO_BATTLE_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_TITLE_DATA_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_TITLE_DATA_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_CREATOR_DATA_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_CREATOR_DATA_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_PARTY_BATTLE_READY_IN_LOOP)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_PARTY_BATTLE_READY_IN_LOOP)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_PARTY_EFFECT_LIST)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_PARTY_EFFECT_LIST)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_STAGE_CHECK_API_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_STAGE_CHECK_API_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_STAGE_BATTLE_RESULT_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_STAGE_BATTLE_RESULT_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_STAGE_CLEAR_REWARD_GET_FAIL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_STAGE_CLEAR_REWARD_GET_FAIL)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_NOT_FOUND_DUNGEON_BOSS_MISSION)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_NOT_FOUND_DUNGEON_BOSS_MISSION)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_SKILL_QUICKSLOT_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_SKILL_QUICKSLOT_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_QUICKSLOT_WAIT_TURN_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_QUICKSLOT_WAIT_TURN_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.INVALID_DUNGEON_INFO)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.INVALID_DUNGEON_INFO)), ctx);
            }
            else if ((i == PACKETRESULT.EPIC_DUNGEON_USE_COUNT_OVER)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.EPIC_DUNGEON_USE_COUNT_OVER)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_PARTY_BATTLE_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_PARTY_BATTLE_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_CAN_NOT_MOVE_1)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_CAN_NOT_MOVE_1)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_CAN_NOT_MOVE_2)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_CAN_NOT_MOVE_2)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_CAN_NOT_MOVE_3)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_CAN_NOT_MOVE_3)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_TILEVIEW_COUNT_NOTHING)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_TILEVIEW_COUNT_NOTHING)), ctx);
            }
            else if ((i == PACKETRESULT.DB_ERROR_BATTLE_SYNC_COMPLETE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.DB_ERROR_BATTLE_SYNC_COMPLETE)), ctx);
            }
            else if ((i == PACKETRESULT.DB_ERROR_BATTLE_SYNC_FAIL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.DB_ERROR_BATTLE_SYNC_FAIL)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_STAGE_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_STAGE_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_ERROR_WAVE_NOT_EQUAL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_ERROR_WAVE_NOT_EQUAL)), ctx);
            }
            else if ((i == PACKETRESULT.BATTLE_FAIL_STAGE_DATA_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.BATTLE_FAIL_STAGE_DATA_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.INVALID_PARAMETERS)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.INVALID_PARAMETERS)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_STAGE_COST_FULL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_STAGE_COST_FULL)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_ALREADY_PARTY_JOIN)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_ALREADY_PARTY_JOIN)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_INVALID_PARTY_LEAVE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_INVALID_PARTY_LEAVE)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_WARP_GEM_CHECK)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_WARP_GEM_CHECK)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_PARTY_OWNER_ERROR)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_PARTY_OWNER_ERROR)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_PARTY_MEMBER_ERROR)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_PARTY_MEMBER_ERROR)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_MY_TIME_DIFF)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_MY_TIME_DIFF)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_SETUP_STIGMA_ERROR)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_SETUP_STIGMA_ERROR)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_ENEMY_TIME_DIFF)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_ENEMY_TIME_DIFF)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_CASTING_TIME_ERROR)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_CASTING_TIME_ERROR)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_TELEPORT_DIFF)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_TELEPORT_DIFF)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_TURN_STATE_OVER_STEP)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_TURN_STATE_OVER_STEP)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_MOVE_POINT_OVER)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_MOVE_POINT_OVER)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_MOVE_BATTLE_END)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_MOVE_BATTLE_END)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_MONSTER_BATTLE_NEXT_STAGE_DISABLE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_MONSTER_BATTLE_NEXT_STAGE_DISABLE)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_ENEMY_DROP_GOLD)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_ENEMY_DROP_GOLD)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_ENEMY_DROP_BOMB)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_ENEMY_DROP_BOMB)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_ENEMY_DROP_ITEM)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_ENEMY_DROP_ITEM)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_USER_CASH_USE_ITEM)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_USER_CASH_USE_ITEM)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_ITEMCARDBENEFIT_VALID)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_ITEMCARDBENEFIT_VALID)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_GOLD_INSTANCEDUNGEON_STARTTIME)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_GOLD_INSTANCEDUNGEON_STARTTIME)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_GOLD_INSTANCEDUNGEON)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_GOLD_INSTANCEDUNGEON)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_ENEMY_DEAD_FAIL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_ENEMY_DEAD_FAIL)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_TIRERING_MAX)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_TIRERING_MAX)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_FALLSTONE_MAX)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_FALLSTONE_MAX)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_DUNGEON_BOSSMISSION_COMPLETED)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_DUNGEON_BOSSMISSION_COMPLETED)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_DUNGEON_BOSSMISSION_NOSTAR)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_DUNGEON_BOSSMISSION_NOSTAR)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_DUNGEON_BOSSMISSION_LIMITTIME)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_DUNGEON_BOSSMISSION_LIMITTIME)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_PK_DELAY)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_PK_DELAY)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_PK_TARGET_NAME)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_PK_TARGET_NAME)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_PK_WIN_RANK)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_PK_WIN_RANK)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_PK_NEW_LEVEL)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_PK_NEW_LEVEL)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_PK_RANK_COUNT)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_PK_RANK_COUNT)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_PK_WIN_COUNT)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_PK_WIN_COUNT)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_PURCHASE_SIGN_INVALID_DATA_COUNT)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_PURCHASE_SIGN_INVALID_DATA_COUNT)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_PURCHASE_SIGN_INVALID_ADDDIA_CHECK)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_PURCHASE_SIGN_INVALID_ADDDIA_CHECK)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_PASS_ATTENDANCE_CHECK)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_PASS_ATTENDANCE_CHECK)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_PENDING_QUEST_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_PENDING_QUEST_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_QUEST_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_QUEST_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_QUEST_NOT_STARTED)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_QUEST_NOT_STARTED)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_QUEST_ALREADY_COMPLETED)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_QUEST_ALREADY_COMPLETED)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_DUNGEON_QUEST_COMPLETION_CHECK)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_DUNGEON_QUEST_COMPLETION_CHECK)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_DUNGEON_QUEST_RANK_CHECK)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_DUNGEON_QUEST_RANK_CHECK)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_DUNGEON_QUEST_CLEARTURN_CHECK)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_DUNGEON_QUEST_CLEARTURN_CHECK)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_DUNGEON_QUEST_CHARACTERKILL_CHECK)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_DUNGEON_QUEST_CHARACTERKILL_CHECK)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_DUNGEON_QUEST_SKILLKILL_CHECK)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_DUNGEON_QUEST_SKILLKILL_CHECK)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_DUNGEON_QUEST_PLAYERHEALLESS)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_DUNGEON_QUEST_PLAYERHEALLESS)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_WALLET_INSUFFICIENT)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_WALLET_INSUFFICIENT)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_WALLET_CA)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_WALLET_CA)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_NOT_ENOUGH_MONEY)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_NOT_ENOUGH_MONEY)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_EXCEED_MONEY)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_EXCEED_MONEY)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_CASH_USE_ITEM_SIGN_NOT_MATCH)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_CASH_USE_ITEM_SIGN_NOT_MATCH)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_PURCHASE_INVALID_DIA)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_PURCHASE_INVALID_DIA)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_PURCHASE_INVALID_POINT)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_PURCHASE_INVALID_POINT)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_MONSTER_DATA_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_MONSTER_DATA_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_WANTED_NOT_COMPLETED)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_WANTED_NOT_COMPLETED)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_WANTED_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_WANTED_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_SEAL_INVALID_USETIME)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_SEAL_INVALID_USETIME)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_SEAL_NO_PLAY_TIME)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_SEAL_NO_PLAY_TIME)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_SEAL_OTHER_USING_EXIST)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_SEAL_OTHER_USING_EXIST)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_NOT_EMPTY_POTION_QUICKSLOT_INDEX)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_NOT_EMPTY_POTION_QUICKSLOT_INDEX)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_INVALID_EQUIPITEM)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_INVALID_EQUIPITEM)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_INVALID_SERVERTIME)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_INVALID_SERVERTIME)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_INVALID_ROOMPROGRESS_STATE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_INVALID_ROOMPROGRESS_STATE)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_INVALID_STATIC_ROOMPROGRESS_STATE)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_INVALID_STATIC_ROOMPROGRESS_STATE)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_REMOVE_GROUND_NOT_FOUND)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_REMOVE_GROUND_NOT_FOUND)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_ADD_BUFF_TILEVIEW)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_ADD_BUFF_TILEVIEW)), ctx);
            }
            else if ((i == PACKETRESULT.VALIDATION_FAIL_INVILED_BUFFSET_INDEX)) {
                ProtoWriter.WriteInt32(((int)(PACKETRESULT.VALIDATION_FAIL_INVILED_BUFFSET_INDEX)), ctx);
            }
            else {
                // Any PACKETRESULT value without a branch above throws here instead of being
                // written as its raw integer. A member added to the enum must also get a branch in
                // this chain, or every response that carries it fails to serialize.
                ProtoWriter.ThrowEnumException(ctx, val);
            }
            // presets is a repeated int field written unpacked: one field-2 header per element, so
            // three presets produce three separate key/value pairs. A null list and an empty list
            // both write nothing, and a reader cannot tell them apart.
            List<int> list = obj.presets;
            if ((list != null)) {
                // The list is walked with its own enumerator. Changing the list while it is being
                // written makes MoveNext throw, so the response object must not be modified during
                // serialization.
                List<int>.Enumerator en = list.GetEnumerator();
                for (
                ; en.MoveNext(); 
                ) {
                    int item = en.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, ctx);
                    // WriteInt32 uses plain varint encoding, not zigzag. A value from 0 to 127
                    // takes one byte, while any negative preset sign-extends to ten bytes.
                    ProtoWriter.WriteInt32(((int)(item)), ctx);
                }
            }
            // Each gold drop is a nested message under field 3, one length-delimited entry per
            // element, in list order. A null list omits the field entirely, and so does an empty
            // one.
            List<dystopia.protocol.stage.EnemyDropGold> enemyDropGold = obj.enemyDropGolds;
            if ((enemyDropGold != null)) {
                List<dystopia.protocol.stage.EnemyDropGold>.Enumerator en = enemyDropGold.GetEnumerator();
                for (
                ; en.MoveNext(); 
                ) {
                    dystopia.protocol.stage.EnemyDropGold item = en.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.String, ctx);
                    // StartSubItem opens a length-prefixed block, and EndSubItem with the same
                    // token closes it and fixes the length. The two calls must pair up in strict
                    // nesting order around the nested Write. Swapping or skipping an EndSubItem
                    // corrupts every field that follows.
                    SubItemToken token = ProtoWriter.StartSubItem(item, ctx);
                    // The overload is chosen by the static type EnemyDropGold, so the nested
                    // message layout is whatever that type's own Write emits.
                    ProtoBufDLL.Write(item, ctx);
                    ProtoWriter.EndSubItem(token, ctx);
                }
            }
            // Reward drops are repeated under field 4 with the same per-element length-prefixed
            // layout as the gold drops. Null or empty writes nothing.
            List<dystopia.protocol.stage.EnemyDropReward> enemyDropReward = obj.enemyDropRewards;
            if ((enemyDropReward != null)) {
                List<dystopia.protocol.stage.EnemyDropReward>.Enumerator en = enemyDropReward.GetEnumerator();
                for (
                ; en.MoveNext(); 
                ) {
                    dystopia.protocol.stage.EnemyDropReward item = en.Current;
                    ProtoWriter.WriteFieldHeader(4, WireType.String, ctx);
                    SubItemToken token = ProtoWriter.StartSubItem(item, ctx);
                    ProtoBufDLL.Write(item, ctx);
                    ProtoWriter.EndSubItem(token, ctx);
                }
            }
            // wallet is a single optional nested message under field 7. When it is null the field
            // is left out, so the reader sees the wallet as absent rather than as an empty wallet.
            dystopia.protocol.constant.Wallet wallet = obj.wallet;
            if ((wallet != null)) {
                ProtoWriter.WriteFieldHeader(7, WireType.String, ctx);
                // Uses the same start/write/end pairing as the list items. The token is local to
                // this block and must be ended before any other field is started.
                SubItemToken token = ProtoWriter.StartSubItem(wallet, ctx);
                ProtoBufDLL.Write(wallet, ctx);
                ProtoWriter.EndSubItem(token, ctx);
            }
            // safety_reward is a single optional Reward under field 8. Null omits it.
            dystopia.protocol.reward.Reward safety_reward = obj.safety_reward;
            if ((safety_reward != null)) {
                ProtoWriter.WriteFieldHeader(8, WireType.String, ctx);
                SubItemToken token = ProtoWriter.StartSubItem(safety_reward, ctx);
                ProtoBufDLL.Write(safety_reward, ctx);
                ProtoWriter.EndSubItem(token, ctx);
            }
            // clear_reward is a repeated Reward under field 9, written in list order. Field 8 and
            // field 9 share the Reward layout, so only the field number tells the reader whether
            // an entry is the safety reward or a clear reward.
            List<dystopia.protocol.reward.Reward> clear_reward = obj.clear_reward;
            if ((clear_reward != null)) {
                List<dystopia.protocol.reward.Reward>.Enumerator en = clear_reward.GetEnumerator();
                for (
                ; en.MoveNext(); 
                ) {
                    dystopia.protocol.reward.Reward item = en.Current;
                    // One header is written per element. Two clear rewards produce two field-9
                    // entries, not one combined block.
                    ProtoWriter.WriteFieldHeader(9, WireType.String, ctx);
                    SubItemToken token = ProtoWriter.StartSubItem(item, ctx);
                    ProtoBufDLL.Write(item, ctx);
                    ProtoWriter.EndSubItem(token, ctx);
                }
            }
            // Unknown fields that were kept when this object was read are written back after the
            // known fields. This lets data the model does not describe survive a read/write round
            // trip. It runs last so the known fields keep the order above.
            ProtoWriter.AppendExtensionData(obj, ctx);
        }
    }
}
#pragma warning restore 1591
