using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel {
    /// <summary>
    /// Merges one RRetryStage message from the reader into obj and returns it. obj may be null, and
    /// then an instance is created the first time any field arrives. The loop runs until
    /// ReadFieldHeader returns 0, which marks the end of the stream or of the enclosing sub-item.
    /// Any field may appear more than once. Scalar fields keep the last value read, and the wallet
    /// merges into the instance it already holds.
    /// </summary>
    private static global::dystopia.protocol.stage.RRetryStage Read(global::dystopia.protocol.stage.RRetryStage obj, ProtoReader reader)
    {
    	// Holds the mapped result code until it is stored on obj. It starts at the enum's default
    	// value, but it is only written to obj after a field 1 has been read and mapped.
    	global::dystopia.protocol.packetresult.PACKETRESULT val0 = default(global::dystopia.protocol.packetresult.PACKETRESULT);
    	int num;
    	// A header of 0 ends the message, so an empty stream goes straight to the null check after
    	// the loop.
    	while ((num = reader.ReadFieldHeader()) > 0) {
    		switch (num) {
                case 1:
    				// Every case repeats this lazy creation. An instance passed in by the caller
    				// is then filled in place and never replaced, and a new instance is made only
    				// when the first field needs somewhere to go.
    				if (obj == null)
    				{
    					global::dystopia.protocol.stage.RRetryStage obja = new global::dystopia.protocol.stage.RRetryStage();
    					// Registers the new instance with the reader before any of its fields are
    					// read, so the reader's object tracking sees it before its contents are
    					// filled.
    					global::ProtoBuf.ProtoReader.NoteObject(obja, reader);
    					obj = obja;
    				}
    				// The result code arrives as a raw 32-bit integer and is only accepted if it
    				// matches one of the cases below. Each listed wire value maps to exactly one
    				// PACKETRESULT member. For example, a wire value of -16 becomes
    				// PRESULT_FAIL_INSUFFICIENT_BALANCE.
    				int num1 = reader.ReadInt32();
    				switch (num1)
    				{
    					case 0:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_SUCCESS;
    						break;
    					case -1:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_EXCEED_LIMIT;
    						break;
    					case -2:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_ILLEGAL;
    						break;
    					case -3:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_ALREADY_EXISTS;
    						break;
    					case -10:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_CHECK_ADDRESS;
    						break;
    					case -11:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_CHECK_ACCESS_KEY;
    						break;
    					case -12:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_CHECK_SIGNATURE;
    						break;
    					case -13:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_CHECK_INFO;
    						break;
    					case -14:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_WRIGHT_ON;
    						break;
    					case -15:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_NO_PERMISSION;
    						break;
    					case -16:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_INSUFFICIENT_BALANCE;
    						break;
    					case -17:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_IMPOSSIBLE_FEE;
    						break;
    					case -18:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_CHECK_BLANCE;
    						break;
    					case -19:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_CHECK_DELEGATED;
    						break;
    					case -20:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_BALACE_MOVE;
    						break;
    					case -21:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_PRIVATE_PACKAGE_CAST_ERROR;
    						break;
    					case -22:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_LOCKED;
    						break;
    					case -23:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_CHECK_ID;
    						break;
    					case -24:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_HAS_RECEIVED_REWORD;
    						break;
    					case -25:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_CAN_NOT_RECEIVED_REWORD;
    						break;
    					case -26:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_NOT_READY;
    						break;
    					case -27:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_ARRIVED_TIME_tERM;
    						break;
    					case -28:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_RANK_MIN;
    						break;
    					case -29:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_NOT_ALLOWED_TX_TYPE;
    						break;
    					case -30:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_ALREADY_ARE_THE_MEMBERSHIP;
    						break;
    					case -31:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_CONTRACT_FAILED_REMOVE_ACCOUNT;
    						break;
    					case -32:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_CONTRACT_FAILED_CREATE_OBJECT;
    						break;
    					case -33:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_CONTRACT_FAILED_PROCESS;
    						break;
    					case -34:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_CONTRACT_NORMAL_UN_CONDITIONAL;
    						break;
    					case -35:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_CONTRACT_DENIED_RECEIVE;
    						break;
    					case -36:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_CONTRACT_NOT_ALLOWED_TOKEN_TYPE;
    						break;
    					case -37:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_CONTRACT_NOT_ALLOWED_STAKE_TYPE;
    						break;
    					case -38:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_CONTRACT_FAILED_DELETE_CONTENT;
    						break;
    					case -100:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_EXCEED_LIMIT_ISSUE_AMOUNT;
    						break;
    					case -101:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_EXCEED_LIMIT_ITEMS;
    						break;
    					case -200:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_ALREADY_CONFIRMED;
    						break;
    					case -201:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_FORECAST_ALREADY_CONFIRMED;
    						break;
    					case -300:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_CHECK_PASSWORD;
    						break;
    					case -301:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_CHECK_LOCK;
    						break;
    					case -302:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_UPDATE_CONTENTS_FIRST;
    						break;
    					case -303:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_ARRIVED_TIME_TERM;
    						break;
    					case -304:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_NO_PICKS;
    						break;
    					case -305:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_CAN_NOT_BUY;
    						break;
    					case -400:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_LOCK_REMAIN_TIME;
    						break;
    					case -401:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_CHECK_NONCE;
    						break;
    					case -402:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_EXCEED_LIMIT_LOCK;
    						break;
    					case 500:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_CALIBRATION_SIGN_THE_CALIBRATION;
    						break;
    					case -501:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_ALREADY_SIGN_THE_CALIBRATION;
    						break;
    					case -502:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_IS_CALIBRATION;
    						break;
    					case -503:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_CHECK_AMOUNT;
    						break;
    					case -504:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_NOT_CAPACITY;
    						break;
    					case -505:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_ALREADY_CHOOSE;
    						break;
    					case -506:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_REVERSAL_WAIT_FOR_REWARD;
    						break;
    					case -507:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_NOT_CHOOSE;
    						break;
    					case -600:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_CHECK_INPUT_COIN;
    						break;
    					case -700:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_ALREADY_PLACED;
    						break;
    					case -800:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_NO_CANDIDATE;
    						break;
    					case -801:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_NO_APPLY;
    						break;
    					case -802:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_NO_AUTHOR;
    						break;
    					case -803:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_CUT_OFF_COMMISSION;
    						break;
    					case -804:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_NEED_MORE_APPLIES;
    						break;
    					case -900:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_CHECK_RLNKID;
    						break;
    					case -901:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_ALREADY_LINKED;
    						break;
    					case -902:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_CAN_NOT_PAYMENT;
    						break;
    					case -903:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_NO_USE;
    						break;
    					case -1000:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_NO_SOURCE_OF_FUNDS;
    						break;
    					case -1010:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_COINSWAP_NO_SUPPORTEX_COIN;
    						break;
    					case -1011:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_COINSWAP_AMOUNT_NOT_MATCH;
    						break;
    					case -1110:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_COIN_INPUT_MISMATCH_CONTRACTTX;
    						break;
    					case -1111:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_COIN_INVALID_TICKER_INFO;
    						break;
    					case -1112:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_COIN_AMOUNT_NOT_MATCH;
    						break;
    					case -1113:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_COIN_INVALID_TOKENID;
    						break;
    					case -1120:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_COIN_BLOCK_NUMBER_MISMATCH;
    						break;
    					case -1130:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_RELAY_INVALID_INPUTADDRESS;
    						break;
    					case -1140:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_LINKACCOUNT_DISCARD;
    						break;
    					case -1141:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_NOT_LINKABLE_COIN;
    						break;
    					case -1150:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_LINKACCOUNT_ALREADY_EXIST;
    						break;
    					case -1160:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_ACCOUNT_NOT_VALIDATE;
    						break;
    					case -1161:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_INVALID_ACCOUNT_ADDRESS;
    						break;
    					case -1162:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_NOT_STAKE_ALLOW_ACCOUNT;
    						break;
    					case -1170:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_COINRELAY_ALREADY_REQUESTED;
    						break;
    					case -1171:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_COINRELAY_NOT_ENOUGH_COIN_BALANCE;
    						break;
    					case -1172:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_COINRELAY_NOT_ACCEPT;
    						break;
    					case -1173:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_COINRELAY_ADDRESS_MISMATCH;
    						break;
    					case -1174:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_COINRELAY_SYSTEM_ERROR;
    						break;
    					case -1175:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_COINRELAY_BLOCK_CREATE_FAIL;
    						break;
    					case -1176:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_COINRELAY_DIFFICULTY_NOT_MATCH;
    						break;
    					case -1180:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_COINRELAY_FORK_CLOSE;
    						break;
    					case -1181:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_COINRELAY_FORK_ERROR;
    						break;
    					case -1190:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_COINRELAY_REFUND_MISMATCH;
    						break;
    					case -1191:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_COINRELAY_REFUND_TIMEOUT;
    						break;
    					case -1200:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_COINRELAY_UNKNOWN_CHAINCOIN;
    						break;
    					case -1201:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_COINRELAY_INVALID_CHAINCOIN;
    						break;
    					case -1300:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_RP_REQUESTED;
    						break;
    					case -1301:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_RP_NOT_READY;
    						break;
    					case -1302:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_INSUFFICIENT_PENALTY;
    						break;
    					case -1303:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_REWARD_APPLIED;
    						break;
    					case -1400:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_DUPLCATED_VALIDATOR;
    						break;
    					case -1401:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_INVALID_FORGER_COMMISSION;
    						break;
    					case -1402:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_INVALID_MAX_CCCAPACITY;
    						break;
    					case -1500:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_GC_NOT_READY;
    						break;
    					case -1600:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_COIN_NEW_PRICE_RECORDING;
    						break;
    					case -1700:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_COIN_SUSPENDED;
    						break;
    					case -1701:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_COIN_SUSPENDED_WITH_REASON;
    						break;
    					case -1702:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_COIN_WITHDRAWAL_LIMIT;
    						break;
    					case -1800:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_CC_NOT_ESTIMATED;
    						break;
    					case -1900:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_EXCEED_FEE_RATE;
    						break;
    					case -1901:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_EXCEED_FEE_LIMIT;
    						break;
    					case -1902:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_UNSUFFICIENT_WORK;
    						break;
    					case -2000:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_LCDRELAY_REQUESTED;
    						break;
    					case -2001:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_LCDRELAY_TIMIT_EXCEED;
    						break;
    					case -2100:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_UH_UNABLE_APPEND;
    						break;
    					case -2200:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_GH_UNABLE_APPEND;
    						break;
    					case -2300:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_USG_UNABLE_APPEND;
    						break;
    					case -2400:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_FORGER_WITHDRAW_LIMIT;
    						break;
    					case -2500:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_MC_NO_DATA;
    						break;
    					case -2501:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_MC_TIME_ERROR;
    						break;
    					case -2502:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_MC_FINISHED;
    						break;
    					case -2503:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_MC_ALREADY;
    						break;
    					case -2504:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_MC_AMOUNT_EXCEED;
    						break;
    					case -2505:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_MARKET_TRANSFER_LIMIT;
    						break;
    					case -2506:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_MC_ZERO_AMOUNT_CHO_REQUIRED;
    						break;
    					case -2600:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_BLIND_UPPER_LIMIT;
    						break;
    					case -2700:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_REWARD_TX_MINING_CLOSED;
    						break;
    					case -2701:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_NOT_P2P_STACKABLE_HEIGHT;
    						break;
    					case -2072:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_CONTRACT_EXCEED_AMOUNT_SELL;
    						break;
    					case -2073:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_CONTRACT_EXCEED_AMOUNT_BUY;
    						break;
    					case -2074:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_CONTRACT_ALREADY_COMPLETED;
    						break;
    					case -2800:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_VTS_TOTAL_AMOUNT_INVALID;
    						break;
    					case -2900:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_WORKORDER_NOT_ALLOW_SAME_ADDRESS;
    						break;
    					case -2901:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_WORKORDER_NOT_ALLOW_SAME_PROBLEM_HASH;
    						break;
    					case -2902:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_WORKORDER_NOT_ALLOW_REPEAT_FEE_RATIO;
    						break;
    					case -2903:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_WORKORDER_REDUCED_REWARD;
    						break;
    					case -2904:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_WORKORDER_NOT_ALLOW_DOUBLE_VALIDATION_REWARD;
    						break;
    					case -2905:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_WORKORDER_NOT_REFUND_PROBLEM_FEE;
    						break;
    					case -2906:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_WORKORDER_NOT_REFUND_WORK_FEE;
    						break;
    					case -2907:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_WORKORDER_NOT_VALIDATOR;
    						break;
    					case -2908:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_WORKORDER_ALLOW_WORKER;
    						break;
    					case -2909:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_WORKORDER_STAKE_TOKEN_ID_NOT_SAME;
    						break;
    					case -2910:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_WORKORDER_VALIDATIOR_NOT_SAME;
    						break;
    					case -2911:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_WORKORDER_OUT_OF_VALIDATORS_PENALTY_DAY;
    						break;
    					case -2912:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_WORKORDER_ESTIMATION_OPEN_RATIO_CHANGE_FROM_NFT;
    						break;
    					case -2913:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_WORKORDER_WORKER_STKAE_UNLOCK;
    						break;
    					case -2914:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_WORKORDER_WORKER_STAKE_UNLOCK_LACK;
    						break;
    					case -2915:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_WORKORDER_WORKER_WORKORDER_NOT_ALLOW;
    						break;
    					case -3000:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_NFT_EXCEED_LIMIT_ISSUE_AMOUNT;
    						break;
    					case -3001:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_NFT_EXCEED_LIMIT_ITEMS;
    						break;
    					case -3002:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_NFT_VALIDATE_PENALTY;
    						break;
    					case -3003:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_NFT_ILLEGAL_RGP_RATIO;
    						break;
    					case -3004:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_NFT_ILLEGAL_OPTION;
    						break;
    					case -3005:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_NFT_NOT_APPLIED_PENALTY;
    						break;
    					case -3006:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_NFT_NOT_SUPPLIABLE;
    						break;
    					case -3007:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_NFT_NOT_OWN_NFT;
    						break;
    					case -3008:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_NFT_RGP_REQUESTED;
    						break;
    					case -3009:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_NFT_RP_READY;
    						break;
    					case -3100:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_FT_AUTHORITY_MINT;
    						break;
    					case -3101:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_FT_AUTHORITY_BURN;
    						break;
    					case -3102:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_FT_NO_TOKEN;
    						break;
    					case -3200:
    						val0 = global::dystopia.protocol.packetresult.PACKETRESULT.PRESULT_FAIL_WP_PETITION_SUSPENDED;
    						break;
    					default:
    						// Any integer not listed above ends the read here through the reader's
    						// enum exception. The unmapped number is therefore never stored on
    						// obj, and obj.result keeps whatever value it held before this field.
    						reader.ThrowEnumException(typeof(global::dystopia.protocol.packetresult.PACKETRESULT), num1);
    						break;
    				}
    				// If field 1 appears more than once, this assignment runs each time, so the
    				// last valid code read wins.
    				obj.result = val0;
    				continue;
    			case 2:
    				if (obj == null)
    				{
    					global::dystopia.protocol.stage.RRetryStage objc = new global::dystopia.protocol.stage.RRetryStage();
    					global::ProtoBuf.ProtoReader.NoteObject(objc, reader);
    					obj = objc;
    				}
    				// The current wallet is passed to the nested reader so that a repeated field 2
    				// merges into the same Wallet instead of starting over. When it is null, the
    				// nested Read is the one that decides whether to create a Wallet.
    				global::dystopia.protocol.constant.Wallet obj0 = obj.wallet;
    				// The wallet is a length-delimited sub-message. StartSubItem limits the nested
    				// Read to that length, so its loop stops at the sub-item boundary instead of
    				// consuming the rest of this message.
    				global::ProtoBuf.SubItemToken val = ProtoBuf.ProtoReader.StartSubItem(reader);
    				global::dystopia.protocol.constant.Wallet obj1 = ProtoBufDLL.Read(obj0, reader);
    				// EndSubItem must get the token that StartSubItem returned, and it must run
    				// after the nested Read. This moves the reader back to the outer message so
    				// that the next field header is read from the right place.
    				global::ProtoBuf.ProtoReader.EndSubItem(val, reader);
    				global::dystopia.protocol.constant.Wallet obj2 = obj1;
    				// Only a non-null result replaces obj.wallet, so a nested read that yields
    				// nothing leaves the existing wallet in place.
    				if (obj2 != null)
    				{
    					obj.wallet = obj2;
    				}
    				continue;
    			case 3:
    				if (obj == null)
    				{
    					global::dystopia.protocol.stage.RRetryStage objd = new global::dystopia.protocol.stage.RRetryStage();
    					global::ProtoBuf.ProtoReader.NoteObject(objd, reader);
    					obj = objd;
    				}
    				// The retry count is read as a 32-bit integer and stored as it comes, with no
    				// range check. A repeated field 3 overwrites the earlier value, so the last
    				// one read wins.
    				int num0 = reader.ReadInt32();
    				obj.retry_count = num0;
    				continue;
    			// Field numbers other than 1, 2 and 3 land here. Their data is kept on obj instead
    			// of being skipped, so the unknown fields stay attached to the message.
    			default:
    				if (obj == null)
    				{
    					global::dystopia.protocol.stage.RRetryStage obje = new global::dystopia.protocol.stage.RRetryStage();
    					global::ProtoBuf.ProtoReader.NoteObject(obje, reader);
    					obj = obje;
    				}
    				// AppendExtensionData consumes the field's data as well as storing it. This
    				// keeps the reader positioned at the next field header for the following pass
    				// of the loop.
    				reader.AppendExtensionData(obj);
    				continue;
    		}
    	}
    	// Covers a message with no fields at all. The caller still gets an instance, with every
    	// member left at its default, instead of null.
    	if (obj == null)
    	{
    		global::dystopia.protocol.stage.RRetryStage objb = new global::dystopia.protocol.stage.RRetryStage();
    		// Noted like the instances created inside the loop, so that an empty message is also
    		// registered with the reader.
    		global::ProtoBuf.ProtoReader.NoteObject(objb, reader);
    		obj = objb;
    	}
    	// This is obj itself when the caller passed one in, or else the single instance created
    	// above. It is never null here.
    	return obj;
    }
}
