/*
 * Pins the serializer's wire output byte for byte for the message types and checks that decoding
 * gives the values back; Write and Read each use one MemoryStream. Beyond round trips, it covers
 * unknown-field retention, values the serializer refuses, which empty values are omitted or always
 * sent, and repeated bytes fields.
 */
using System;
using System.IO;
using ProtoBuf;
using proto.msg_ingame;
using proto.msg_system;
using Xunit;

public class ProtoSerializerTests {
    private readonly ProtoSerializer model = new ProtoSerializer();

    private byte[] Write(object value) {
        var stream = new MemoryStream();
        model.Serialize(stream, value);
        return stream.ToArray();
    }

    /// <summary>
    /// An empty byte list decodes an empty stream.
    /// </summary>
    private T Read<T>(params byte[] bytes) {
        return (T)model.Deserialize(new MemoryStream(bytes), null, typeof(T));
    }

    /// <summary>
    /// A subclass of a listed message and a type not listed at all; Refusals expects
    /// InvalidOperationException for both.
    /// </summary>
    private class SubLoginRequest : LoginRequest {}
    private class Unlisted {}

    [Fact]
    public void Login() {
        Assert.Equal(new byte[] { 0x0A, 0x02, 0x61, 0x62 }, Write(new LoginRequest { accessCode = "ab" }));
        Assert.Equal("ab", Read<LoginRequest>(0x0A, 0x02, 0x61, 0x62).accessCode);

        // 0x08 0x01 is field 1 varint true; 0x12, 0x1A and 0x22 are fields 2 to 4
        // length-delimited, each followed by length 1 and one ASCII byte.
        var bytes = new byte[] { 0x08, 0x01, 0x12, 0x01, 0x78, 0x1A, 0x01, 0x70, 0x22, 0x01, 0x63 };
        Assert.Equal(bytes, Write(new LoginResponse { result = true, cause = "x", playerId = "p", accessCode = "c" }));
        var response = Read<LoginResponse>(bytes);
        Assert.True(response.result);
        Assert.Equal(("x", "p", "c"), (response.cause, response.playerId, response.accessCode));
    }

    [Fact]
    public void Ping() {
        Assert.Equal(new byte[] { 0x0A, 0x02, 0x68, 0x69 }, Write(new PingRequest { payload = "hi" }));
        Assert.Equal("hi", Read<PingRequest>(0x0A, 0x02, 0x68, 0x69).payload);
        Assert.Empty(Write(new PingResponse()));
        // PingResponse has no fields, yet the unknown field 1 that was read is written back
        // unchanged.
        Assert.Equal(new byte[] { 0x08, 0x01 }, Write(Read<PingResponse>(0x08, 0x01)));
    }

    [Fact]
    public void PauseAndResume() {
        Assert.Equal(new byte[] { 0x08, 0x02 }, Write(new MessagePauseRequest { status = PauseStatusCode.PAUSED }));
        Assert.Equal(PauseStatusCode.PAUSED, Read<MessagePauseRequest>(0x08, 0x02).status);

        Assert.Equal(new byte[] { 0x08, 0x01, 0x12, 0x01, 0x70 }, Write(new MessagePauseResponse { status = PauseStatusCode.READY, playerId = "p" }));
        var pauseResponse = Read<MessagePauseResponse>(0x08, 0x01, 0x12, 0x01, 0x70);
        Assert.Equal((PauseStatusCode.READY, "p"), (pauseResponse.status, pauseResponse.playerId));

        Assert.Empty(Write(new MessageResumeRequest()));
        Assert.Equal(new byte[] { 0x08, 0x01 }, Write(Read<MessageResumeRequest>(0x08, 0x01)));
        Assert.Equal(new byte[] { 0x0A, 0x01, 0x70 }, Write(new MessageResumeResponse { playerId = "p" }));
        Assert.Equal("p", Read<MessageResumeResponse>(0x0A, 0x01, 0x70).playerId);

        // A bare enum is wrapped as field 1 varint, so PAUSED (2) writes as 0x08 0x02.
        Assert.Equal(new byte[] { 0x08, 0x02 }, Write(PauseStatusCode.PAUSED));
        Assert.Equal(PauseStatusCode.PAUSED, Read<PauseStatusCode>(0x08, 0x02));
        Assert.Equal(PauseStatusCode.READY, Read<PauseStatusCode>(0x08, 0x01));
    }

    [Fact]
    public void IngameInput() {
        var bytes = new byte[] { 0x08, 0x03, 0x12, 0x02, 0x01, 0x02, 0x1A, 0x01, 0x09 };
        Assert.Equal(bytes, Write(new FrameInfo { status = 3, input1 = new byte[] { 1, 2 }, input2 = new byte[] { 9 } }));
        var frame = Read<FrameInfo>(bytes);
        Assert.Equal(3, frame.status);
        Assert.Equal(new byte[] { 1, 2 }, frame.input1);
        Assert.Equal(new byte[] { 9 }, frame.input2);

        Assert.Equal(new byte[] { 0x0A, 0x01, 0x07 }, Write(new MessageInput { input = new byte[] { 7 } }));
        Assert.Equal(new byte[] { 7 }, Read<MessageInput>(0x0A, 0x01, 0x07).input);
        Assert.Empty(Write(new MessageMachineReadyResponse()));
        Assert.Equal(new byte[] { 0x08, 0x01 }, Write(Read<MessageMachineReadyResponse>(0x08, 0x01)));
    }

    [Fact]
    public void ResultCodes() {
        // -8 is written as a sign-extended 64-bit varint: 0xF8 carries the low seven bits 0x78
        // plus a continuation bit, eight 0xFF bytes carry ones, and 0x01 ends it, ten bytes after
        // the tag.
        var notYetReady = new byte[] { 0x08, 0xF8, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x01 };
        Assert.Equal(notYetReady, Write(SystemResultCode.ERROR_PLAYER_NOT_YET_READY));
        Assert.Equal(SystemResultCode.ERROR_PLAYER_NOT_YET_READY, Read<SystemResultCode>(notYetReady));
        foreach (SystemResultCode code in Enum.GetValues(typeof(SystemResultCode))) {
            Assert.Equal(code, Read<SystemResultCode>(Write(code)));
        }
        Assert.Equal(new byte[] { 0x08, 0x01 }, Write(IngameResultCode.SUCCESS));
        Assert.Equal(IngameResultCode.SUCCESS, Read<IngameResultCode>(0x08, 0x01));
    }

    [Fact]
    public void UnknownFieldsAreWrittenBackAfterOwnFields() {
        // 0x28 0x07 is field 5 varint 7, which LoginRequest does not know; it is kept and written
        // after accessCode rather than in its read position.
        var request = Read<LoginRequest>(0x28, 0x07, 0x0A, 0x01, 0x61);
        Assert.Equal("a", request.accessCode);
        Assert.Equal(new byte[] { 0x0A, 0x01, 0x61, 0x28, 0x07 }, Write(request));
    }

    [Fact]
    public void Refusals() {
        // 0 is not a SystemResultCode member, so both writing and reading it fail.
        Assert.Throws<ProtoException>(() => Write((SystemResultCode)0));
        Assert.Throws<ProtoException>(() => Read<SystemResultCode>(0x08, 0x00));
        Assert.Throws<InvalidOperationException>(() => Write(new SubLoginRequest { accessCode = "a" }));
        Assert.Throws<InvalidOperationException>(() => Write(new Unlisted()));
        Assert.Throws<InvalidOperationException>(() => Read<Unlisted>());
    }

    [Fact]
    public void OmittedAndAlwaysSentValues() {
        // A zero status and an empty payload are left out, but LoginResponse.result,
        // LoginRequest.accessCode and MessageInput.input are written even when false or empty.
        Assert.Empty(Write(new FrameInfo { status = 0 }));
        Assert.Empty(Write(new PingRequest { payload = "" }));
        Assert.Equal("", Read<PingRequest>().payload);
        Assert.Equal(new byte[] { 0x08, 0x00 }, Write(new LoginResponse { result = false }));
        var response = Read<LoginResponse>(0x08, 0x00);
        Assert.Equal(("", "", ""), (response.cause, response.playerId, response.accessCode));
        Assert.Equal(new byte[] { 0x0A, 0x00 }, Write(new LoginRequest { accessCode = "" }));
        Assert.Equal("", Read<LoginRequest>(0x0A, 0x00).accessCode);
        Assert.Equal(new byte[] { 0x0A, 0x00 }, Write(new MessageInput { input = new byte[0] }));
        Assert.Empty(Read<MessageInput>(0x0A, 0x00).input);
    }

    [Fact]
    public void BytesFieldMetTwiceIsAppended() {
        // Two occurrences of field 2 with one byte each decode to [1, 2]: the second is appended
        // and does not replace the first.
        Assert.Equal(new byte[] { 1, 2 }, Read<FrameInfo>(0x12, 0x01, 0x01, 0x12, 0x01, 0x02).input1);
    }

    [Fact]
    public void PauseStatusWithNoWireNumberThrows() {
        // A new pause request has status 0, which is not a PauseStatusCode member; 3 on read is
        // not one either.
        Assert.Throws<ProtoException>(() => Write(new MessagePauseRequest()));
        Assert.Throws<ProtoException>(() => Read<MessagePauseResponse>(0x08, 0x03));
    }
}
