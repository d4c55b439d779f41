/*
 * Checks how a provider undoes its advises. Each added handler holds one cookie on the stub's
 * connection point, and removing a handler must unadvise that cookie alone while the others keep
 * their order. The tests also cover duplicates, removal of delegates never added, the last
 * removal, Dispose followed by new adds, and a stub without a connection point for the interface.
 * Component and Sinks come from EventTests through the static using.
 */
using System.Runtime.InteropServices;
using NorleNia;
using NorleNia.Stubs;
using static NorleNia.Tests.EventTests;

namespace NorleNia.Tests;

/// <summary>Removal, Dispose and a component that does not source the interface.</summary>
public class RemovalTests
{
    /// <summary>
    /// Lists the cookies still advised on T's connection point, so a test can compare them before
    /// and after a removal.
    /// </summary>
    static IEnumerable<int> Cookies<T>(SerialComponentStub component) => component.PointOf(typeof(T)).Sinks.Keys.ToList();

    [Fact]
    public void RemovingOneOfSeveralHandlersUnadvisesExactlyItsCookie()
    {
        var component = Component();
        var events = ComEventBinding.Bind<IGXSerialEvents_Event>(component);
        var calls = new List<string>();
        IGXSerialEvents_OnReceivedEventHandler first = (object s, ref object d, string i) => calls.Add("first");
        IGXSerialEvents_OnReceivedEventHandler second = (object s, ref object d, string i) => calls.Add("second");
        IGXSerialEvents_OnErrorEventHandler error = (s, m) => calls.Add("error");
        events.add_OnReceived(first);
        events.add_OnReceived(second);
        events.add_OnError(error);
        // The cookies are captured in add order: first, second, then error. The removal must drop
        // only the middle one.
        var cookies = Cookies<IGXSerialEvents>(component).ToArray();

        events.remove_OnReceived(second);

        Assert.Equal(new[] { cookies[0], cookies[2] }, Cookies<IGXSerialEvents>(component));
        // data stays null and the info string stays empty, since only which handlers run is
        // checked. The error sink's OnReceived adds nothing, so a single first is expected.
        object data = null;
        foreach (var sink in Sinks<IGXSerialEvents>(component))
        {
            sink.OnReceived(component, ref data, "");
        }
        Assert.Equal(new[] { "first" }, calls);
    }

    [Fact]
    public void TheSameDelegateAddedTwiceNeedsTwoRemovals()
    {
        var component = Component();
        var events = ComEventBinding.Bind<IGXEvents2_Event>(component);
        // One Dirty delegate instance is added twice, so its two cookies follow the error
        // handler's cookie, at indexes one and two.
        IGXEvents2_OnDirtyEventHandler dirty = (s, d) => { };
        events.add_OnError(m => { });
        events.add_OnDirty(dirty);
        events.add_OnDirty(dirty);
        var cookies = Cookies<IGXEvents2>(component).ToArray();

        // The first removal drops the earlier matching cookie, at index one. The other cookie
        // stays advised until a second removal.
        events.remove_OnDirty(dirty);
        Assert.Equal(new[] { cookies[0], cookies[2] }, Cookies<IGXEvents2>(component));
        events.remove_OnDirty(dirty);
        Assert.Equal(new[] { cookies[0] }, Cookies<IGXEvents2>(component));
    }

    [Fact]
    public void RemovingADelegateNeverAddedChangesNothing()
    {
        var component = Component();
        var events = ComEventBinding.Bind<IGXEvents_Event>(component);
        // A removal before any add is expected to pass without throwing and without advising
        // anything.
        events.remove_OnError(m => { });
        events.add_OnError(m => { });
        var cookies = Cookies<IGXEvents>(component);

        // These lambdas are new delegates that do not equal the one added, and OnReceived has no
        // handler at all. The cookie list must therefore stay exactly as it was.
        events.remove_OnError(m => { });
        events.remove_OnReceived((ref object d, bool p, string i) => { });

        Assert.Equal(cookies, Cookies<IGXEvents>(component));
    }

    [Fact]
    public void RemovingTheLastHandlerUnadvisesItThenReleasesTheConnectionPoint()
    {
        var component = Component();
        var serial = ComEventBinding.Bind<IGXSerialEvents_Event>(component);
        IGXSerialEvents_OnErrorEventHandler error = (s, m) => { };
        serial.add_OnError(error);
        // The last removal is expected to throw, yet the cookie list is empty afterwards. The
        // unadvise therefore runs before the step that throws.
        Assert.Throws<PlatformNotSupportedException>(() => serial.remove_OnError(error));
        Assert.Empty(Cookies<IGXSerialEvents>(component));

        // A second provider on the same component repeats the check for IGXEvents2, using a
        // handler that returns a value.
        var events2 = ComEventBinding.Bind<IGXEvents2_Event>(component);
        IGXEvents2_OnAcceptClientEventHandler accept = (t, i) => true;
        events2.add_OnAcceptClient(accept);
        Assert.Throws<PlatformNotSupportedException>(() => events2.remove_OnAcceptClient(accept));
        Assert.Empty(Cookies<IGXEvents2>(component));
    }

    [Fact]
    public void DisposeUnadvisesEverySinkAndALaterAddStartsAfresh()
    {
        var component = Component();
        var events = ComEventBinding.Bind<IGXEvents_Event>(component);
        var events2 = ComEventBinding.Bind<IGXEvents2_Event>(component);
        events.add_OnError(m => { });
        events.add_OnReceived((ref object d, bool p, string i) => { });
        events2.add_OnError(m => { });
        events2.add_OnDirty((s, d) => { });

        ((IDisposable)events).Dispose();
        ((IDisposable)events2).Dispose();

        // Dispose leaves no cookies on either interface, but the providers stay usable afterwards.
        Assert.Empty(Cookies<IGXEvents>(component));
        Assert.Empty(Cookies<IGXEvents2>(component));
        var errors = new List<string>();
        // Adding again advises a fresh sink per interface, and Single confirms there is exactly
        // one. Raising OnError on each sink appends to the shared list in order.
        events.add_OnError(errors.Add);
        events2.add_OnError(errors.Add);
        Sinks<IGXEvents>(component).Single().OnError("one");
        Sinks<IGXEvents2>(component).Single().OnError("two");
        Assert.Equal(new[] { "one", "two" }, errors);
        // Each provider's list started over, so the handler just added is its last one.
        Assert.Throws<PlatformNotSupportedException>(() => events.remove_OnError(errors.Add));
        Assert.Throws<PlatformNotSupportedException>(() => events2.remove_OnError(errors.Add));
    }

    [Fact]
    public void AddingToAComponentThatDoesNotSourceTheInterfaceFailsEachTime()
    {
        // The stub sources only IGXEvents, so the serial and IGXEvents2 providers have no
        // connection point to advise on. Bind itself still returns without error.
        var component = new SerialComponentStub(typeof(IGXEvents).GUID);
        var serial = ComEventBinding.Bind<IGXSerialEvents_Event>(component);
        var events2 = ComEventBinding.Bind<IGXEvents2_Event>(component);
        var adds = new Action[]
        {
            () => serial.add_OnError((s, m) => { }),
            () => serial.add_OnReceived((object s, ref object d, string i) => { }),
            () => events2.add_OnError(m => { }),
            () => events2.add_OnDirty((s, d) => { }),
        };

        // Every add must throw a COMException whose HResult is CONNECT_E_NOCONNECTION, including
        // the second add on the same provider. A failed lookup is not remembered as a success.
        foreach (var add in adds)
        {
            Assert.Equal(SerialComponentStub.CONNECT_E_NOCONNECTION, Assert.Throws<COMException>(add).HResult);
        }
        // The failed adds leave nothing advised on the one interface the stub does source.
        Assert.Empty(Cookies<IGXEvents>(component));
    }
}
