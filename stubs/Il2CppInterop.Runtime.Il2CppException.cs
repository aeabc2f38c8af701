// Replacement for Il2CppInterop.Runtime's Il2CppException: a native exception, with its message, thrown in managed code.
using System;
using NativeRuntime;

namespace Il2CppInterop.Runtime;

public class Il2CppException : Exception
{
    public unsafe Il2CppException(IntPtr exception)
        : base(IL2CPP.Il2CppStringToManaged(*(IntPtr*)(exception + Game.Exception.Offset("_message"))))
    {
    }

    public static void RaiseExceptionIfNecessary(IntPtr returnedException)
    {
        if (returnedException != IntPtr.Zero)
        {
            throw new Il2CppException(returnedException);
        }
    }
}
