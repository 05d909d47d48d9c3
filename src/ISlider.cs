/*
 * Wraps a native IL2CPP object and reads its normalized float value through the IL2CPP runtime.
 * The static constructor finds the native class and method handles once. The getter then looks up
 * this object's own override of the native getter, calls it, raises any native exception as a
 * managed one, and unboxes the float result.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;
namespace PowerfulGauge.Scripts;

public class ISlider : Il2CppObjectBase
{
	private static readonly nint NativeMethodInfoPtr_get_NormalizedValue_Public_Abstract_Virtual_New_get_Single_0;

	private static readonly nint NativeMethodInfoPtr_set_NormalizedValue_Public_Abstract_Virtual_New_set_Void_Single_0;

	public unsafe virtual float NormalizedValue
	{
		[CallerCount(0)]
		get
		{
			// Throws before any native call if this wrapper holds no native object.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exc = default(nint);
			// Virtual lookup runs the getter of the object's actual class; the null argument list
			// means no parameters.
			nint result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_NormalizedValue_Public_Abstract_Virtual_New_get_Single_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
			// Any exception stored in exc is raised here, before the result pointer is read.
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The result is a boxed float, so unboxing gives the address of its value.
			return *(float*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	static ISlider()
	{
		// The method lookups below depend on this class pointer, so it must be set first.
		Il2CppClassPointerStore<ISlider>.NativeClassPtr = IL2CPP.GetIl2CppClass("PowerfulGauge_Runtime.dll", "PowerfulGauge.Scripts", "ISlider");
		NativeMethodInfoPtr_get_NormalizedValue_Public_Abstract_Virtual_New_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISlider>.NativeClassPtr, 100663315u);
		NativeMethodInfoPtr_set_NormalizedValue_Public_Abstract_Virtual_New_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISlider>.NativeClassPtr, 100663316u);
	}

	/// <summary>
	/// Wraps an existing native pointer rather than creating a native object.
	/// </summary>
	public ISlider(nint pointer)
		: base(pointer)
	{
	}
}
