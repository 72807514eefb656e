using System;
using System.Reflection;
using System.Runtime.InteropServices;
using PrimaryInterOp.SoftKey;
using Xunit;

public class ControlTests
{
    /// <summary>
    /// new SoftKeyBar() and new MenuBar() can't run here (no COM activation), so this checks what they rest on:
    /// the coclass interface names the class, and each of the class's methods calls the control by the dispatch interface's DispId.
    /// </summary>
    [Theory]
    [InlineData(typeof(SoftKeyBar), typeof(_DSoftKeyBar))]
    [InlineData(typeof(MenuBar), typeof(_DMenuBar))]
    public void NewCreatesTheClassWhoseMethodsCallTheControlByDispId(Type coClassInterface, Type dispatchInterface)
    {
        // The CoClass attribute on the coclass interface names the class that new builds.
        Type coClass = ((CoClassAttribute)Attribute.GetCustomAttribute(coClassInterface, typeof(CoClassAttribute))).CoClass;
        // The coclass interface carries the dispatch interface's GUID, so both name the same COM
        // interface.
        Assert.Equal(dispatchInterface.GUID, coClassInterface.GUID);
        InterfaceMapping map = coClass.GetInterfaceMap(dispatchInterface);
        for (int i = 0; i < map.InterfaceMethods.Length; i++)
        {
            // The map pairs InterfaceMethods and TargetMethods by index.
            Assert.Equal(DispId(map.InterfaceMethods[i]), DispId(map.TargetMethods[i]));
        }
    }

    private static int DispId(MethodInfo method)
    {
        // A method without DispId makes this cast null, so reading Value throws and fails the
        // test.
        return ((DispIdAttribute)Attribute.GetCustomAttribute(method, typeof(DispIdAttribute))).Value;
    }
}
