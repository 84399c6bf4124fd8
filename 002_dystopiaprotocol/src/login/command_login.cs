/*
 * Defines the protobuf-net contracts for a login exchange. QLogin carries a platform, optional
 * version strings, a nested UserInfo, and credential and registration fields. RLogin carries a
 * result, a user id, a server time and a flag. Both are plain property bags: protobuf-net maps
 * each property to its tag number, always writes the required tag-1 field, omits optional values
 * equal to their DefaultValue, and keeps unrecognised tags in the extension object.
 */
namespace dystopia.protocol.login {
  /// <summary>
  /// The ProtoContract name labels the message in schemas only; on the wire, fields are matched
  /// purely by the tag numbers below, so renaming a property is harmless but changing a tag is not.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QLogin")]
  public class QLogin : global::ProtoBuf.IExtensible {
    private dystopia.protocol.constant.PLATFORM _platform;
    /// <summary>
    /// Holds any fields whose tags this class doesn't declare, so a message read from a wider
    /// schema keeps them when it is written back out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    private string _gamedata_version = "";
    /// <summary>
    /// IsRequired makes tag 1 go out even when platform holds the enum's zero value, so every
    /// serialized QLogin carries it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.constant.PLATFORM platform
    {
      get { return _platform; }
      set { _platform = value; }
    }
    /// <summary>
    /// An empty string equals the DefaultValue and is skipped, so a reader can't tell an empty
    /// version from one never sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gamedata_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string gamedata_version
    {
      get { return _gamedata_version; }
      set { _gamedata_version = value; }
    }
    private string _client_version = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"client_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string client_version
    {
      get { return _client_version; }
      set { _client_version = value; }
    }
    /// <summary>
    /// Stays null unless assigned; a null nested message is not written, so readers must null-check
    /// it after deserializing.
    /// </summary>
    private dystopia.protocol.user.UserInfo _userInfo = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"userInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public dystopia.protocol.user.UserInfo userInfo
    {
      get { return _userInfo; }
      set { _userInfo = value; }
    }
    private string _loginid = "";
    /// <summary>
    /// Tags of 16 and above need a two-byte key. Tag 100 with the length-delimited wire type gives
    /// (100&lt;&lt;3)|2 = 802, encoded as 0xA2 0x06.
    /// </summary>
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"loginid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string loginid
    {
      get { return _loginid; }
      set { _loginid = value; }
    }
    private string _password = "";
    [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string password
    {
      get { return _password; }
      set { _password = value; }
    }
    /// <summary>
    /// Defaults to IMEI rather than the enum's zero value. When regType is IMEI the field is
    /// omitted, and a reader that finds it absent sets IMEI back.
    /// </summary>
    private dystopia.protocol.login.RegistType _regType = dystopia.protocol.login.RegistType.IMEI;
    [global::ProtoBuf.ProtoMember(200, IsRequired = false, Name=@"regType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(dystopia.protocol.login.RegistType.IMEI)]
    public dystopia.protocol.login.RegistType regType
    {
      get { return _regType; }
      set { _regType = value; }
    }
    private string _account_id = "";
    [global::ProtoBuf.ProtoMember(201, IsRequired = false, Name=@"account_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string account_id
    {
      get { return _account_id; }
      set { _account_id = value; }
    }
    /// <summary>
    /// The implementation is explicit, so the method is reached only through IExtensible. With
    /// createIfMissing false it returns the existing extension object, which is null until one has
    /// been created.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLogin")]
  public class RLogin : global::ProtoBuf.IExtensible {
    private dystopia.protocol.packetresult.PACKETRESULT _result;
    private global::ProtoBuf.IExtension extensionObject;
    private ulong _useruid = default(ulong);
    /// <summary>
    /// Tag 1 with varint wire type has the one-byte key 0x08 and is written even when result is
    /// zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public dystopia.protocol.packetresult.PACKETRESULT result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// A ulong written as a plain varint takes 1 to 10 bytes depending on magnitude, and is omitted
    /// when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"useruid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public ulong useruid
    {
      get { return _useruid; }
      set { _useruid = value; }
    }
    /// <summary>
    /// TwosComplement is a plain varint. Small positive values stay short, but any negative int
    /// costs ten bytes, and 0 is not written at all.
    /// </summary>
    private int _server_time = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"server_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int server_time
    {
      get { return _server_time; }
      set { _server_time = value; }
    }
    private bool _is_add_newcharacter = default(bool);
    /// <summary>
    /// A bool goes out as a varint 1 only when true; false is the default and is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_add_newcharacter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_add_newcharacter
    {
      get { return _is_add_newcharacter; }
      set { _is_add_newcharacter = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
