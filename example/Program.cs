// Attaches handlers to the serial component's events and plays the device through the stand-in
// component in stubs/: the event providers advise sink helpers on its connection points, and the
// device side raises each event by calling the advised sinks.
using System;
using System.Linq;
using NorleNia;
using NorleNia.Stubs;

// The stub sources exactly these three IIDs; FindConnectionPoint throws COMException for any
// other, so a provider over an unlisted interface fails on its first add.
var component = new SerialComponentStub(typeof(IGXSerialEvents).GUID, typeof(IGXEvents).GUID, typeof(IGXEvents2).GUID);
var serial = ComEventBinding.Bind<IGXSerialEvents_Event>(component);
var events2 = ComEventBinding.Bind<IGXEvents2_Event>(component);

// The handlers are kept in variables because removal matches by delegate equality, and a fresh
// lambda passed to remove_OnReceived would equal neither.
IGXSerialEvents_OnReceivedEventHandler first = (object sender, ref object data, string info) =>
    Console.WriteLine($"  first OnReceived from {info}: {Describe(data)}");
IGXSerialEvents_OnReceivedEventHandler second = (object sender, ref object data, string info) =>
    Console.WriteLine($"  second OnReceived from {info}: {Describe(data)}");
// Each add advises a separate helper, so on the IGXSerialEvents point the four adds below get
// cookies 1, 2, 3 and 4 in order.
serial.add_OnReceived(first);
serial.add_OnReceived(second);
serial.add_OnMediaStateChange((sender, state) => Console.WriteLine($"  OnMediaStateChange: {state} ({(int)state})"));
// For "Framing error on COM1", Split(' ') yields 4 words.
serial.add_OnError((sender, message) => Console.WriteLine($"  OnError: \"{message}\" ({message.Split(' ').Length} words)"));
events2.add_OnAcceptClient((mediaType, info) =>
{
    // Only the serial media type is accepted, so the handler returns true for the serial client
    // and false for the net client.
    bool accept = mediaType == GX_MEDIA_TYPE.GX_MEDIA_TYPE_SERIAL;
    Console.WriteLine($"  OnAcceptClient: {mediaType} {info}, accept: {accept}");
    return accept;
});

string text = "Meter reading 1234.5 kWh";
byte[] frame = { 0x7E, 0xA0, 0x0A, 0x00, 0x02, 0x42, 0x8B, 0x93, 0x1C, 0x7E };

Console.WriteLine("device: port opened");
// Sinks is sorted by cookie, so every sink on the point is called in advise order, whichever event
// its helper was added for.
foreach (IGXSerialEvents sink in component.PointOf(typeof(IGXSerialEvents)).Sinks.Values)
    sink.OnMediaStateChange(component, GX_MEDIA_STATE_CHANGE.GX_MEDIA_STATE_CHANGE_OPEN);
Console.WriteLine($"device: received the text \"{text}\"");
ReceiveAll(text);
Console.WriteLine($"device: received {frame.Length} bytes");
ReceiveAll(frame);
Console.WriteLine("device: framing error");
foreach (IGXSerialEvents sink in component.PointOf(typeof(IGXSerialEvents)).Sinks.Values)
    sink.OnError(component, "Framing error on COM1");
foreach (GX_MEDIA_TYPE mediaType in new[] { GX_MEDIA_TYPE.GX_MEDIA_TYPE_SERIAL, GX_MEDIA_TYPE.GX_MEDIA_TYPE_NET })
    foreach (IGXEvents2 sink in component.PointOf(typeof(IGXEvents2)).Sinks.Values)
        Console.WriteLine($"device: the handler answered {sink.OnAcceptClient(mediaType, "client 1")} for a {mediaType} client");

// This unadvises cookie 1 only; three helpers remain, so the connection point is kept and the next
// frame no longer reaches first's helper.
serial.remove_OnReceived(first);
Console.WriteLine("device: the first OnReceived handler is removed; the frame again");
ReceiveAll(frame);

// data is passed by ref to each sink in turn, so a value one handler assigns is what later sinks
// in the loop receive.
void ReceiveAll(object data)
{
    foreach (IGXSerialEvents sink in component.PointOf(typeof(IGXSerialEvents)).Sinks.Values)
        sink.OnReceived(component, ref data, "COM1");
}

// The text above gives 24 characters; byte arrays print as dash-separated hex with their count and
// byte sum, and other values use ToString.
static string Describe(object data) => data switch
{
    string text => $"text \"{text}\", {text.Length} characters",
    byte[] bytes => $"{BitConverter.ToString(bytes)}, {bytes.Length} bytes, sum {bytes.Sum(b => b)}",
    _ => $"{data}",
};
