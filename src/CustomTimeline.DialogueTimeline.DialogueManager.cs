/*
 * Managed wrapper that holds only the pointer to a native dialogue manager object.
 */
using System;
using Il2CppInterop.Runtime.InteropTypes;

namespace CustomTimeline.DialogueTimeline;

public class DialogueManager : Il2CppObjectBase
{
    public DialogueManager(IntPtr pointer)
        : base(pointer)
    {
    }
}
