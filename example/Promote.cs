/*
 * Builds a promote command from the two arguments and prints its summary. It runs Execute first
 * without a dialogue manager, expecting an Il2CppException, then with one, and prints the last
 * Promoted entry.
 */
#:project ../src/CustomTimeline_FungusExtension.csproj
// What a mod does with the command: the dialogue name and to-end flag come from the arguments.
using CustomTimeline.DialogueTimeline;
using CustomTimeline.DialogueTimeline.FungusExtension;
using Il2CppInterop.Runtime;
using NativeRuntime;

// Needs two arguments; bool.Parse accepts only "true" or "false" in any case.
DialoguePromoteCommand command = new DialoguePromoteCommand { _dialogName = args[0], _toEnd = bool.Parse(args[1]) };
Console.WriteLine($"Summary: {command.GetSummary()}");
try
{
    command.Execute();
}
catch (Il2CppException e)
{
    Console.WriteLine($"Execute with no manager: {e.Message}");
}
// Allocated zeroed, holding only its class pointer; no constructor runs.
command._dialogueManager = new DialogueManager(IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("CustomTimeline.dll", "CustomTimeline.DialogueTimeline", "DialogueManager")));
command.Execute();
(IntPtr manager, string dialogName, bool toEnd) = Game.Promoted[^1];
Console.WriteLine($"Native Execute recorded: manager 0x{manager:X}, dialogue {dialogName}, to end {toEnd}");
