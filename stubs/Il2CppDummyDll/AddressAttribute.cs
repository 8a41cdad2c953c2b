// Stand-in for Il2CppDumper's DummyDll (Il2CppDummyDll): the attribute that records a method's address.
using System;

namespace Il2CppDummyDll
{
	public class AddressAttribute : Attribute
	{
		public string RVA;

		public string Offset;
	}
}
