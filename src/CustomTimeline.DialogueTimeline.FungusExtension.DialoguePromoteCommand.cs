/*
 * Lets managed code drive a native IL2CPP Fungus command object: every method and property works
 * on that native object instead of keeping state of its own. The static constructor runs first and
 * resolves the native class pointer and the field and method handles that every other member
 * reads. Execute and GetSummary look up the virtual method on the object's actual native class,
 * invoke it, and raise any native exception in managed code. The three properties read and write
 * native fields at the offset the runtime reports, and the two reference fields are written
 * through a garbage-collector write barrier.
 */
using System;
using System.Security;
using Fungus;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace CustomTimeline.DialogueTimeline.FungusExtension;

public class DialoguePromoteCommand : Command
{
    /// <summary>
    /// Handles to native fields and methods, set once in the static constructor and only read
    /// afterward as lookup keys.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr__dialogueManager;

    private static readonly nint NativeFieldInfoPtr__dialogName;

    private static readonly nint NativeFieldInfoPtr__toEnd;

    private static readonly nint NativeMethodInfoPtr_Execute_Public_Virtual_Void_0;

    private static readonly nint NativeMethodInfoPtr_GetSummary_Public_Virtual_String_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 908383, XrefRangeEnd = 908387, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe override void Execute()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
        nint exc = default;
        // Resolving through il2cpp_object_get_virtual_method dispatches to the most-derived native
        // override, so a native subclass's Execute runs rather than this class's own.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Execute_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        // exc is filled in by the runtime when the native call throws; this call raises it as a
        // managed exception.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 908387, XrefRangeEnd = 908388, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe override string GetSummary()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
        nint exc = default;
        nint nativeSummary = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetSummary_Public_Virtual_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The native result is an IL2CPP string pointer, converted here to a managed string.
        return IL2CPP.Il2CppStringToManaged(nativeSummary);
    }

    /// <summary>
    /// Allocates a new native object of this class, wraps it through the pointer constructor, then
    /// runs the native parameterless constructor on it.
    /// </summary>
    [CallerCount(28)]
    [CachedScanResults(RefRangeStart = 59134, RefRangeEnd = 59162, XrefRangeStart = 59134, XrefRangeEnd = 59162, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe DialoguePromoteCommand()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DialoguePromoteCommand>.NativeClassPtr))
    {
        nint exc = default;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    static DialoguePromoteCommand()
    {
        // The class is found by assembly, namespace and type name, then initialized before any of
        // its fields or methods are looked up.
        Il2CppClassPointerStore<DialoguePromoteCommand>.NativeClassPtr = IL2CPP.GetIl2CppClass("CustomTimeline_FungusExtension.dll", "CustomTimeline.DialogueTimeline.FungusExtension", "DialoguePromoteCommand");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DialoguePromoteCommand>.NativeClassPtr);
        NativeFieldInfoPtr__dialogueManager = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DialoguePromoteCommand>.NativeClassPtr, "_dialogueManager");
        NativeFieldInfoPtr__dialogName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DialoguePromoteCommand>.NativeClassPtr, "_dialogName");
        NativeFieldInfoPtr__toEnd = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DialoguePromoteCommand>.NativeClassPtr, "_toEnd");
        // Methods are found by metadata token rather than by name.
        NativeMethodInfoPtr_Execute_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DialoguePromoteCommand>.NativeClassPtr, 100663297);
        NativeMethodInfoPtr_GetSummary_Public_Virtual_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DialoguePromoteCommand>.NativeClassPtr, 100663298);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DialoguePromoteCommand>.NativeClassPtr, 100663299);
    }

    /// <summary>
    /// Wraps an existing native object without allocating one or running any native constructor.
    /// </summary>
    public DialoguePromoteCommand(IntPtr pointer)
        : base(pointer)
    {
    }

    public unsafe DialogueManager _dialogueManager
    {
        get
        {
            // The field address is the object's base pointer plus the offset the runtime reports
            // for this field.
            IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__dialogueManager));
            IntPtr nativeManager = *(IntPtr*)(void*)fieldAddress;
            // A zero native pointer gives null instead of a wrapper around nothing.
            if (nativeManager == IntPtr.Zero)
            {
                return null;
            }
            // Each read builds a new wrapper, so two reads return distinct managed objects over
            // the same native object.
            return new DialogueManager(nativeManager);
        }
        set
        {
            IntPtr nativeObject = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The write barrier tells the garbage collector about the new reference stored in the
            // native field.
            IL2CPP.il2cpp_gc_wbarrier_set_field(nativeObject, (IntPtr)((byte*)nativeObject + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__dialogueManager)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe string _dialogName
    {
        get
        {
            IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__dialogName));
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)fieldAddress);
        }
        set
        {
            IntPtr nativeObject = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The managed string is converted to a native string before it is stored through the
            // write barrier.
            IL2CPP.il2cpp_gc_wbarrier_set_field(nativeObject, (IntPtr)((byte*)nativeObject + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__dialogName)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public unsafe bool _toEnd
    {
        get
        {
            IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__toEnd));
            // The bool is a value field, so it is read straight from memory.
            return *(bool*)(void*)fieldAddress;
        }
        // No write barrier is used here because no reference is stored, only a value.
        set
        {
            *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__toEnd)) = value;
        }
    }
}
