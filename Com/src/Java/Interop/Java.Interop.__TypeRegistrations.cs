/*
 * Registers an empty set of Java package names and type converters with TypeManager, and provides
 * a helper that maps a Java type name to a managed Type.
 */
using System;

namespace Java.Interop
{
	internal class __TypeRegistrations
	{
		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (
					new string[] {
					},
					new Converter<string, Type>[] {
					});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var managedType = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;
			return Type.GetType (managedType);
		}
	}
}
