// Stand-in for a class of the game's IL2CPP runtime: its pointer is a handle to this object, and a native
// object of it holds that pointer at its start and field i at offset 8 + 8 * i.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NativeRuntime;

public class NativeClass
{
    public readonly string Image;

    public readonly string Namespace;

    public readonly string Name;

    public readonly string[] Fields;

    public readonly Dictionary<int, Func<IntPtr, IntPtr>> Methods = new Dictionary<int, Func<IntPtr, IntPtr>>();

    public readonly IntPtr Pointer;

    public NativeClass(string image, string namespaze, string name, params string[] fields)
    {
        Image = image;
        Namespace = namespaze;
        Name = name;
        Fields = fields;
        Pointer = GCHandle.ToIntPtr(GCHandle.Alloc(this));
    }

    public int Size => 8 + 8 * Fields.Length;

    public int Offset(string field) => 8 + 8 * Array.IndexOf(Fields, field);

    public static NativeClass From(IntPtr pointer) => (NativeClass)GCHandle.FromIntPtr(pointer).Target;
}
