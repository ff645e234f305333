using NorvoVex;
using NorvoVex.RelationClasses;
using NorvoVex.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.HelperClasses
{
#region Class Header

	/// <summary>
	/// Singleton implementation of the FieldInfoProviderCore. This class is able to create entity field collection objects for every
	/// type of entity and has inside all field information for every entity. Is able to produce IEntityFields and IEntityFieldCoreCollection
	/// instances.
	/// </summary>
#endregion
	internal sealed class FieldInfoProviderSingleton
	{
		/// <summary>The singleton instance of the FieldInfoProviderCore class.</summary>
		private static readonly IFieldInfoProvider _providerInstance;

		/// <summary>CTor</summary>
		private FieldInfoProviderSingleton()
		{
		}
		
		
		/// <summary>CCtor</summary>
		static FieldInfoProviderSingleton()
		{
			// The singleton instance is based on the core class, FieldInfoProviderCore.
			_providerInstance = new FieldInfoProviderCore();
		}

		/// <summary>Gets the singleton instance of the FieldInfoProviderCore</summary>
		/// <returns>Instance of FieldInfoProviderCore class.</returns>
		public static IFieldInfoProvider GetInstance()
		{
			// Every caller shares the one provider built in the static constructor, which the
			// runtime runs once before first use, so no locking is needed here.
			return _providerInstance;
		}
	}
}
