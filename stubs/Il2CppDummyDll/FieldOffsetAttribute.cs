// Stand-in for Il2CppDumper's DummyDll (Il2CppDummyDll): the attribute that records a field's offset.
using System;

namespace Il2CppDummyDll
{
	public class FieldOffsetAttribute : Attribute
	{
		public string Offset;
	}
}
