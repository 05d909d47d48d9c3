/*
 * Lets managed code drive a native IL2CPP object of class Blinker by calling its Play, Kill and
 * constructor, and by reading or writing its _image field. The static constructor resolves the
 * class pointer once, then looks up the field and method handles that every instance member
 * reuses. Each call passes the native object pointer to il2cpp_runtime_invoke with no arguments.
 * Any native exception is then rethrown on the managed side. The field accessor finds the field's
 * address from the object pointer plus the offset the runtime reports.
 */
using System;

using UnityEngine;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;


namespace PowerfulGauge.Scripts
{
    public class Blinker : Il2CppSystem.Object
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 906438, XrefRangeEnd = 906448, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void Play()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ex = default;
            // Play takes no parameters, so the argument array is null. If the native call throws,
            // ex receives the exception pointer.
            IL2CPP.il2cpp_runtime_invoke(Blinker.NativeMethodInfoPtr_Play_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref ex);
            // Throws a managed exception when ex was set to a non-zero pointer, and otherwise
            // returns normally.
            Il2CppException.RaiseExceptionIfNecessary(ex);
        }

        [CallerCount(11418)]
        [CachedScanResults(RefRangeStart = 5179, RefRangeEnd = 16597, XrefRangeStart = 5179, XrefRangeEnd = 16597, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void Kill()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ex = default;
            IL2CPP.il2cpp_runtime_invoke(Blinker.NativeMethodInfoPtr_Kill_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
        }

        /// <summary>
        /// Allocates a native object through the pointer constructor, then runs the native
        /// constructor on that same object.
        /// </summary>
        [CallerCount(1864)]
        [CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe Blinker() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Blinker>.NativeClassPtr))
        {
            IntPtr ex = default;
            IL2CPP.il2cpp_runtime_invoke(Blinker.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
        }

        static Blinker()
        {
            // Must run first, because each later handle lookup in this constructor takes this
            // class pointer.
            Il2CppClassPointerStore<Blinker>.NativeClassPtr = IL2CPP.GetIl2CppClass("PowerfulGauge_Runtime.dll", "PowerfulGauge.Scripts", "Blinker");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Blinker>.NativeClassPtr);
            Blinker.NativeFieldInfoPtr__image = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Blinker>.NativeClassPtr, "_image");
            // Methods are looked up by metadata token rather than by name. Play, Kill and the
            // parameterless constructor use the handles stored here.
            Blinker.NativeMethodInfoPtr_Play_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Blinker>.NativeClassPtr, 100663297);
            Blinker.NativeMethodInfoPtr_Kill_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Blinker>.NativeClassPtr, 100663298);
            Blinker.NativeMethodInfoPtr_SetValue_Private_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Blinker>.NativeClassPtr, 100663299);
            Blinker.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Blinker>.NativeClassPtr, 100663300);
            Blinker.NativeMethodInfoPtr__Play_b__1_0_Private_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Blinker>.NativeClassPtr, 100663301);
        }

        /// <summary>
        /// Wraps an existing native pointer without running native construction. The parameterless
        /// constructor chains here right after allocation.
        /// </summary>
        public Blinker(IntPtr pointer) : base(pointer)
		{
			
		}


        public unsafe UnityEngine.UI.Image _image
        {
            get
            {
                // The field's address is the object's base pointer plus the offset read from the
                // field handle on each access.
                var objPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(Blinker.NativeFieldInfoPtr__image);
                // A zero pointer gives null. Otherwise each read builds a new Image wrapper, so
                // two reads return distinct wrappers over one native object.
                return *(IntPtr*)objPointer == IntPtr.Zero ? null : new UnityEngine.UI.Image(*(IntPtr*)objPointer);
            }
            set
            {
                var objPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Writes through the GC write barrier, not by a raw store, so the collector tracks
                // the new reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(objPointer, objPointer + (int)IL2CPP.il2cpp_field_get_offset(Blinker.NativeFieldInfoPtr__image), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        private static readonly IntPtr NativeFieldInfoPtr__image;

        private static readonly IntPtr NativeMethodInfoPtr_Play_Public_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_Kill_Public_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_SetValue_Private_Void_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr__Play_b__1_0_Private_Void_Single_0;
    }
}
