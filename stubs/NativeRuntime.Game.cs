// Stand-in for the game's native classes that the proxies look up, with plain native bodies that work from
// the object's fields; the native Execute records what it read in Promoted.
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;

namespace NativeRuntime;

public static unsafe class Game
{
    public static readonly List<(IntPtr DialogueManager, string DialogName, bool ToEnd)> Promoted = new List<(IntPtr, string, bool)>();

    public static readonly NativeClass Exception = new NativeClass("mscorlib.dll", "System", "Exception", "_message");

    public static readonly NativeClass DialogueManager = new NativeClass("CustomTimeline.dll", "CustomTimeline.DialogueTimeline", "DialogueManager");

    public static readonly NativeClass DialoguePromoteCommand = new NativeClass("CustomTimeline_FungusExtension.dll", "CustomTimeline.DialogueTimeline.FungusExtension", "DialoguePromoteCommand", "_dialogueManager", "_dialogName", "_toEnd")
    {
        Methods =
        {
            [100663297] = Execute,
            [100663298] = command => Read(command, "_dialogName"),
            // The native .ctor leaves the fields as they were allocated, zeroed.
            [100663299] = command => IntPtr.Zero,
        },
    };

    public static readonly NativeClass[] Classes = { Exception, DialogueManager, DialoguePromoteCommand };

    private static IntPtr Execute(IntPtr command)
    {
        IntPtr dialogueManager = Read(command, "_dialogueManager");
        if (dialogueManager == IntPtr.Zero)
        {
            throw new NullReferenceException();
        }
        Promoted.Add((dialogueManager, IL2CPP.Il2CppStringToManaged(Read(command, "_dialogName")), *(bool*)(command + DialoguePromoteCommand.Offset("_toEnd"))));
        return IntPtr.Zero;
    }

    private static IntPtr Read(IntPtr command, string field) => *(IntPtr*)(command + DialoguePromoteCommand.Offset(field));
}
