// Replacement for Il2CppInterop.Runtime's IL2CPP, working as the stand-in for the game's IL2CPP runtime: objects,
// strings and field offsets live in real unmanaged memory, and classes come from NativeRuntime.Game.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;
using NativeRuntime;

namespace Il2CppInterop.Runtime;

public static unsafe class IL2CPP
{
    public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) =>
        Game.Classes.First(c => c.Image == assemblyName && c.Namespace == namespaze && c.Name == className).Pointer;

    public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName)
    {
        uint* field = (uint*)NativeMemory.Alloc(sizeof(uint));
        *field = (uint)NativeClass.From(clazz).Offset(fieldName);
        return (IntPtr)field;
    }

    public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) =>
        GCHandle.ToIntPtr(GCHandle.Alloc(NativeClass.From(clazz).Methods[token]));

    public static void il2cpp_runtime_class_init(IntPtr klass)
    {
    }

    public static IntPtr il2cpp_object_new(IntPtr klass)
    {
        IntPtr obj = (IntPtr)NativeMemory.AllocZeroed((nuint)NativeClass.From(klass).Size);
        *(IntPtr*)obj = klass;
        return obj;
    }

    public static uint il2cpp_field_get_offset(IntPtr field) => *(uint*)field;

    public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr gcObj)
    {
        *(IntPtr*)targetAddress = gcObj;
    }

    // No class here has a native subclass, so the method itself is the one the object's class holds.
    public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => method;

    public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc)
    {
        try
        {
            return ((Func<IntPtr, IntPtr>)GCHandle.FromIntPtr(method).Target)(obj);
        }
        catch (Exception e)
        {
            exc = il2cpp_object_new(Game.Exception.Pointer);
            *(IntPtr*)(exc + Game.Exception.Offset("_message")) = ManagedStringToIl2Cpp(e.Message);
            return IntPtr.Zero;
        }
    }

    // A native string holds its length and then its UTF-16 characters; zero stands for null.
    public static IntPtr ManagedStringToIl2Cpp(string str)
    {
        if (str == null)
        {
            return IntPtr.Zero;
        }
        int* native = (int*)NativeMemory.Alloc((nuint)(sizeof(int) + str.Length * sizeof(char)));
        *native = str.Length;
        str.CopyTo(new Span<char>(native + 1, str.Length));
        return (IntPtr)native;
    }

    public static string Il2CppStringToManaged(IntPtr il2CppString)
    {
        if (il2CppString == IntPtr.Zero)
        {
            return null;
        }
        return new string((char*)((int*)il2CppString + 1), 0, *(int*)il2CppString);
    }

    public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

    public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) => obj?.Pointer ?? throw new NullReferenceException();
}
