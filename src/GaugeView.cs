/*
 * Wraps a native IL2CPP GaugeView component so managed code can drive it. Each property reads or
 * writes a native field at an offset resolved once. Each method packs its arguments into a pointer
 * array and runs the matching native method through il2cpp_runtime_invoke. The static constructor
 * must finish before any accessor or call, because it resolves the class pointer and every field
 * and method handle they use. Native exceptions come back through an out pointer and are rethrown
 * as managed exceptions after each call.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace PowerfulGauge.Scripts;

/// <summary>
/// Instances are managed wrappers around a pointer to a native object: the IntPtr constructor wraps
/// an existing object, and the two-slider constructor creates a new one.
/// </summary>
public class GaugeView : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// These three are ordinary fields on the managed wrapper, not reads of a native field through
	/// an offset like the properties below.
	/// </summary>
	public Heal healGauge;

	public Heal healTrailGauge;

	public UnityEngine.UI.Slider damageGauge;

	public unsafe ISlider _trailSlider
	{
		get
		{
			// The field address is the object pointer plus the offset of the handle resolved in
			// the static constructor. A zero pointer there maps to null; otherwise each read
			// builds a new wrapper.
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(GaugeView.NativeFieldInfoPtr__trailSlider);
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			return (intPtr2 == IntPtr.Zero) ? null : new ISlider(intPtr2);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through the GC write barrier, not a raw pointer write, so the native
			// collector sees the new reference; a null value stores a zero pointer.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(GaugeView.NativeFieldInfoPtr__trailSlider), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe ISlider _gaugeSlider
	{
		get
		{
			// Same offset read as _trailSlider, using the _gaugeSlider field handle.
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(GaugeView.NativeFieldInfoPtr__gaugeSlider);
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			return (intPtr2 == IntPtr.Zero) ? null : new ISlider(intPtr2);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(GaugeView.NativeFieldInfoPtr__gaugeSlider), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe DG.Tweening.Core.TweenerCore<float, float, DG.Tweening.Plugins.Options.FloatOptions> _curTween
	{
		get
		{
			// Same pattern again, wrapping the stored pointer as a float tween when it is not
			// zero.
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(GaugeView.NativeFieldInfoPtr__curTween);
			IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
			return (intPtr2 == IntPtr.Zero) ? null : new DG.Tweening.Core.TweenerCore<float, float, DG.Tweening.Plugins.Options.FloatOptions>(intPtr2);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(GaugeView.NativeFieldInfoPtr__curTween), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Allocates a fresh native object and wraps it through the pointer constructor. It then runs
	/// the native two-slider constructor on that object, passing both sliders as raw object
	/// pointers with trailSlider in slot 0 and gaugeSlider in slot 1.
	/// </summary>
	[CallerCount(2)]
	[CachedScanResults(RefRangeStart = 906468, RefRangeEnd = 906470, XrefRangeStart = 906455, XrefRangeEnd = 906468, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe GaugeView(UnityEngine.UI.Slider trailSlider, UnityEngine.UI.Slider gaugeSlider) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<GaugeView>.NativeClassPtr))
	{
		// exc stays zero on success and receives the native exception pointer if the constructor
		// throws.
		IntPtr exc = default(IntPtr);
		void** args = stackalloc void*[2];
		*args = (void*)IL2CPP.Il2CppObjectBaseToPtr(trailSlider);
		args[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(gaugeSlider);
		IL2CPP.il2cpp_runtime_invoke(GaugeView.NativeMethodInfoPtr__ctor_Public_Void_Slider_Slider_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
		// Turns a non-zero exc into a managed exception, so a failed native constructor surfaces
		// here.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public unsafe void Decrease(float value)
	{
		// The result is discarded; the call only checks the wrapper before the argument block is
		// built.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// The native method takes the float by its address in the argument slot.
		void** args = stackalloc void*[1];
		*args = &value;
		IL2CPP.il2cpp_runtime_invoke(GaugeView.NativeMethodInfoPtr_Decrease_Public_Void_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Same shape as Decrease, but it invokes the DecreaseWithAnimation handle.
	/// </summary>
	public unsafe void DecreaseWithAnimation(float value)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		void** args = stackalloc void*[1];
		*args = &value;
		IL2CPP.il2cpp_runtime_invoke(GaugeView.NativeMethodInfoPtr_DecreaseWithAnimation_Public_Void_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// The gauge was healed, so its running decrease animation stops.
	/// </summary>
	public void Healed()
	{
		KillAnimation();
	}

	/// <summary>
	/// Takes no arguments, so null is passed in place of an argument array.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 906485, XrefRangeEnd = 906490, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void KillAnimation()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(GaugeView.NativeMethodInfoPtr_KillAnimation_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Forwards to the native OnDestroy with no arguments and rethrows any native exception.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void OnDestroy()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(GaugeView.NativeMethodInfoPtr_OnDestroy_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Unlike the other wrappers, this one returns a value.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 906490, XrefRangeEnd = 906494, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe float _DecreaseWithAnimation_b__5_0()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(GaugeView.NativeMethodInfoPtr__DecreaseWithAnimation_b__5_0_Private_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// il2cpp_runtime_invoke hands back a float return as a boxed object, so the result is
		// unboxed and its float read in place.
		return *(float*)(void*)IL2CPP.il2cpp_object_unbox(result);
	}

	/// <summary>
	/// Used for objects that already exist natively; no native constructor runs here.
	/// </summary>
	public GaugeView(IntPtr pointer) : base(pointer) { }

	/// <summary>
	/// Order matters here. The class pointer is resolved and the class initialized first, because
	/// every field and method lookup below takes that pointer.
	/// </summary>
	static GaugeView()
	{
		Il2CppClassPointerStore<GaugeView>.NativeClassPtr = IL2CPP.GetIl2CppClass("PowerfulGauge_Runtime.dll", "PowerfulGauge.Scripts", "GaugeView");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GaugeView>.NativeClassPtr);
		// Fields are found by their native names, so these strings must match the native field
		// names exactly.
		GaugeView.NativeFieldInfoPtr__trailSlider = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GaugeView>.NativeClassPtr, "_trailSlider");
		GaugeView.NativeFieldInfoPtr__gaugeSlider = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GaugeView>.NativeClassPtr, "_gaugeSlider");
		GaugeView.NativeFieldInfoPtr__curTween = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GaugeView>.NativeClassPtr, "_curTween");
		// Methods are found by metadata token rather than by name; each token is tied to one
		// handle field.
		GaugeView.NativeMethodInfoPtr_Decrease_Public_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GaugeView>.NativeClassPtr, 100663302);
		GaugeView.NativeMethodInfoPtr__ctor_Public_Void_Slider_Slider_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GaugeView>.NativeClassPtr, 100663303);
		GaugeView.NativeMethodInfoPtr_DecreaseWithAnimation_Public_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GaugeView>.NativeClassPtr, 100663304);
		GaugeView.NativeMethodInfoPtr_KillAnimation_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GaugeView>.NativeClassPtr, 100663305);
		GaugeView.NativeMethodInfoPtr_OnDestroy_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GaugeView>.NativeClassPtr, 100663306);
		GaugeView.NativeMethodInfoPtr__DecreaseWithAnimation_b__5_0_Private_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GaugeView>.NativeClassPtr, 100663307);
		GaugeView.NativeMethodInfoPtr__DecreaseWithAnimation_b__5_1_Private_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GaugeView>.NativeClassPtr, 100663308);
	}

	/// <summary>
	/// Static readonly handles that all instances share. Each is set once by the static constructor
	/// and read by the accessors and invokers above.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__trailSlider;

	private static readonly IntPtr NativeFieldInfoPtr__gaugeSlider;

	private static readonly IntPtr NativeFieldInfoPtr__curTween;

	private static readonly IntPtr NativeMethodInfoPtr_Decrease_Public_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Slider_Slider_0;

	private static readonly IntPtr NativeMethodInfoPtr_DecreaseWithAnimation_Public_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_KillAnimation_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_OnDestroy_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__DecreaseWithAnimation_b__5_0_Private_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr__DecreaseWithAnimation_b__5_1_Private_Void_Single_0;
}
