/*
 * Checks that DialoguePromoteCommand's settings live in the native object, that GetSummary returns
 * the dialog name, and that Execute reaches the native body. Results are read back through a
 * second wrapper or from Game.Promoted.
 */
using System;
using Il2CppInterop.Runtime;
using NativeRuntime;
using Xunit;

namespace CustomTimeline.DialogueTimeline.FungusExtension;

public class DialoguePromoteCommandTests
{
    private static DialogueManager NewManager() =>
        new DialogueManager(IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("CustomTimeline.dll", "CustomTimeline.DialogueTimeline", "DialogueManager")));

    [Fact]
    public void SettingsLiveInTheNativeObject()
    {
        DialoguePromoteCommand command = new DialoguePromoteCommand();
        // A second wrapper on the same pointer sees only native memory, so its reads show that the
        // setters on the first wrapper wrote there.
        DialoguePromoteCommand wrapper = new DialoguePromoteCommand(command.Pointer);
        Assert.Null(wrapper._dialogueManager);

        DialogueManager manager = NewManager();
        command._dialogueManager = manager;
        command._dialogName = "intro";
        command._toEnd = true;
        Assert.Equal(manager.Pointer, wrapper._dialogueManager.Pointer);
        Assert.Equal("intro", wrapper._dialogName);
        Assert.True(wrapper._toEnd);

        command._dialogueManager = null;
        Assert.Null(wrapper._dialogueManager);
    }

    [Fact]
    public void GetSummaryReturnsTheDialogName()
    {
        Assert.Equal("outro", new DialoguePromoteCommand { _dialogName = "outro" }.GetSummary());
    }

    [Fact]
    public void ExecuteRecordsWhatItReadAndRaisesANativeException()
    {
        DialoguePromoteCommand command = new DialoguePromoteCommand { _dialogName = "intro", _toEnd = true };
        // With _dialogueManager still zero, the native Execute throws, and il2cpp_runtime_invoke
        // hands that back as a native exception, which surfaces here as Il2CppException.
        Assert.Throws<Il2CppException>(command.Execute);

        DialogueManager manager = NewManager();
        command._dialogueManager = manager;
        command.Execute();
        // Promoted[^1] is the entry this successful Execute appended.
        Assert.Equal((manager.Pointer, "intro", true), Game.Promoted[^1]);
    }
}
