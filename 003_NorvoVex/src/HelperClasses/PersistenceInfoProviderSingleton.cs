using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.HelperClasses
{
	/// <summary>Singleton implementation of the PersistenceInfoProvider. This class can't be instantiated.</summary>
	internal sealed class PersistenceInfoProviderSingleton
	{
		#region Class Member Declarations
		/// <summary>
		/// This is set once by the static constructor and never replaced, so every caller shares
		/// one provider.
		/// </summary>
		private static readonly IPersistenceInfoProvider _providerInstance;
		#endregion
		
		/// <summary>CTor</summary>
		private PersistenceInfoProviderSingleton()
		{
		}

		/// <summary>Static CTor for setting up the IPersistenceInfoProvider singleton instance</summary>
		static PersistenceInfoProviderSingleton()
		{
			// The CLR runs a static constructor once per AppDomain, before first access, so this
			// field is always set before it is read.
			_providerInstance = new PersistenceInfoProviderCore();
		}

		/// <summary>Gets the singleton IPersistenceInfoProvider instance</summary>
		/// <returns></returns>
		public static IPersistenceInfoProvider GetInstance()
		{
			// This always returns the same instance. There is no locking because the value is
			// fixed at type initialization.
			return _providerInstance;
		}
	}
}
