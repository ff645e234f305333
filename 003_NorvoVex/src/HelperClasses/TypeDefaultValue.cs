using System;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.HelperClasses
{
	/// <summary>
	/// Default implementation of the ITypeDefaultValueProvider. This singleton implementation will always return null for strings (inc CLOBS), byte arrays (for BLOBS) and NullableTypes and 
	/// the CLR default of a requested value type. The runtime framework uses this default provider, so ensure that this default implementation represents a default you want for all cases in your application.
	/// </summary>
	[Serializable()]
	public class TypeDefaultValue : ITypeDefaultValue
	{
		/// <summary> CTor </summary>
		public TypeDefaultValue()
		{
		}


		/// <summary> The only method to implement: Returns the default value to use for the type specified. </summary>
		/// <param name="defaultValueType">type for which a default value has to be returned</param>
		/// <returns>A default value of the type requested.</returns>
		public object DefaultValue(Type defaultValueType)
		{
			return GetDefaultValue(defaultValueType);
		}

		/// <summary>
		/// Gets the default value for the type specified. This method is static, so others can use the same logic used by this class.
		/// The defaults are as follows: null for Nullable Types, 0-value instances for e.g. ints, guids, doubles etc, false for bool, and empty DateTime for DateTime types. For all other types, null is returned.
		/// </summary>
		/// <param name="defaultValueType">The type to get a default value for</param>
		/// <returns>The default value for the type specified</returns>
		public static object GetDefaultValue(Type defaultValueType)
		{
			object toReturn = null;
			// Type codes cover only built in primitives; any struct other than Guid falls under
			// Object and gets null.
			switch(Type.GetTypeCode(defaultValueType))
			{
				case TypeCode.Boolean:
					toReturn = false;
					break;
				case TypeCode.Byte:
					toReturn = ((byte)(0));
					break;
				case TypeCode.DateTime:
					// DateTime.MinValue is used because DateTime cannot be null; callers testing
					// for an unset date must compare against it.
					toReturn = DateTime.MinValue;
					break;
				case TypeCode.Decimal:
					toReturn = ((decimal)(0.0M));
					break;
				case TypeCode.Double:
					toReturn = 0.0D;
					break;
				case TypeCode.Int16:
					toReturn = ((short)(0));
					break;
				case TypeCode.Int32:
					toReturn = 0;
					break;
				case TypeCode.Int64:
					toReturn = 0L;
					break;
				case TypeCode.Object:
					// If object holds a guid, we could make the Guid.Empty... We can't make a string, nor a null, so we leave those.
					switch(defaultValueType.UnderlyingSystemType.FullName)
					{
						case "System.Guid":
							toReturn = System.Guid.Empty;
							break;
					}
					break;
				case TypeCode.Single:
					toReturn = 0.0F;
					break;
				case TypeCode.String:
				// Strings, DBNull-free empty types and enums with unlisted codes all return null,
				// so a default string is null, never an empty string.
				case TypeCode.Empty:
				default:
					// return null, which is the default.
					break;
			}
			return toReturn;

		}
	}
}
