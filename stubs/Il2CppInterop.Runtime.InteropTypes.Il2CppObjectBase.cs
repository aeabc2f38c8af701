// Replacement for Il2CppInterop.Runtime's Il2CppObjectBase: a managed wrapper around a native object's pointer.
using System;

namespace Il2CppInterop.Runtime.InteropTypes;

public class Il2CppObjectBase
{
    public Il2CppObjectBase(IntPtr pointer)
    {
        Pointer = pointer;
    }

    public IntPtr Pointer { get; }
}
