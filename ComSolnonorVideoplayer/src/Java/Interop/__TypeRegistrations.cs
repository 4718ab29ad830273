/*
 * Registers no Java package mappings, since both arrays passed to TypeManager.RegisterPackages are
 * empty.
 */
using System;
using System.Linq;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string[]{}, new global::System.Converter<string, global::System.Type> [] {}
			);
		}
		
		/// <summary>
		/// Returns null when the mappings have no entry for javaType, or when Type.GetType cannot
		/// resolve the mapped name.
		/// </summary>
		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			string type   = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null) {
				return null;
			}
			return Type.GetType (type);
		}
	}
}
