/*
 * Encodes a sample login request and response with the shared serializer, prints each payload as
 * hex, then decodes the bytes back into the same type and prints the fields read.
 */
using System;
using System.IO;
using proto.msg_system;

var model = new ProtoSerializer();

byte[] Encode(object msg) {
    var stream = new MemoryStream();
    model.Serialize(stream, msg);
    var bytes = stream.ToArray();
    Console.WriteLine($"{msg.GetType().Name}: {Convert.ToHexString(bytes)}");
    return bytes;
}

var request = (LoginRequest)model.Deserialize(new MemoryStream(Encode(new LoginRequest { accessCode = "abc123" })), null, typeof(LoginRequest));
Console.WriteLine($"  accessCode={request.accessCode}");

// cause is not set, so it goes into Encode with its empty-string initializer.
var response = (LoginResponse)model.Deserialize(new MemoryStream(Encode(new LoginResponse { result = true, playerId = "player-1", accessCode = "abc123" })), null, typeof(LoginResponse));
Console.WriteLine($"  result={response.result} cause=\"{response.cause}\" playerId={response.playerId} accessCode={response.accessCode}");
