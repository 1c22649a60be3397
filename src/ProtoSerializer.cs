/*
 * Implements a protobuf-net TypeModel that serializes and deserializes a fixed set of fourteen
 * message and enum types, each with its own hand-written Write/Read overload. GetKeyImpl turns a
 * type into its position in knownTypes, and Serialize and Deserialize switch on that position to
 * reach the matching overload, so the array order and both switches must stay in step. Each Write
 * emits a field header (field number plus wire type) and then the value, skips empty optional
 * values, and ends by re-emitting any extension data. Each Read loops over field headers, assigns
 * the fields it knows, keeps unknown ones as extension data, and always returns an instance. Enums
 * are translated member by member to fixed wire integers, and any unmapped value throws in either
 * direction.
 */
using ProtoBuf;
/// <summary>
/// Used in place of a reflection-built model: every listed type is handled by explicit code below
/// instead of being inspected at runtime.
/// </summary>
public sealed class ProtoSerializer : ProtoBuf.Meta.TypeModel {
public ProtoSerializer() {}
/// <summary>
/// Writes status as varint field 1, and input1 and input2 as length-delimited fields 2 and 3. The
/// object must be exactly FrameInfo; a subclass is rejected because this layout has no place for
/// members a subclass might add.
/// </summary>
private static void Write(proto.msg_ingame.FrameInfo obj, ProtoBuf.ProtoWriter dest) {
    if(obj.GetType()!=typeof(proto.msg_ingame.FrameInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.msg_ingame.FrameInfo), obj.GetType());
    {
        global::System.Int32 tmp = obj.status;
        // A status of 0 is not written at all, and Read leaves status untouched when field 1 is
        // absent, so 0 arrives only as whatever status the receiving object already holds.
        if(tmp != default(global::System.Int32)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
    }
    {
        global::System.Byte[] tmp = obj.input1;
        // Only null is skipped here; an empty array is still written as a zero-length field 2, so
        // empty and null stay distinguishable on the wire.
        if(tmp != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(tmp, dest);
        }
    }
    {
        global::System.Byte[] tmp = obj.input2;
        if(tmp != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(tmp, dest);
        }
    }
    // Re-emits fields that Read stored from unknown field numbers, so data this model does not
    // understand survives a read followed by a write.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// obj may be null (new read) or an existing instance (merge). The instance is created lazily on
/// the first field and registered with the reader through NoteObject, and again after the loop if
/// the message had no fields, so the result is never null.
/// </summary>
private static proto.msg_ingame.FrameInfo Read(proto.msg_ingame.FrameInfo obj, ProtoBuf.ProtoReader source) {
    int num;
    // ReadFieldHeader yields the next field number and 0 at the end of the message, which ends the
    // loop; each case must consume its field's value or the next header read would start in the
    // wrong place.
    while((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
            case 1: if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_ingame.FrameInfo(), source);
            {
                // A repeated field 1 simply overwrites, so the last status in the stream wins.
                obj.status = source.ReadInt32();
                break;
            }
            case 2: if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_ingame.FrameInfo(), source);
            {
                byte[] tmp;
                // AppendBytes adds the incoming bytes to the existing array instead of replacing
                // it, so a merge into an object whose input1 is [1,2] with incoming [3] gives
                // [1,2,3]; repeated field 2 entries are concatenated the same way.
                tmp = ProtoBuf.ProtoReader.AppendBytes(obj.input1, source);
                // The null check keeps the current array when AppendBytes returns nothing.
                if(tmp != null) obj.input1 = tmp;
                break;
            }
            case 3: if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_ingame.FrameInfo(), source);
            {
                byte[] tmp;
                tmp = ProtoBuf.ProtoReader.AppendBytes(obj.input2, source);
                if(tmp != null) obj.input2 = tmp;
                break;
            }
            // Any field number other than 1 to 3 is stored on the object as extension data rather
            // than dropped, which is what the Write method's AppendExtensionData later replays.
            default: if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_ingame.FrameInfo(), source);
            source.AppendExtensionData(obj); break;
        }
    }
    // Reached when the message had no fields: an empty message still yields a new default
    // FrameInfo.
    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_ingame.FrameInfo(), source);
    return obj;
}
/// <summary>
/// A standalone enum is written as field 1; SUCCESS is the only member mapped and goes out as 1,
/// and every other value throws before any value bytes follow the header.
/// </summary>
private static void Write(proto.msg_ingame.IngameResultCode obj, ProtoBuf.ProtoWriter dest) {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    switch(obj) {
        case proto.msg_ingame.IngameResultCode.SUCCESS: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
        default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
    }
}
/// <summary>
/// nil_instance serves only to select this overload and its value is never read. The method reads
/// one raw int32 and maps 1 to SUCCESS; the default assigned first only satisfies definite
/// assignment, because every other number throws.
/// </summary>
private static proto.msg_ingame.IngameResultCode Read(proto.msg_ingame.IngameResultCode nil_instance, ProtoBuf.ProtoReader source) {
    proto.msg_ingame.IngameResultCode result = default(proto.msg_ingame.IngameResultCode);
    int num = source.ReadInt32();
    switch(num) {
        case 1: result = proto.msg_ingame.IngameResultCode.SUCCESS; break;
        default: source.ThrowEnumException(typeof(proto.msg_ingame.IngameResultCode), num); break;
    }
    return result;
}
/// <summary>
/// Holds a single length-delimited field 1; as with FrameInfo, null is skipped and an empty array
/// is still written.
/// </summary>
private static void Write(proto.msg_ingame.MessageInput obj, ProtoBuf.ProtoWriter dest) {
    if(obj.GetType()!=typeof(proto.msg_ingame.MessageInput)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.msg_ingame.MessageInput), obj.GetType());
    {
        global::System.Byte[] tmp = obj.input;
        if(tmp != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(tmp, dest);
        }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
private static proto.msg_ingame.MessageInput Read(proto.msg_ingame.MessageInput obj, ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
            case 1: if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_ingame.MessageInput(), source);
            {
                byte[] tmp;
                // Concatenates onto any existing input, so repeated field 1 entries or a merge
                // into a populated object extend the array rather than replace it.
                tmp = ProtoBuf.ProtoReader.AppendBytes(obj.input, source);
                if(tmp != null) obj.input = tmp;
                break;
            }
            default: if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_ingame.MessageInput(), source);
            source.AppendExtensionData(obj); break;
        }
    }
    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_ingame.MessageInput(), source);
    return obj;
}
/// <summary>
/// This message has no fields of its own, so only the exact-type check and the extension data are
/// written; a message with no extension data encodes as zero bytes.
/// </summary>
private static void Write(proto.msg_ingame.MessageMachineReadyResponse obj, ProtoBuf.ProtoWriter dest) {
    if(obj.GetType()!=typeof(proto.msg_ingame.MessageMachineReadyResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.msg_ingame.MessageMachineReadyResponse), obj.GetType());
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Every field number falls to the default case and is kept as extension data, so the loop only
/// copies unknown fields.
/// </summary>
private static proto.msg_ingame.MessageMachineReadyResponse Read(proto.msg_ingame.MessageMachineReadyResponse obj, ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
            default: if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_ingame.MessageMachineReadyResponse(), source);
            source.AppendExtensionData(obj); break;
        }
    }
    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_ingame.MessageMachineReadyResponse(), source);
    return obj;
}
/// <summary>
/// accessCode is written whenever it is non-null, including the empty string, unlike the string
/// fields of LoginResponse and the later messages, which also skip "".
/// </summary>
private static void Write(proto.msg_system.LoginRequest obj, ProtoBuf.ProtoWriter dest) {
    if(obj.GetType()!=typeof(proto.msg_system.LoginRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.msg_system.LoginRequest), obj.GetType());
    {
        global::System.String tmp = obj.accessCode;
        if(tmp != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp, dest);
        }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
private static proto.msg_system.LoginRequest Read(proto.msg_system.LoginRequest obj, ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
            case 1: if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_system.LoginRequest(), source);
            {
                global::System.String tmp;
                tmp = source.ReadString();
                // Keeps the previous accessCode if ReadString returns null.
                if(tmp!=null) obj.accessCode = tmp;
                break;
            }
            default: if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_system.LoginRequest(), source);
            source.AppendExtensionData(obj); break;
        }
    }
    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_system.LoginRequest(), source);
    return obj;
}
/// <summary>
/// Writes result as field 1 and cause, playerId and accessCode as string fields 2 to 4.
/// </summary>
private static void Write(proto.msg_system.LoginResponse obj, ProtoBuf.ProtoWriter dest) {
    if(obj.GetType()!=typeof(proto.msg_system.LoginResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.msg_system.LoginResponse), obj.GetType());
    {
        // result has no default check, so field 1 is written even when it is false and every
        // encoded LoginResponse carries it.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(obj.result, dest);
    }
    {
        global::System.String tmp = obj.cause;
        if(tmp != null) {
            // String comparison by value: an empty string is treated like null and not written, so
            // a receiver cannot tell an empty cause from a missing one and keeps whatever cause it
            // already had.
            if(tmp != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
    }
    {
        global::System.String tmp = obj.playerId;
        if(tmp != null) {
            if(tmp != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
    }
    {
        global::System.String tmp = obj.accessCode;
        if(tmp != null) {
            if(tmp != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
private static proto.msg_system.LoginResponse Read(proto.msg_system.LoginResponse obj, ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
            case 1: if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_system.LoginResponse(), source);
            {
                // A varint decoded as a boolean; a repeated field 1 overwrites, so the last value
                // wins.
                obj.result = source.ReadBoolean();
                break;
            }
            case 2: if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_system.LoginResponse(), source);
            {
                global::System.String tmp;
                tmp = source.ReadString();
                if(tmp!=null) obj.cause = tmp;
                break;
            }
            case 3: if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_system.LoginResponse(), source);
            {
                global::System.String tmp;
                tmp = source.ReadString();
                if(tmp!=null) obj.playerId = tmp;
                break;
            }
            case 4: if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_system.LoginResponse(), source);
            {
                global::System.String tmp;
                tmp = source.ReadString();
                if(tmp!=null) obj.accessCode = tmp;
                break;
            }
            // Unknown field numbers beyond 4 go to extension data and are replayed on the next
            // write.
            default: if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_system.LoginResponse(), source);
            source.AppendExtensionData(obj); break;
        }
    }
    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_system.LoginResponse(), source);
    return obj;
}
/// <summary>
/// status is always written as field 1 with no default skip; READY goes out as 1 and PAUSED as 2.
/// </summary>
private static void Write(proto.msg_system.MessagePauseRequest obj, ProtoBuf.ProtoWriter dest) {
    if(obj.GetType()!=typeof(proto.msg_system.MessagePauseRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.msg_system.MessagePauseRequest), obj.GetType());
    {
        proto.msg_system.PauseStatusCode tmp = obj.status;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch(tmp) {
            case proto.msg_system.PauseStatusCode.READY: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
            case proto.msg_system.PauseStatusCode.PAUSED: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
            // Any status other than READY or PAUSED throws while writing, so status must hold one
            // of those two members before this message is serialized.
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp); break;
        }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
private static proto.msg_system.MessagePauseRequest Read(proto.msg_system.MessagePauseRequest obj, ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
            case 1: if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_system.MessagePauseRequest(), source);
            {
                // The default value is only a placeholder; every path that does not assign READY
                // or PAUSED throws before obj.status is set.
                proto.msg_system.PauseStatusCode tmp = default(proto.msg_system.PauseStatusCode);
                int parsed = source.ReadInt32();
                switch(parsed) {
                    case 1: tmp = proto.msg_system.PauseStatusCode.READY; break;
                    case 2: tmp = proto.msg_system.PauseStatusCode.PAUSED; break;
                    default: source.ThrowEnumException(typeof(proto.msg_system.PauseStatusCode), parsed); break;
                }
                // Assigned only after the wire number has been translated, so an unknown number
                // leaves the object's previous status in place when the exception propagates.
                obj.status = tmp;
                break;
            }
            default: if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_system.MessagePauseRequest(), source);
            source.AppendExtensionData(obj); break;
        }
    }
    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_system.MessagePauseRequest(), source);
    return obj;
}
/// <summary>
/// Encodes status as field 1 with the same 1/2 mapping as MessagePauseRequest, followed by playerId
/// as field 2 when it is neither null nor empty.
/// </summary>
private static void Write(proto.msg_system.MessagePauseResponse obj, ProtoBuf.ProtoWriter dest) {
    if(obj.GetType()!=typeof(proto.msg_system.MessagePauseResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.msg_system.MessagePauseResponse), obj.GetType());
    {
        proto.msg_system.PauseStatusCode tmp = obj.status;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch(tmp) {
            case proto.msg_system.PauseStatusCode.READY: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
            case proto.msg_system.PauseStatusCode.PAUSED: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp); break;
        }
    }
    {
        global::System.String tmp = obj.playerId;
        if(tmp != null) {
            if(tmp != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
private static proto.msg_system.MessagePauseResponse Read(proto.msg_system.MessagePauseResponse obj, ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
            case 1: if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_system.MessagePauseResponse(), source);
            {
                proto.msg_system.PauseStatusCode tmp = default(proto.msg_system.PauseStatusCode);
                // Reads the wire integer, not the enum's own numeric value; the switch below is
                // the only translation between the two.
                int parsed = source.ReadInt32();
                switch(parsed) {
                    case 1: tmp = proto.msg_system.PauseStatusCode.READY; break;
                    case 2: tmp = proto.msg_system.PauseStatusCode.PAUSED; break;
                    default: source.ThrowEnumException(typeof(proto.msg_system.PauseStatusCode), parsed); break;
                }
                obj.status = tmp;
                break;
            }
            case 2: if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_system.MessagePauseResponse(), source);
            {
                global::System.String tmp;
                tmp = source.ReadString();
                // Keeps the prior playerId when ReadString returns null.
                if(tmp!=null) obj.playerId = tmp;
                break;
            }
            default: if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_system.MessagePauseResponse(), source);
            source.AppendExtensionData(obj); break;
        }
    }
    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_system.MessagePauseResponse(), source);
    return obj;
}
/// <summary>
/// Has no fields of its own, like MessageMachineReadyResponse: only the exact-type check and
/// extension data.
/// </summary>
private static void Write(proto.msg_system.MessageResumeRequest obj, ProtoBuf.ProtoWriter dest) {
    if(obj.GetType()!=typeof(proto.msg_system.MessageResumeRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.msg_system.MessageResumeRequest), obj.GetType());
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Every field in the stream is unknown to this type and is kept as extension data.
/// </summary>
private static proto.msg_system.MessageResumeRequest Read(proto.msg_system.MessageResumeRequest obj, ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
            default: if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_system.MessageResumeRequest(), source);
            source.AppendExtensionData(obj); break;
        }
    }
    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_system.MessageResumeRequest(), source);
    return obj;
}
/// <summary>
/// Writes playerId as field 1, skipping it when null or empty.
/// </summary>
private static void Write(proto.msg_system.MessageResumeResponse obj, ProtoBuf.ProtoWriter dest) {
    if(obj.GetType()!=typeof(proto.msg_system.MessageResumeResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.msg_system.MessageResumeResponse), obj.GetType());
    {
        global::System.String tmp = obj.playerId;
        if(tmp != null) {
            if(tmp != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
private static proto.msg_system.MessageResumeResponse Read(proto.msg_system.MessageResumeResponse obj, ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
            case 1: if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_system.MessageResumeResponse(), source);
            {
                global::System.String tmp;
                tmp = source.ReadString();
                // A repeated field 1 overwrites, so the last playerId in the stream wins.
                if(tmp!=null) obj.playerId = tmp;
                break;
            }
            default: if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_system.MessageResumeResponse(), source);
            source.AppendExtensionData(obj); break;
        }
    }
    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_system.MessageResumeResponse(), source);
    return obj;
}
/// <summary>
/// Standalone form of PauseStatusCode, wrapped as field 1 and using the same READY 1 and PAUSED 2
/// mapping as the status fields above; keep all these switches identical when adding a member.
/// </summary>
private static void Write(proto.msg_system.PauseStatusCode obj, ProtoBuf.ProtoWriter dest) {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    switch(obj) {
        case proto.msg_system.PauseStatusCode.READY: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
        case proto.msg_system.PauseStatusCode.PAUSED: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
        default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
    }
}
/// <summary>
/// nil_instance only selects the overload; the result comes purely from the int32 read from source,
/// and anything other than 1 or 2 throws.
/// </summary>
private static proto.msg_system.PauseStatusCode Read(proto.msg_system.PauseStatusCode nil_instance, ProtoBuf.ProtoReader source) {
    proto.msg_system.PauseStatusCode result = default(proto.msg_system.PauseStatusCode);
    int num = source.ReadInt32();
    switch(num) {
        case 1: result = proto.msg_system.PauseStatusCode.READY; break;
        case 2: result = proto.msg_system.PauseStatusCode.PAUSED; break;
        default: source.ThrowEnumException(typeof(proto.msg_system.PauseStatusCode), num); break;
    }
    return result;
}
/// <summary>
/// Writes payload as field 1 only when it is neither null nor empty, so a ping with an empty
/// payload encodes as no fields.
/// </summary>
private static void Write(proto.msg_system.PingRequest obj, ProtoBuf.ProtoWriter dest) {
    if(obj.GetType()!=typeof(proto.msg_system.PingRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.msg_system.PingRequest), obj.GetType());
    {
        global::System.String tmp = obj.payload;
        if(tmp != null) {
            if(tmp != "") {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
private static proto.msg_system.PingRequest Read(proto.msg_system.PingRequest obj, ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
            case 1: if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_system.PingRequest(), source);
            {
                global::System.String tmp;
                tmp = source.ReadString();
                // Keeps the prior payload when ReadString returns null; an absent field 1 also
                // leaves it as it was.
                if(tmp!=null) obj.payload = tmp;
                break;
            }
            default: if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_system.PingRequest(), source);
            source.AppendExtensionData(obj); break;
        }
    }
    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_system.PingRequest(), source);
    return obj;
}
/// <summary>
/// No fields of its own: only extension data is written.
/// </summary>
private static void Write(proto.msg_system.PingResponse obj, ProtoBuf.ProtoWriter dest) {
    if(obj.GetType()!=typeof(proto.msg_system.PingResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(proto.msg_system.PingResponse), obj.GetType());
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Every field is kept as extension data, so an empty stream yields a fresh PingResponse.
/// </summary>
private static proto.msg_system.PingResponse Read(proto.msg_system.PingResponse obj, ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
        switch(num) {
            default: if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_system.PingResponse(), source);
            source.AppendExtensionData(obj); break;
        }
    }
    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj= new proto.msg_system.PingResponse(), source);
    return obj;
}
/// <summary>
/// SUCCESS goes out as 1 and the eight error members as -1 to -8. As standard int32 varints,
/// negative numbers are sign-extended to 64 bits, so each error code takes ten bytes on the wire
/// against one for SUCCESS.
/// </summary>
private static void Write(proto.msg_system.SystemResultCode obj, ProtoBuf.ProtoWriter dest) {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    switch(obj) {
        case proto.msg_system.SystemResultCode.SUCCESS: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
        case proto.msg_system.SystemResultCode.ERROR_INVALID_MESSAGE: ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
        case proto.msg_system.SystemResultCode.ERROR_INVALID_ACCESS_CODE: ProtoBuf.ProtoWriter.WriteInt32(-2, dest); break;
        case proto.msg_system.SystemResultCode.ERROR_INVALID_PLAYER_ID: ProtoBuf.ProtoWriter.WriteInt32(-3, dest); break;
        case proto.msg_system.SystemResultCode.ERROR_ALREADY_CONNECTION: ProtoBuf.ProtoWriter.WriteInt32(-4, dest); break;
        case proto.msg_system.SystemResultCode.ERROR_INVALID_SERVER_STATUS: ProtoBuf.ProtoWriter.WriteInt32(-5, dest); break;
        case proto.msg_system.SystemResultCode.ERROR_INVALID_GAME_PAUSE: ProtoBuf.ProtoWriter.WriteInt32(-6, dest); break;
        case proto.msg_system.SystemResultCode.ERROR_PLAYER_ALREADY_PAUSED: ProtoBuf.ProtoWriter.WriteInt32(-7, dest); break;
        case proto.msg_system.SystemResultCode.ERROR_PLAYER_NOT_YET_READY: ProtoBuf.ProtoWriter.WriteInt32(-8, dest); break;
        // A value outside these nine members throws rather than writing an unknown number.
        default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
    }
}
/// <summary>
/// The inverse of the Write mapping above: 1 is SUCCESS and -1 to -8 map back to the same error
/// members. Both switches must change together, or a value written by one side will throw when read
/// by the other.
/// </summary>
private static proto.msg_system.SystemResultCode Read(proto.msg_system.SystemResultCode nil_instance, ProtoBuf.ProtoReader source) {
    proto.msg_system.SystemResultCode result = default(proto.msg_system.SystemResultCode);
    int num = source.ReadInt32();
    switch(num) {
        case 1: result = proto.msg_system.SystemResultCode.SUCCESS; break;
        case -1: result = proto.msg_system.SystemResultCode.ERROR_INVALID_MESSAGE; break;
        case -2: result = proto.msg_system.SystemResultCode.ERROR_INVALID_ACCESS_CODE; break;
        case -3: result = proto.msg_system.SystemResultCode.ERROR_INVALID_PLAYER_ID; break;
        case -4: result = proto.msg_system.SystemResultCode.ERROR_ALREADY_CONNECTION; break;
        case -5: result = proto.msg_system.SystemResultCode.ERROR_INVALID_SERVER_STATUS; break;
        case -6: result = proto.msg_system.SystemResultCode.ERROR_INVALID_GAME_PAUSE; break;
        case -7: result = proto.msg_system.SystemResultCode.ERROR_PLAYER_ALREADY_PAUSED; break;
        case -8: result = proto.msg_system.SystemResultCode.ERROR_PLAYER_NOT_YET_READY; break;
        // Numbers the switch does not list, including 0 and any positive value other than 1, throw
        // instead of producing an undefined enum value.
        default: source.ThrowEnumException(typeof(proto.msg_system.SystemResultCode), num); break;
    }
    return result;
}
/// <summary>
/// A type's position in this array is its key for Serialize and Deserialize, from FrameInfo at 0 to
/// SystemResultCode at 13. Inserting or reordering an entry shifts every later key, and both
/// switches must be updated to match.
/// </summary>
private static readonly System.Type[] knownTypes = new System.Type[] { typeof(proto.msg_ingame.FrameInfo), typeof(proto.msg_ingame.IngameResultCode), typeof(proto.msg_ingame.MessageInput), typeof(proto.msg_ingame.MessageMachineReadyResponse), typeof(proto.msg_system.LoginRequest), typeof(proto.msg_system.LoginResponse), typeof(proto.msg_system.MessagePauseRequest), typeof(proto.msg_system.MessagePauseResponse), typeof(proto.msg_system.MessageResumeRequest), typeof(proto.msg_system.MessageResumeResponse), typeof(proto.msg_system.PauseStatusCode), typeof(proto.msg_system.PingRequest), typeof(proto.msg_system.PingResponse), typeof(proto.msg_system.SystemResultCode) };
protected override int GetKeyImpl(System.Type type)
{
    // Exact Type matching: a type not in the array, including a subclass of a listed type, yields
    // -1 and so no key.
    return System.Array.IndexOf(knownTypes, type);
}
protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest)
{
    // Casts value to the type at that key and calls its Write overload; a key outside 0 to 13
    // falls through, and nothing is written.
    switch(key) {
        case 0: Write((proto.msg_ingame.FrameInfo) value, dest);return;
        case 1: Write((proto.msg_ingame.IngameResultCode) value, dest);return;
        case 2: Write((proto.msg_ingame.MessageInput) value, dest);return;
        case 3: Write((proto.msg_ingame.MessageMachineReadyResponse) value, dest);return;
        case 4: Write((proto.msg_system.LoginRequest) value, dest);return;
        case 5: Write((proto.msg_system.LoginResponse) value, dest);return;
        case 6: Write((proto.msg_system.MessagePauseRequest) value, dest);return;
        case 7: Write((proto.msg_system.MessagePauseResponse) value, dest);return;
        case 8: Write((proto.msg_system.MessageResumeRequest) value, dest);return;
        case 9: Write((proto.msg_system.MessageResumeResponse) value, dest);return;
        case 10: Write((proto.msg_system.PauseStatusCode) value, dest);return;
        case 11: Write((proto.msg_system.PingRequest) value, dest);return;
        case 12: Write((proto.msg_system.PingResponse) value, dest);return;
        case 13: Write((proto.msg_system.SystemResultCode) value, dest);return;
    }
}
protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
{
    switch(key) {
        // A null value for a class type casts without error, and the Read overload then creates a
        // new instance.
        case 0: return Read((proto.msg_ingame.FrameInfo) value, source);
        // Enums are value types, so a null value is replaced by the zero enum before the cast,
        // since unboxing null would throw; the value is ignored by Read anyway.
        case 1: return Read((proto.msg_ingame.IngameResultCode) (value ?? new proto.msg_ingame.IngameResultCode()), source);
        case 2: return Read((proto.msg_ingame.MessageInput) value, source);
        case 3: return Read((proto.msg_ingame.MessageMachineReadyResponse) value, source);
        case 4: return Read((proto.msg_system.LoginRequest) value, source);
        case 5: return Read((proto.msg_system.LoginResponse) value, source);
        case 6: return Read((proto.msg_system.MessagePauseRequest) value, source);
        case 7: return Read((proto.msg_system.MessagePauseResponse) value, source);
        case 8: return Read((proto.msg_system.MessageResumeRequest) value, source);
        case 9: return Read((proto.msg_system.MessageResumeResponse) value, source);
        case 10: return Read((proto.msg_system.PauseStatusCode) (value ?? new proto.msg_system.PauseStatusCode()), source);
        case 11: return Read((proto.msg_system.PingRequest) value, source);
        case 12: return Read((proto.msg_system.PingResponse) value, source);
        case 13: return Read((proto.msg_system.SystemResultCode) (value ?? new proto.msg_system.SystemResultCode()), source);
    }
    // Any key outside 0 to 13 returns null without reading from source.
    return null;
}
}
