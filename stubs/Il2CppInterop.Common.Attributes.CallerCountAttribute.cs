// Replacement for Il2CppInterop.Common's CallerCountAttribute, which the generator puts on proxy members.
using System;

namespace Il2CppInterop.Common.Attributes;

public class CallerCountAttribute : Attribute
{
    public CallerCountAttribute(int count)
    {
    }
}
