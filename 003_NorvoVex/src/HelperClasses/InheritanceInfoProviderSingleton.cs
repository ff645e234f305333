using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.HelperClasses
{
	/// <summary>
	/// Singleton implementation of the InheritanceInfoProvider. By design it's preferred to create one singleton instance of this provider: it doesn't contain data per se, and
	/// is quite large to create. This class will statically contain the provider.
	/// </summary>
	public sealed class InheritanceInfoProviderSingleton 
	{
		/// <summary>Singleton provider instance</summary>
		private static readonly IInheritanceInfoProvider _providerInstance;
	
		/// <summary>
		/// Private CTor
		/// </summary>
		private InheritanceInfoProviderSingleton()
		{
		}

		/// <summary>
		/// Static CTor for setting up providerInstance
		/// </summary>
		static InheritanceInfoProviderSingleton()
		{
			// A static constructor builds the provider once, on first use of this class, and the
			// runtime makes that thread safe, so every DAO gets the same instance.
			_providerInstance = new InheritanceInfoProviderCore();
		}

		/// <summary>
		/// Gets a readonly inheritance info provider instance.
		/// </summary>
		/// <returns>singleton instance.</returns>
		public static IInheritanceInfoProvider GetInstance()
		{
			return _providerInstance;
		}
	}


	/// <summary>
	/// Core implementation of the InheritanceInfoProvider object.
	/// </summary>
	internal class InheritanceInfoProviderCore : InheritanceInfoProviderBase
	{
		/// <summary>CTor</summary>
		internal InheritanceInfoProviderCore() : base()
		{
			// The hierarchy store is built in the constructor, so the provider is complete before
			// GetInstance can hand it out.
			Init();
		}
		
		
		/// <summary>
		/// Initializes this provider
		/// </summary>
		private void Init()
		{
			// build the hierarchy information store
			BuildHierarchyInfoStore();
		}


		/// <summary>
		/// Gets the entity field core objects for an entity, by creating them through the appropriate factory.
		/// </summary>
		/// <param name="entityName">Name of the entity to get the fields for.</param>
		/// <returns>a list of all IEntityFieldCore objects for an entity</returns>
		public override IEntityFieldCore[] GetEntityFields(string entityName)
		{
			// Field sets come from the factory by entity name, so the name must match one the
			// factory knows, such as "AssetEntity".
			return NorvoVex.FactoryClasses.EntityFieldsFactory.CreateFields(entityName);
		}

	}
}
