/*
 * Drives each of the three event interfaces end to end. A provider from ComEventBinding.Bind
 * registers typed handlers, the stub's connection point holds one sink per added handler, and each
 * test raises every method on every sink as the device side would. The expected logs show three
 * things: a sink runs only the handler it was added for, arguments arrive unchanged, and ref
 * parameters and return values come back to the caller.
 */
using System.Runtime.InteropServices;
using NorleNia;
using NorleNia.Stubs;

namespace NorleNia.Tests;

/// <summary>Each event interface carried from the device side to the handlers, through its provider and sink helpers.</summary>
public class EventTests
{
    /// <summary>
    /// Builds a stub whose connection points source all three event interfaces, keyed by their
    /// interface GUIDs.
    /// </summary>
    internal static SerialComponentStub Component() =>
        new SerialComponentStub(typeof(IGXSerialEvents).GUID, typeof(IGXEvents).GUID, typeof(IGXEvents2).GUID);

    /// <summary>
    /// Returns the sinks currently advised on T's connection point, cast to T, so a test can raise
    /// events on them as the component would.
    /// </summary>
    internal static List<T> Sinks<T>(SerialComponentStub component) =>
        component.PointOf(typeof(T)).Sinks.Values.Cast<T>().ToList();

    [Fact]
    public void SerialEventsReachOnlyTheirOwnHandlersWithTheirArguments()
    {
        var component = Component();
        var events = ComEventBinding.Bind<IGXSerialEvents_Event>(component);
        var log = new List<string>();
        // The handler overwrites its ref argument, so the final assertion checks that the new
        // value reaches the caller's variable.
        events.add_OnReceived((object sender, ref object data, string info) =>
        {
            log.Add($"received {sender == component} {data} {info}");
            data = "answer";
        });
        events.add_OnError((sender, message) => log.Add($"error {sender == component} {message}"));
        events.add_OnMediaStateChange((sender, state) => log.Add($"state {sender == component} {state}"));
        events.add_OnDiagnosticEventsOccured((sender, diagnostic) => log.Add($"diagnostic {sender == component} {diagnostic}"));

        object data = "ping";
        // Every method is raised on every sink, so sixteen calls run, yet only four log lines are
        // expected, one per handler.
        foreach (var sink in Sinks<IGXSerialEvents>(component))
        {
            sink.OnReceived(component, ref data, "COM1");
            sink.OnError(component, "timeout");
            sink.OnMediaStateChange(component, GX_MEDIA_STATE_CHANGE.GX_MEDIA_STATE_CHANGE_OPEN);
            sink.OnDiagnosticEventsOccured(component, GX_COM_DIAGNOSTIC.GX_COM_DIAGNOSTIC_CTS);
        }

        Assert.Equal(new[]
        {
            "received True ping COM1",
            "error True timeout",
            "state True GX_MEDIA_STATE_CHANGE_OPEN",
            "diagnostic True GX_COM_DIAGNOSTIC_CTS",
        }, log);
        Assert.Equal("answer", data);
    }

    [Fact]
    public void EventsReachOnlyTheirOwnHandlersWithTheirArguments()
    {
        var component = Component();
        var events = ComEventBinding.Bind<IGXEvents_Event>(component);
        var log = new List<string>();
        // BitConverter.ToString prints the two bytes as 01-02. The replacement value is a boxed 7,
        // which Assert.Equal(7, data) later compares.
        events.add_OnReceived((ref object data, bool isPacket, string senderInfo) =>
        {
            log.Add($"received {BitConverter.ToString((byte[])data)} {isPacket} {senderInfo}");
            data = 7;
        });
        events.add_OnError(message => log.Add($"error {message}"));

        object data = new byte[] { 1, 2 };
        foreach (var sink in Sinks<IGXEvents>(component))
        {
            sink.OnReceived(ref data, true, "meter");
            sink.OnError("lost");
        }

        Assert.Equal(new[] { "received 01-02 True meter", "error lost" }, log);
        Assert.Equal(7, data);
    }

    [Fact]
    public void Events2ReachOnlyTheirOwnHandlersAndAnswerTheDevice()
    {
        var component = Component();
        var events = ComEventBinding.Bind<IGXEvents2_Event>(component);
        var log = new List<string>();
        events.add_OnReceived((ref object data, bool isPacket, string senderInfo) => log.Add($"received {data} {isPacket} {senderInfo}"));
        events.add_OnError(message => log.Add($"error {message}"));
        // The handler logs succeeded as it arrives, which is True, then clears it. The log
        // therefore shows True while the final assertion sees false.
        events.add_OnMediaStateChange((GX_MEDIA_STATE_CHANGE state, ref bool succeeded) =>
        {
            log.Add($"state {state} {succeeded}");
            succeeded = false;
        });
        events.add_OnClientConnected((mediaType, info) => log.Add($"connected {mediaType} {info}"));
        events.add_OnClientDisconnected((mediaType, info) => log.Add($"disconnected {mediaType} {info}"));
        // This handler returns true only when the info string is known. It is the only handler
        // here that sends a value back to the device.
        events.add_OnAcceptClient((mediaType, info) => (string)info == "known");
        events.add_OnDirty((sender, isDirty) => log.Add($"dirty {sender == component} {isDirty}"));

        object data = "frame";
        bool succeeded = true;
        var answers = new List<bool>();
        // answers gets one entry per sink, so its seven values also show that there are seven
        // sinks, one per handler added.
        foreach (var sink in Sinks<IGXEvents2>(component))
        {
            sink.OnReceived(ref data, false, "meter");
            sink.OnError("lost");
            sink.OnMediaStateChange(GX_MEDIA_STATE_CHANGE.GX_MEDIA_STATE_CHANGE_CLOSING, ref succeeded);
            sink.OnClientConnected(GX_MEDIA_TYPE.GX_MEDIA_TYPE_NET, "a");
            sink.OnClientDisconnected(GX_MEDIA_TYPE.GX_MEDIA_TYPE_SERIAL, "b");
            sink.OnDirty(component, true);
            answers.Add(sink.OnAcceptClient(GX_MEDIA_TYPE.GX_MEDIA_TYPE_NET, "known"));
        }

        Assert.Equal(new[]
        {
            "received frame False meter",
            "error lost",
            "state GX_MEDIA_STATE_CHANGE_CLOSING True",
            "connected GX_MEDIA_TYPE_NET a",
            "disconnected GX_MEDIA_TYPE_SERIAL b",
            "dirty True True",
        }, log);
        Assert.False(succeeded);
        // Only the sixth sink returns true, and it belongs to the accept handler, which was added
        // sixth. Every other sink answers false.
        Assert.Equal(new[] { false, false, false, false, false, true, false }, answers);
        // The same sink answers false for any other info, so the handler's own result is what
        // comes back.
        Assert.False(Sinks<IGXEvents2>(component)[5].OnAcceptClient(GX_MEDIA_TYPE.GX_MEDIA_TYPE_NET, "stranger"));
    }
}
