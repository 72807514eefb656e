/*
 * Runs the same event tests against each control. SoftKeyBarEventTests and MenuBarEventTests pair
 * a coclass interface with its event interface T and hand both to EventTests. Each test builds a
 * SoftKeyOcx for that coclass interface and gets T's event provider from it through Events<T>.
 * Connect then adds or removes Handlers methods by name through reflection, Fire raises events by
 * DispId, and the test checks the strings Handlers recorded, in order.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using PrimaryInterOp.SoftKey;
using PrimaryInterOp.SoftKey.Stubs;
using Xunit;

public class SoftKeyBarEventTests : EventTests<_DSoftKeyBarEvents_Event>
{
    public SoftKeyBarEventTests() : base(typeof(SoftKeyBar))
    {
    }
}

public class MenuBarEventTests : EventTests<_DMenuBarEvents_Event>
{
    public MenuBarEventTests() : base(typeof(MenuBar))
    {
    }
}

/// <summary>
/// Handlers added on a control's event interface receive what the control fires; a removed one receives nothing more.
/// </summary>
public abstract class EventTests<T>
{
    /// <summary>
    /// Each name is used both as the event name on T and as the method name on Handlers, so it must
    /// match both.
    /// </summary>
    private static readonly string[] AllEvents = { "SoftKey", "Help", "InitOK", "EnableModulProc", "CheckModulProc" };

    private readonly Type coClassInterface;

    protected EventTests(Type coClassInterface)
    {
        this.coClassInterface = coClassInterface;
    }

    [Fact]
    public void HandlersReceiveWhatTheControlFiresUntilRemoved()
    {
        SoftKeyOcx control = new SoftKeyOcx(this.coClassInterface);
        T events = control.Events<T>();
        Handlers handlers = new Handlers();
        Connect(events, handlers, true, AllEvents);

        FireAll(control);
        // Entries appear in FireAll's order because each Fire invokes the advised sinks before
        // returning.
        Assert.Equal(new[] { "SoftKey Orders 7 F7", "Help Orders F1", "InitOK True", "EnableModulProc 12 False", "CheckModulProc 13 True" }, handlers.Received);

        Connect(events, handlers, false, AllEvents);
        FireAll(control);
        // All handlers are removed, so the second FireAll adds nothing and the count stays at the
        // first round's 5.
        Assert.Equal(5, handlers.Received.Count);
    }

    [Fact]
    public void RemoveDisconnectsOnlyThatHandler()
    {
        SoftKeyOcx control = new SoftKeyOcx(this.coClassInterface);
        T events = control.Events<T>();
        Handlers first = new Handlers(), second = new Handlers();
        Connect(events, first, true, "SoftKey");
        Connect(events, second, true, "SoftKey");

        // Delegates compare by target and method, so a fresh Handlers instance matches neither
        // connected handler and this removal is expected to leave both in place.
        Connect(events, new Handlers(), false, "SoftKey");
        Connect(events, first, false, "SoftKey");
        control.Fire(1300, "Orders", (short)1, "A");
        Assert.Empty(first.Received);
        Assert.Equal(new[] { "SoftKey Orders 1 A" }, second.Received);

        Connect(events, second, false, "SoftKey");
        // First is reconnected after removal, so it receives again, while second, now removed,
        // keeps only its earlier entry.
        Connect(events, first, true, "SoftKey");
        control.Fire(1300, "Orders", (short)2, "B");
        Assert.Equal(new[] { "SoftKey Orders 2 B" }, first.Received);
        Assert.Single(second.Received);
    }

    private static void FireAll(SoftKeyOcx control)
    {
        // The (short) casts match the short parameters, since reflection invocation will not
        // narrow an int.
        control.Fire(1300, "Orders", (short)7, "F7");
        control.Fire(1004, "Orders", "F1");
        control.Fire(1020, true);
        control.Fire(1030, (short)12, false);
        control.Fire(1031, (short)13, true);
    }

    /// <summary>
    /// Adds or removes the handlers' methods of those names on the control's event interface, as a caller's += and -= do.
    /// </summary>
    private static void Connect(T events, Handlers handlers, bool add, params string[] names)
    {
        foreach (string name in names)
        {
            EventInfo e = typeof(T).GetEvent(name);
            // Binds the Handlers instance method with the event's name; it throws if that method's
            // signature does not fit the event's delegate type.
            Delegate handler = Delegate.CreateDelegate(e.EventHandlerType, handlers, name);
            if (add)
            {
                e.AddEventHandler(events, handler);
            }
            else
            {
                e.RemoveEventHandler(events, handler);
            }
        }
    }

    private sealed class Handlers
    {
        /// <summary>
        /// Filled in call order; bool and short values are formatted with ToString, so true appears
        /// as "True".
        /// </summary>
        public readonly List<string> Received = new List<string>();

        public void SoftKey(string strModul, short nProcID, string strParam) { this.Received.Add("SoftKey " + strModul + " " + nProcID + " " + strParam); }

        public void Help(string strModule, string strKey) { this.Received.Add("Help " + strModule + " " + strKey); }

        public void InitOK(bool bOK) { this.Received.Add("InitOK " + bOK); }

        public void EnableModulProc(short nProcID, bool bEnable) { this.Received.Add("EnableModulProc " + nProcID + " " + bEnable); }

        public void CheckModulProc(short nProcID, bool bCheck) { this.Received.Add("CheckModulProc " + nProcID + " " + bCheck); }
    }
}
