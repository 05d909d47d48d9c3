/*
 * Wraps a native IL2CPP SliderAdapter that holds a UnityEngine.UI Slider and exposes its
 * NormalizedValue as a float read through the runtime. The static constructor resolves and
 * initializes the native class, then caches the _slider field handle and the method handles by
 * metadata token. The constructor and the NormalizedValue getter use those handles with
 * il2cpp_runtime_invoke and rethrow native exceptions. The _slider property reads and writes the
 * native field directly by offset.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Il2CppSystem;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace PowerfulGauge.Scripts;

public class SliderAdapter : Il2CppSystem.Object
{
	private static readonly nint NativeFieldInfoPtr__slider;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Slider_0;

	private static readonly nint NativeMethodInfoPtr_get_NormalizedValue_Public_Virtual_Final_New_get_Single_0;

	private static readonly nint NativeMethodInfoPtr_set_NormalizedValue_Public_Virtual_Final_New_set_Void_Single_0;

	/// <summary>
	/// Wraps an existing native object pointer without running any native constructor.
	/// </summary>
	public SliderAdapter(nint pointer)
		: base(pointer)
	{
	}

	[CachedScanResults(RefRangeStart = 37580, RefRangeEnd = 37732, XrefRangeStart = 37580, XrefRangeEnd = 37732, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(152)]
	public unsafe SliderAdapter(Slider slider)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SliderAdapter>.NativeClassPtr))
	{
		// Allocates a native SliderAdapter, then runs its native constructor with the slider
		// pointer as the only argument.
		nint exc = default(nint);
		void** param = stackalloc void*[1];
		*param = (void*)IL2CPP.Il2CppObjectBaseToPtr(slider);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Slider_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static SliderAdapter()
	{
		// Initialization of the class must come before the field and token lookups that depend on
		// its pointer.
		Il2CppClassPointerStore<SliderAdapter>.NativeClassPtr = IL2CPP.GetIl2CppClass("PowerfulGauge_Runtime.dll", "PowerfulGauge.Scripts", "SliderAdapter");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SliderAdapter>.NativeClassPtr);
		NativeFieldInfoPtr__slider = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SliderAdapter>.NativeClassPtr, "_slider");
		NativeMethodInfoPtr__ctor_Public_Void_Slider_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SliderAdapter>.NativeClassPtr, 100663324);
		NativeMethodInfoPtr_get_NormalizedValue_Public_Virtual_Final_New_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SliderAdapter>.NativeClassPtr, 100663325);
		NativeMethodInfoPtr_set_NormalizedValue_Public_Virtual_Final_New_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SliderAdapter>.NativeClassPtr, 100663326);
	}

	public virtual unsafe float NormalizedValue
	{
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exc = default(nint);
			// The native getter returns a boxed float, which is unboxed and read as a float, so
			// the native return type must stay float.
			nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_NormalizedValue_Public_Virtual_Final_New_get_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	public unsafe Slider _slider
	{
		get
		{
			nint pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__slider);
			// Zero maps to null; otherwise each read wraps the native pointer in a new Slider.
			return (*(nint*)pointer == 0) ? null : new Slider(*(nint*)pointer);
		}
		set
		{
			nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores through the GC write barrier so the native collector tracks the new slider
			// reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__slider), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
}
