// Replacement for Il2CppInterop.Runtime's Il2CppClassPointerStore: the native class pointer of each proxy type.
using System;

namespace Il2CppInterop.Runtime;

public static class Il2CppClassPointerStore<T>
{
    public static IntPtr NativeClassPtr;
}
