/*
 * Wraps a native IL2CPP Shaker object so managed code can create it from a Transform and call its
 * Play and Kill methods through the runtime. The static constructor has to run first. It finds the
 * native class, initializes it, and caches the field and method handles that every other member
 * uses. Each method call packs its arguments into a pointer array, runs the native method with
 * il2cpp_runtime_invoke, and rethrows any native exception. The _transform and _curTween
 * properties read and write the native object's fields directly, at offsets taken from the cached
 * field handles.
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
using DG.Tweening;

namespace PowerfulGauge.Scripts;

public class Shaker : Il2CppSystem.Object
{
	/// <summary>
	/// Native field handle whose offset locates _transform inside the native object.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__transform;

	private static readonly nint NativeFieldInfoPtr__curTween;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Transform_0;

	private static readonly nint NativeMethodInfoPtr_Play_Private_Void_0;

	private static readonly nint NativeMethodInfoPtr_Kill_Private_Void_0;

	/// <summary>
	/// Wraps an existing native object pointer without running any native constructor.
	/// </summary>
	public Shaker(nint pointer)
		: base(pointer)
	{
	}

	[CachedScanResults(RefRangeStart = 37580, RefRangeEnd = 37732, XrefRangeStart = 37580, XrefRangeEnd = 37732, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(152)]
	public unsafe Shaker(Transform transform)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Shaker>.NativeClassPtr))
	{
		// Allocates a native Shaker through the chained constructor, then runs the native
		// constructor on it with the transform pointer as its single argument.
		nint exc = default(nint);
		void** param = stackalloc void*[1];
		*param = (void*)IL2CPP.Il2CppObjectBaseToPtr(transform);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Transform_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, ref exc);
		// Turns a native exception reported through exc into a managed throw, so native failures
		// are not silently dropped.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static Shaker()
	{
		// The class pointer must be resolved and initialized before the field and method handles
		// are looked up from it.
		Il2CppClassPointerStore<Shaker>.NativeClassPtr = IL2CPP.GetIl2CppClass("PowerfulGauge_Runtime.dll", "PowerfulGauge.Scripts", "Shaker");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Shaker>.NativeClassPtr);
		NativeFieldInfoPtr__transform = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Shaker>.NativeClassPtr, "_transform");
		NativeFieldInfoPtr__curTween = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Shaker>.NativeClassPtr, "_curTween");
		// Methods are found by metadata token rather than by name, so these tokens must match the
		// loaded assembly.
		NativeMethodInfoPtr__ctor_Public_Void_Transform_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Shaker>.NativeClassPtr, 100663321);
		NativeMethodInfoPtr_Play_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Shaker>.NativeClassPtr, 100663322);
		NativeMethodInfoPtr_Kill_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Shaker>.NativeClassPtr, 100663323);
	}

	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 906534, XrefRangeEnd = 906536, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(0)]
	public unsafe void Play()
	{
		// Play and Kill take no arguments, so the argument array passed to the invoke is null.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exc = default(nint);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Play_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 906536, XrefRangeEnd = 906538, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(0)]
	public unsafe void Kill()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exc = default(nint);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Kill_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public unsafe Transform _transform
	{
		get
		{
			nint pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__transform);
			// A zero field value maps to null; otherwise each read builds a new Transform wrapper
			// around the same native pointer.
			return (*(nint*)pointer == 0) ? null : new Transform(*(nint*)pointer);
		}
		set
		{
			nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores through the GC write barrier so the native collector sees the new reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__transform), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Tweener _curTween
	{
		get
		{
			nint pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__curTween);
			// Uses the same read pattern as _transform, wrapping the native tween as a DOTween
			// Tweener.
			return (*(nint*)pointer == 0) ? null : new Tweener(*(nint*)pointer);
		}
		set
		{
			nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__curTween), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
}
