/*
 * Message shapes for in-game traffic: frame status with two input byte arrays, a single input, and
 * a ready reply.
 */
namespace proto.msg_ingame {
public class FrameInfo : ProtoBuf.Extensible {
    public int status;
    public byte[] input1;
    public byte[] input2;
}
public enum IngameResultCode {
    SUCCESS = 1,
}
public class MessageInput : ProtoBuf.Extensible {
    public byte[] input;
}
public class MessageMachineReadyResponse : ProtoBuf.Extensible {
}
}
