// Adds a handler to each event of the SoftKeyBar and the MenuBar, fires the events from SoftKeyOcx,
// the stand-in for the control, and prints each call that the handlers receive.
using System;
using PrimaryInterOp.SoftKey;
using PrimaryInterOp.SoftKey.Stubs;

internal static class Program
{
    private static int Main(string[] args)
    {
        // Exactly three arguments are required. Any other count prints the usage line to standard
        // error and exits with code 1 before any control is created.
        if (args.Length != 3)
        {
            Console.Error.WriteLine("usage: Example.exe MODULE PROCID PARAMETER");
            return 1;
        }
        string module = args[0];
        // short.Parse throws on text that is not a whole number or lies outside -32768 to 32767,
        // so no event is fired in that case.
        short procId = short.Parse(args[1]);
        string parameter = args[2];

        // The constructor follows SoftKeyBar's CoClass and that class's first ComSourceInterfaces
        // entry to find the source interface whose methods Fire calls.
        SoftKeyOcx softKeyBarControl = new SoftKeyOcx(typeof(SoftKeyBar));
        // The handlers are added before Fire because Fire reaches only sinks already advised with
        // this control.
        _DSoftKeyBarEvents_Event softKeyBar = softKeyBarControl.Events<_DSoftKeyBarEvents_Event>();
        softKeyBar.SoftKey += (strModul, nProcID, strParam) => Print("SoftKeyBar SoftKey", strModul, nProcID, strParam);
        softKeyBar.Help += (strModule, strKey) => Print("SoftKeyBar Help", strModule, strKey);
        softKeyBar.EnableModulProc += (nProcID, bEnable) => Print("SoftKeyBar EnableModulProc", nProcID, bEnable);
        softKeyBar.CheckModulProc += (nProcID, bCheck) => Print("SoftKeyBar CheckModulProc", nProcID, bCheck);
        softKeyBar.InitOK += bOK => Print("SoftKeyBar InitOK", bOK);
        Fire(softKeyBarControl, module, procId, parameter);

        SoftKeyOcx menuBarControl = new SoftKeyOcx(typeof(MenuBar));
        _DMenuBarEvents_Event menuBar = menuBarControl.Events<_DMenuBarEvents_Event>();
        menuBar.SoftKey += (strModul, nProcID, strParam) => Print("MenuBar SoftKey", strModul, nProcID, strParam);
        menuBar.Help += (strModule, strKey) => Print("MenuBar Help", strModule, strKey);
        menuBar.EnableModulProc += (nProcID, bEnable) => Print("MenuBar EnableModulProc", nProcID, bEnable);
        menuBar.CheckModulProc += (nProcID, bCheck) => Print("MenuBar CheckModulProc", nProcID, bCheck);
        menuBar.InitOK += bOK => Print("MenuBar InitOK", bOK);
        Fire(menuBarControl, module, procId, parameter);
        return 0;
    }

    /// <summary>
    /// Fire looks up each source-interface method by DispId and invokes it by reflection. Each
    /// argument list must therefore match that method's parameters, or the call throws.
    /// </summary>
    private static void Fire(SoftKeyOcx control, string module, short procId, string parameter)
    {
        control.Fire(1300, module, procId, parameter);
        control.Fire(1004, module, parameter);
        control.Fire(1030, procId, true);
        control.Fire(1031, procId, true);
        control.Fire(1020, true);
    }

    private static void Print(string controlAndEvent, params object[] values)
    {
        // string.Join calls ToString on each value, so true prints as "True" and procId 7 as "7",
        // for example "MenuBar InitOK: True".
        Console.WriteLine(controlAndEvent + ": " + string.Join(", ", values));
    }
}
