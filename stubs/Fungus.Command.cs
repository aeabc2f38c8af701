// Replacement for Fungus's Command, the base of the game's dialogue commands: only what the proxy overrides.
using System;
using Il2CppInterop.Runtime.InteropTypes;

namespace Fungus;

public abstract class Command : Il2CppObjectBase
{
    protected Command(IntPtr pointer)
        : base(pointer)
    {
    }

    public abstract void Execute();

    public abstract string GetSummary();
}
