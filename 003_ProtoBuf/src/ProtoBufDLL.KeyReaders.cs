/*
 * Adapts this TypeModel subclass's per-type Read overloads to one boxed signature, (object,
 * ProtoBuf.ProtoReader) returning object, so a caller holding only an object and a reader can
 * invoke any of them without naming the concrete type. Each method chooses a starting value of its
 * concrete type: the unboxed value, or default(T) when value is null. It hands that value and the
 * same reader to the Read overload the compiler binds for that type, then returns the result as
 * object. Nothing is stored between calls; the only shared state is the reader passed in.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// The null test separates "no value yet" from a present one. Null becomes
    /// default(ItemColumnType), which for a value type is its zero value; anything else is unboxed.
    /// Unboxing accepts only a boxed ItemColumnType or, if it is an enum, its underlying integer
    /// type. Any other boxed type throws InvalidCastException before Read runs. Example: _32(null,
    /// reader) calls Read(default(ItemColumnType), reader) and returns that overload's result as
    /// object.
    /// </summary>
    internal static object _32(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.constant.ItemColumnType), reader) : (object)Read((global::dystopia.protocol.constant.ItemColumnType)value, reader); }
    /// <summary>
    /// The Read overload is picked at compile time from the cast's target type. Changing the cast
    /// to another type routes the call to a different overload, or fails to compile if no overload
    /// for that type exists.
    /// </summary>
    internal static object _33(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.constant.ItemGrade), reader) : (object)Read((global::dystopia.protocol.constant.ItemGrade)value, reader); }
    internal static object _34(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.constant.ItemType), reader) : (object)Read((global::dystopia.protocol.constant.ItemType)value, reader); }
    internal static object _35(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.constant.LimitCheckType), reader) : (object)Read((global::dystopia.protocol.constant.LimitCheckType)value, reader); }
    internal static object _36(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.constant.NPCType), reader) : (object)Read((global::dystopia.protocol.constant.NPCType)value, reader); }
    /// <summary>
    /// Both branches are cast to object, so each compiles on its own. If the default and the cast
    /// named different types, the compiler would not object, and the two branches would call
    /// different Read overloads. PLATFORM must therefore appear identically in both places.
    /// </summary>
    internal static object _37(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.constant.PLATFORM), reader) : (object)Read((global::dystopia.protocol.constant.PLATFORM)value, reader); }
    internal static object _38(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.constant.ProjectileType), reader) : (object)Read((global::dystopia.protocol.constant.ProjectileType)value, reader); }
    internal static object _39(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.constant.QuestName), reader) : (object)Read((global::dystopia.protocol.constant.QuestName)value, reader); }
    internal static object _40(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.constant.QuestStatus), reader) : (object)Read((global::dystopia.protocol.constant.QuestStatus)value, reader); }
    internal static object _41(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.constant.QuestType), reader) : (object)Read((global::dystopia.protocol.constant.QuestType)value, reader); }
    internal static object _42(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.constant.RandomBoxCategory), reader) : (object)Read((global::dystopia.protocol.constant.RandomBoxCategory)value, reader); }
    internal static object _43(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.constant.ResearchAddType), reader) : (object)Read((global::dystopia.protocol.constant.ResearchAddType)value, reader); }
    internal static object _44(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.constant.ResearchGroup), reader) : (object)Read((global::dystopia.protocol.constant.ResearchGroup)value, reader); }
    internal static object _45(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.constant.RewardTakeType), reader) : (object)Read((global::dystopia.protocol.constant.RewardTakeType)value, reader); }
    internal static object _46(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.constant.RewardType), reader) : (object)Read((global::dystopia.protocol.constant.RewardType)value, reader); }
    internal static object _47(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.constant.ShopType), reader) : (object)Read((global::dystopia.protocol.constant.ShopType)value, reader); }
    internal static object _48(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.constant.SkillCategory), reader) : (object)Read((global::dystopia.protocol.constant.SkillCategory)value, reader); }
    /// <summary>
    /// SKillEffectType is referenced with its casing as declared. Because value is typed object, a
    /// boxed value of some other type compiles fine and fails only at run time, in the unboxing
    /// cast.
    /// </summary>
    internal static object _49(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.constant.SKillEffectType), reader) : (object)Read((global::dystopia.protocol.constant.SKillEffectType)value, reader); }
    internal static object _50(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.constant.StatName), reader) : (object)Read((global::dystopia.protocol.constant.StatName)value, reader); }
    internal static object _51(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.constant.SupportType), reader) : (object)Read((global::dystopia.protocol.constant.SupportType)value, reader); }
    internal static object _52(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.constant.SynapseCategory), reader) : (object)Read((global::dystopia.protocol.constant.SynapseCategory)value, reader); }
    internal static object _53(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.constant.SynapseSlot), reader) : (object)Read((global::dystopia.protocol.constant.SynapseSlot)value, reader); }
    /// <summary>
    /// A null value and a value equal to default(TutorialCondition) take different branches. Both
    /// hand Read the same starting value, so Read cannot tell the two cases apart.
    /// </summary>
    internal static object _55(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.constant.TutorialCondition), reader) : (object)Read((global::dystopia.protocol.constant.TutorialCondition)value, reader); }
    internal static object _56(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.constant.TutorialType), reader) : (object)Read((global::dystopia.protocol.constant.TutorialType)value, reader); }
    internal static object _58(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.constant.WalletType), reader) : (object)Read((global::dystopia.protocol.constant.WalletType)value, reader); }
    /// <summary>
    /// Nested types such as QResultDuel.DuelPlayType follow the same pattern. The global:: prefix
    /// with the full path keeps the reference bound to this nested type, even if a type with the
    /// same simple name is reachable from this class's scope.
    /// </summary>
    internal static object _62(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.duel.QResultDuel.DuelPlayType), reader) : (object)Read((global::dystopia.protocol.duel.QResultDuel.DuelPlayType)value, reader); }
    internal static object _63(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.duel.QResultDuel.DuelResult), reader) : (object)Read((global::dystopia.protocol.duel.QResultDuel.DuelResult)value, reader); }
    internal static object _96(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.gift.QGiftsTake.AllTakeType), reader) : (object)Read((global::dystopia.protocol.gift.QGiftsTake.AllTakeType)value, reader); }
    /// <summary>
    /// The returned object is a new box around whatever Read produces for HTTPERROR. When that
    /// result is a value type, the caller's original box is left unchanged, so callers must use the
    /// return value rather than the object they passed in.
    /// </summary>
    internal static object _99(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.httperror.HTTPERROR), reader) : (object)Read((global::dystopia.protocol.httperror.HTTPERROR)value, reader); }
    internal static object _102(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.inventory.QChooseReevaluateItem.ChooseStat), reader) : (object)Read((global::dystopia.protocol.inventory.QChooseReevaluateItem.ChooseStat)value, reader); }
    internal static object _114(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.inventory.ReevaluateType), reader) : (object)Read((global::dystopia.protocol.inventory.ReevaluateType)value, reader); }
    internal static object _136(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.login.RegistType), reader) : (object)Read((global::dystopia.protocol.login.RegistType)value, reader); }
    internal static object _147(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.notice.NoticeType), reader) : (object)Read((global::dystopia.protocol.notice.NoticeType)value, reader); }
    /// <summary>
    /// Nothing here catches exceptions, so any exception from the PACKETRESULT overload of Read, or
    /// from the unboxing cast, reaches the caller unchanged.
    /// </summary>
    internal static object _150(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.packetresult.PACKETRESULT), reader) : (object)Read((global::dystopia.protocol.packetresult.PACKETRESULT)value, reader); }
    internal static object _179(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.shop.DeviceType), reader) : (object)Read((global::dystopia.protocol.shop.DeviceType)value, reader); }
    /// <summary>
    /// QResultGoldenStage.Result shares its simple name with the Result types read by _207, _209
    /// and _211, but each is a distinct type. Each therefore needs its own qualified default, its
    /// own cast and its own Read overload.
    /// </summary>
    internal static object _205(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.stage.QResultGoldenStage.Result), reader) : (object)Read((global::dystopia.protocol.stage.QResultGoldenStage.Result)value, reader); }
    internal static object _207(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.stage.QResultInfiltrateStage.Result), reader) : (object)Read((global::dystopia.protocol.stage.QResultInfiltrateStage.Result)value, reader); }
    internal static object _209(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.stage.QResultNonstopStage.Result), reader) : (object)Read((global::dystopia.protocol.stage.QResultNonstopStage.Result)value, reader); }
    internal static object _211(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.stage.QResultStage.Result), reader) : (object)Read((global::dystopia.protocol.stage.QResultStage.Result)value, reader); }
    /// <summary>
    /// RetryType nested in QRetryClearReward is handled exactly like the top-level constants. Only
    /// the qualified type name decides which overload receives the reader.
    /// </summary>
    internal static object _215(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.stage.QRetryClearReward.RetryType), reader) : (object)Read((global::dystopia.protocol.stage.QRetryClearReward.RetryType)value, reader); }
    internal static object _230(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.stage.ResultType), reader) : (object)Read((global::dystopia.protocol.stage.ResultType)value, reader); }
    /// <summary>
    /// The reader is forwarded without being inspected or advanced here. Any check of the data for
    /// SynapseEquipType therefore happens inside the Read overload, not in this wrapper.
    /// </summary>
    internal static object _252(object value, ProtoBuf.ProtoReader reader) { return value == null ? (object)Read(default(global::dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType), reader) : (object)Read((global::dystopia.protocol.synapseinventory.QEquipSynapse.SynapseEquipType)value, reader); }
}
