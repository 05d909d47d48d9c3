// Stand-in for Il2CppInterop (its runtime, interop types and attributes) with the game's IL2CPP runtime
// behind it: a plain runtime over real unmanaged memory. An object is a zeroed block holding its class in
// its header and a pointer-sized slot for each field resolved on that class; invoke runs the body that the
// host side registered for a method, and does nothing where none is registered (the game's code is not here).
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Il2CppInterop.Common.Attributes
{
	public class CallerCountAttribute : Attribute
	{
		public CallerCountAttribute(int count) { }
	}

	public class CachedScanResultsAttribute : Attribute
	{
		public int RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd;
		public long MetadataInitTokenRva, MetadataInitFlagRva;
	}
}

namespace Il2CppInterop.Runtime.Attributes { }
namespace Il2CppInterop.Runtime.Injection { }
namespace Il2CppInterop.Runtime.InteropTypes.Arrays { }
namespace Il2CppInterop.Runtime.Runtime { }

namespace Il2CppInterop.Runtime.InteropTypes
{
	public class Il2CppObjectBase
	{
		public Il2CppObjectBase(IntPtr pointer)
		{
			Pointer = pointer;
		}

		public IntPtr Pointer { get; }
	}
}

namespace Il2CppInterop.Runtime
{
	using Il2CppInterop.Runtime.InteropTypes;

	/// <summary>A native method body as the host side registers it: a boxed result, or zero.</summary>
	public unsafe delegate IntPtr NativeMethodBody(IntPtr obj, void** args);

	public static class Il2CppClassPointerStore<T>
	{
		public static IntPtr NativeClassPtr;

		// The wrapper's static constructor resolves the class, so it runs before the pointer is read.
		static Il2CppClassPointerStore()
		{
			RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
		}
	}

	public class Il2CppException : Exception
	{
		public Il2CppException(string message) : base(message) { }

		public static void RaiseExceptionIfNecessary(IntPtr exception)
		{
			if (exception != IntPtr.Zero)
			{
				throw new Il2CppException((string)GCHandle.FromIntPtr(exception).Target);
			}
		}
	}

	public static unsafe class IL2CPP
	{
		// The class pointer and the monitor, as an IL2CPP object's header holds them.
		private const int HeaderSize = 16;

		private static readonly Dictionary<string, IntPtr> Handles = new();
		private static readonly Dictionary<IntPtr, int> FieldCounts = new();
		private static readonly Dictionary<IntPtr, uint> FieldOffsets = new();
		private static readonly Dictionary<IntPtr, NativeMethodBody> Bodies = new();
		private static readonly Dictionary<(IntPtr, IntPtr), IntPtr> Overrides = new();

		private static IntPtr Handle(string key)
		{
			if (!Handles.TryGetValue(key, out IntPtr handle))
			{
				Handles[key] = handle = Handles.Count + 1;
			}
			return handle;
		}

		public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) => Handle($"{assemblyName}/{namespaze}.{className}");

		public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName)
		{
			IntPtr field = Handle($"{clazz}:{fieldName}");
			if (!FieldOffsets.ContainsKey(field))
			{
				FieldCounts.TryGetValue(clazz, out int count);
				FieldCounts[clazz] = count + 1;
				FieldOffsets[field] = (uint)(HeaderSize + count * IntPtr.Size);
			}
			return field;
		}

		public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, uint token) => Handle($"{clazz}#{token}");

		/// <summary>The host side: the native body of a method.</summary>
		public static void RegisterMethodBody(IntPtr method, NativeMethodBody body) => Bodies[method] = body;

		/// <summary>The host side: a class's override of a virtual method.</summary>
		public static void RegisterOverride(IntPtr klass, IntPtr method, IntPtr overrideMethod) => Overrides[(klass, method)] = overrideMethod;

		public static IntPtr il2cpp_object_new(IntPtr klass)
		{
			FieldCounts.TryGetValue(klass, out int count);
			IntPtr obj = (IntPtr)NativeMemory.AllocZeroed((nuint)(HeaderSize + count * IntPtr.Size));
			*(IntPtr*)obj = klass;
			return obj;
		}

		public static uint il2cpp_field_get_offset(IntPtr field) => FieldOffsets[field];

		public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value) => *(IntPtr*)targetAddress = value;

		public static void il2cpp_runtime_class_init(IntPtr klass) { }

		public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc)
		{
			if (!Bodies.TryGetValue(method, out NativeMethodBody body))
			{
				return IntPtr.Zero;
			}
			try
			{
				return body(obj, param);
			}
			catch (Exception e)
			{
				exc = GCHandle.ToIntPtr(GCHandle.Alloc(e.Message));
				return IntPtr.Zero;
			}
		}

		public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) =>
			Overrides.TryGetValue((*(IntPtr*)obj, method), out IntPtr overrideMethod) ? overrideMethod : method;

		public static IntPtr il2cpp_value_box(float value)
		{
			IntPtr klass = GetIl2CppClass("mscorlib.dll", "System", "Single");
			GetIl2CppField(klass, "m_value");
			IntPtr box = il2cpp_object_new(klass);
			*(float*)il2cpp_object_unbox(box) = value;
			return box;
		}

		public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + HeaderSize;

		public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

		public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) => obj?.Pointer ?? throw new NullReferenceException();
	}
}
