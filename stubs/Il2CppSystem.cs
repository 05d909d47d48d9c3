// Stand-in for Il2CppSystem, Il2CppInterop's wrappers of the game's IL2CPP corlib: only Object, the wrappers' base.
using System;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppSystem
{
	public class Object : Il2CppObjectBase
	{
		public Object(IntPtr pointer) : base(pointer) { }
	}
}
