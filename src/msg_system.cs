/*
 * Message shapes and result codes for login, pause, resume and ping exchanges; the tests' expected
 * bytes show fields numbered from 1 in declared order.
 */
namespace proto.msg_system {
public class LoginRequest : ProtoBuf.Extensible {
    public string accessCode;
}
public class LoginResponse : ProtoBuf.Extensible {
    public bool result;
    /// <summary>
    /// The empty-string initializers mean a decoded message holds empty strings for absent fields,
    /// and the tests expect empty values here to be left off the wire.
    /// </summary>
    public string cause = "";
    public string playerId = "";
    public string accessCode = "";
}
public class MessagePauseRequest : ProtoBuf.Extensible {
    public PauseStatusCode status;
}
public class MessagePauseResponse : ProtoBuf.Extensible {
    public PauseStatusCode status;
    public string playerId = "";
}
public class MessageResumeRequest : ProtoBuf.Extensible {
}
public class MessageResumeResponse : ProtoBuf.Extensible {
    public string playerId = "";
}
/// <summary>
/// No member has the value 0, so a pause message's default status is refused on write.
/// </summary>
public enum PauseStatusCode {
    READY = 1,
    PAUSED = 2,
}
public class PingRequest : ProtoBuf.Extensible {
    public string payload = "";
}
public class PingResponse : ProtoBuf.Extensible {
}
public enum SystemResultCode {
    SUCCESS = 1,
    ERROR_INVALID_MESSAGE = -1,
    ERROR_INVALID_ACCESS_CODE = -2,
    ERROR_INVALID_PLAYER_ID = -3,
    ERROR_ALREADY_CONNECTION = -4,
    ERROR_INVALID_SERVER_STATUS = -5,
    ERROR_INVALID_GAME_PAUSE = -6,
    ERROR_PLAYER_ALREADY_PAUSED = -7,
    ERROR_PLAYER_NOT_YET_READY = -8,
}
}
