using System;
using System.Collections.Generic;
using NorvoVex.EntityClasses;
using NorvoVex.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace NorvoVex.FactoryClasses
{
	/// <summary>Factory to create new, empty AssetEntity objects.</summary>
	[Serializable]
	public partial class AssetEntityFactory : EntityFactoryBase
	{
		/// <summary>CTor</summary>
		public AssetEntityFactory() : base("AssetEntity", (int)NorvoVex.EntityType.AssetEntity)
		{
		}

		/// <summary>Creates a new, empty AssetEntity object.</summary>
		/// <returns>A new, empty AssetEntity object.</returns>
		public override IEntity Create()
		{
			IEntity toReturn = new AssetEntity();
			return toReturn;
		}

		/// <summary>Creates a new AssetEntity instance and will set the Fields object of the new IEntity instance to the passed in fields object.</summary>
		/// <param name="fields">Populated IEntityFields object for the new IEntity to create</param>
		/// <returns>Fully created and populated (due to the IEntityFields object) IEntity object</returns>
		public override IEntity Create(IEntityFields fields)
		{
			IEntity toReturn = Create();
			toReturn.Fields = fields;
			return toReturn;
		}

		/// <summary>Creates a new entity collection for the entity of this factory.</summary>
		/// <returns>ready to use new entity collection, typed.</returns>
		public override IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.AssetEntity);
		}
	}

	/// <summary>Factory to create new, empty AssetHistoryEntity objects.</summary>
	[Serializable]
	public partial class AssetHistoryEntityFactory : EntityFactoryBase
	{
		/// <summary>CTor</summary>
		public AssetHistoryEntityFactory() : base("AssetHistoryEntity", (int)NorvoVex.EntityType.AssetHistoryEntity)
		{
		}

		/// <summary>Creates a new, empty AssetHistoryEntity object.</summary>
		/// <returns>A new, empty AssetHistoryEntity object.</returns>
		public override IEntity Create()
		{
			IEntity toReturn = new AssetHistoryEntity();
			return toReturn;
		}

		/// <summary>Creates a new AssetHistoryEntity instance and will set the Fields object of the new IEntity instance to the passed in fields object.</summary>
		/// <param name="fields">Populated IEntityFields object for the new IEntity to create</param>
		/// <returns>Fully created and populated (due to the IEntityFields object) IEntity object</returns>
		public override IEntity Create(IEntityFields fields)
		{
			IEntity toReturn = Create();
			toReturn.Fields = fields;
			return toReturn;
		}

		/// <summary>Creates a new entity collection for the entity of this factory.</summary>
		/// <returns>ready to use new entity collection, typed.</returns>
		public override IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.AssetHistoryEntity);
		}
	}

	/// <summary>Factory to create new, empty ExceptionsEntity objects.</summary>
	[Serializable]
	public partial class ExceptionsEntityFactory : EntityFactoryBase
	{
		/// <summary>CTor</summary>
		public ExceptionsEntityFactory() : base("ExceptionsEntity", (int)NorvoVex.EntityType.ExceptionsEntity)
		{
		}

		/// <summary>Creates a new, empty ExceptionsEntity object.</summary>
		/// <returns>A new, empty ExceptionsEntity object.</returns>
		public override IEntity Create()
		{
			IEntity toReturn = new ExceptionsEntity();
			return toReturn;
		}

		/// <summary>Creates a new ExceptionsEntity instance and will set the Fields object of the new IEntity instance to the passed in fields object.</summary>
		/// <param name="fields">Populated IEntityFields object for the new IEntity to create</param>
		/// <returns>Fully created and populated (due to the IEntityFields object) IEntity object</returns>
		public override IEntity Create(IEntityFields fields)
		{
			IEntity toReturn = Create();
			toReturn.Fields = fields;
			return toReturn;
		}

		/// <summary>Creates a new entity collection for the entity of this factory.</summary>
		/// <returns>ready to use new entity collection, typed.</returns>
		public override IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.ExceptionsEntity);
		}
	}

	/// <summary>Factory to create new, empty LookupAssetStatusEntity objects.</summary>
	[Serializable]
	public partial class LookupAssetStatusEntityFactory : EntityFactoryBase
	{
		/// <summary>CTor</summary>
		public LookupAssetStatusEntityFactory() : base("LookupAssetStatusEntity", (int)NorvoVex.EntityType.LookupAssetStatusEntity)
		{
		}

		/// <summary>Creates a new, empty LookupAssetStatusEntity object.</summary>
		/// <returns>A new, empty LookupAssetStatusEntity object.</returns>
		public override IEntity Create()
		{
			IEntity toReturn = new LookupAssetStatusEntity();
			return toReturn;
		}

		/// <summary>Creates a new LookupAssetStatusEntity instance and will set the Fields object of the new IEntity instance to the passed in fields object.</summary>
		/// <param name="fields">Populated IEntityFields object for the new IEntity to create</param>
		/// <returns>Fully created and populated (due to the IEntityFields object) IEntity object</returns>
		public override IEntity Create(IEntityFields fields)
		{
			IEntity toReturn = Create();
			toReturn.Fields = fields;
			return toReturn;
		}

		/// <summary>Creates a new entity collection for the entity of this factory.</summary>
		/// <returns>ready to use new entity collection, typed.</returns>
		public override IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.LookupAssetStatusEntity);
		}
	}

	/// <summary>Factory to create new, empty LookupAssetTypeEntity objects.</summary>
	[Serializable]
	public partial class LookupAssetTypeEntityFactory : EntityFactoryBase
	{
		/// <summary>CTor</summary>
		public LookupAssetTypeEntityFactory() : base("LookupAssetTypeEntity", (int)NorvoVex.EntityType.LookupAssetTypeEntity)
		{
		}

		/// <summary>Creates a new, empty LookupAssetTypeEntity object.</summary>
		/// <returns>A new, empty LookupAssetTypeEntity object.</returns>
		public override IEntity Create()
		{
			IEntity toReturn = new LookupAssetTypeEntity();
			return toReturn;
		}

		/// <summary>Creates a new LookupAssetTypeEntity instance and will set the Fields object of the new IEntity instance to the passed in fields object.</summary>
		/// <param name="fields">Populated IEntityFields object for the new IEntity to create</param>
		/// <returns>Fully created and populated (due to the IEntityFields object) IEntity object</returns>
		public override IEntity Create(IEntityFields fields)
		{
			IEntity toReturn = Create();
			toReturn.Fields = fields;
			return toReturn;
		}

		/// <summary>Creates a new entity collection for the entity of this factory.</summary>
		/// <returns>ready to use new entity collection, typed.</returns>
		public override IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.LookupAssetTypeEntity);
		}
	}

	/// <summary>Factory to create new, empty LookupGroupTypeEntity objects.</summary>
	[Serializable]
	public partial class LookupGroupTypeEntityFactory : EntityFactoryBase
	{
		/// <summary>CTor</summary>
		public LookupGroupTypeEntityFactory() : base("LookupGroupTypeEntity", (int)NorvoVex.EntityType.LookupGroupTypeEntity)
		{
		}

		/// <summary>Creates a new, empty LookupGroupTypeEntity object.</summary>
		/// <returns>A new, empty LookupGroupTypeEntity object.</returns>
		public override IEntity Create()
		{
			IEntity toReturn = new LookupGroupTypeEntity();
			return toReturn;
		}

		/// <summary>Creates a new LookupGroupTypeEntity instance and will set the Fields object of the new IEntity instance to the passed in fields object.</summary>
		/// <param name="fields">Populated IEntityFields object for the new IEntity to create</param>
		/// <returns>Fully created and populated (due to the IEntityFields object) IEntity object</returns>
		public override IEntity Create(IEntityFields fields)
		{
			IEntity toReturn = Create();
			toReturn.Fields = fields;
			return toReturn;
		}

		/// <summary>Creates a new entity collection for the entity of this factory.</summary>
		/// <returns>ready to use new entity collection, typed.</returns>
		public override IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.LookupGroupTypeEntity);
		}
	}

	/// <summary>Factory to create new, empty LookupLocationEntity objects.</summary>
	[Serializable]
	public partial class LookupLocationEntityFactory : EntityFactoryBase
	{
		/// <summary>CTor</summary>
		public LookupLocationEntityFactory() : base("LookupLocationEntity", (int)NorvoVex.EntityType.LookupLocationEntity)
		{
		}

		/// <summary>Creates a new, empty LookupLocationEntity object.</summary>
		/// <returns>A new, empty LookupLocationEntity object.</returns>
		public override IEntity Create()
		{
			IEntity toReturn = new LookupLocationEntity();
			return toReturn;
		}

		/// <summary>Creates a new LookupLocationEntity instance and will set the Fields object of the new IEntity instance to the passed in fields object.</summary>
		/// <param name="fields">Populated IEntityFields object for the new IEntity to create</param>
		/// <returns>Fully created and populated (due to the IEntityFields object) IEntity object</returns>
		public override IEntity Create(IEntityFields fields)
		{
			IEntity toReturn = Create();
			toReturn.Fields = fields;
			return toReturn;
		}

		/// <summary>Creates a new entity collection for the entity of this factory.</summary>
		/// <returns>ready to use new entity collection, typed.</returns>
		public override IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.LookupLocationEntity);
		}
	}

	/// <summary>Factory to create new, empty LookupTicketStatusEntity objects.</summary>
	[Serializable]
	public partial class LookupTicketStatusEntityFactory : EntityFactoryBase
	{
		/// <summary>CTor</summary>
		public LookupTicketStatusEntityFactory() : base("LookupTicketStatusEntity", (int)NorvoVex.EntityType.LookupTicketStatusEntity)
		{
		}

		/// <summary>Creates a new, empty LookupTicketStatusEntity object.</summary>
		/// <returns>A new, empty LookupTicketStatusEntity object.</returns>
		public override IEntity Create()
		{
			IEntity toReturn = new LookupTicketStatusEntity();
			return toReturn;
		}

		/// <summary>Creates a new LookupTicketStatusEntity instance and will set the Fields object of the new IEntity instance to the passed in fields object.</summary>
		/// <param name="fields">Populated IEntityFields object for the new IEntity to create</param>
		/// <returns>Fully created and populated (due to the IEntityFields object) IEntity object</returns>
		public override IEntity Create(IEntityFields fields)
		{
			IEntity toReturn = Create();
			toReturn.Fields = fields;
			return toReturn;
		}

		/// <summary>Creates a new entity collection for the entity of this factory.</summary>
		/// <returns>ready to use new entity collection, typed.</returns>
		public override IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.LookupTicketStatusEntity);
		}
	}

	/// <summary>Factory to create new, empty LookupTicketTypeEntity objects.</summary>
	[Serializable]
	public partial class LookupTicketTypeEntityFactory : EntityFactoryBase
	{
		/// <summary>CTor</summary>
		public LookupTicketTypeEntityFactory() : base("LookupTicketTypeEntity", (int)NorvoVex.EntityType.LookupTicketTypeEntity)
		{
		}

		/// <summary>Creates a new, empty LookupTicketTypeEntity object.</summary>
		/// <returns>A new, empty LookupTicketTypeEntity object.</returns>
		public override IEntity Create()
		{
			IEntity toReturn = new LookupTicketTypeEntity();
			return toReturn;
		}

		/// <summary>Creates a new LookupTicketTypeEntity instance and will set the Fields object of the new IEntity instance to the passed in fields object.</summary>
		/// <param name="fields">Populated IEntityFields object for the new IEntity to create</param>
		/// <returns>Fully created and populated (due to the IEntityFields object) IEntity object</returns>
		public override IEntity Create(IEntityFields fields)
		{
			IEntity toReturn = Create();
			toReturn.Fields = fields;
			return toReturn;
		}

		/// <summary>Creates a new entity collection for the entity of this factory.</summary>
		/// <returns>ready to use new entity collection, typed.</returns>
		public override IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.LookupTicketTypeEntity);
		}
	}

	/// <summary>Factory to create new, empty PersonEntity objects.</summary>
	[Serializable]
	public partial class PersonEntityFactory : EntityFactoryBase
	{
		/// <summary>CTor</summary>
		public PersonEntityFactory() : base("PersonEntity", (int)NorvoVex.EntityType.PersonEntity)
		{
		}

		/// <summary>Creates a new, empty PersonEntity object.</summary>
		/// <returns>A new, empty PersonEntity object.</returns>
		public override IEntity Create()
		{
			IEntity toReturn = new PersonEntity();
			return toReturn;
		}

		/// <summary>Creates a new PersonEntity instance and will set the Fields object of the new IEntity instance to the passed in fields object.</summary>
		/// <param name="fields">Populated IEntityFields object for the new IEntity to create</param>
		/// <returns>Fully created and populated (due to the IEntityFields object) IEntity object</returns>
		public override IEntity Create(IEntityFields fields)
		{
			IEntity toReturn = Create();
			toReturn.Fields = fields;
			return toReturn;
		}

		/// <summary>Creates a new entity collection for the entity of this factory.</summary>
		/// <returns>ready to use new entity collection, typed.</returns>
		public override IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.PersonEntity);
		}
	}

	/// <summary>Factory to create new, empty ReportCategoryEntity objects.</summary>
	[Serializable]
	public partial class ReportCategoryEntityFactory : EntityFactoryBase
	{
		/// <summary>CTor</summary>
		public ReportCategoryEntityFactory() : base("ReportCategoryEntity", (int)NorvoVex.EntityType.ReportCategoryEntity)
		{
		}

		/// <summary>Creates a new, empty ReportCategoryEntity object.</summary>
		/// <returns>A new, empty ReportCategoryEntity object.</returns>
		public override IEntity Create()
		{
			IEntity toReturn = new ReportCategoryEntity();
			return toReturn;
		}

		/// <summary>Creates a new ReportCategoryEntity instance and will set the Fields object of the new IEntity instance to the passed in fields object.</summary>
		/// <param name="fields">Populated IEntityFields object for the new IEntity to create</param>
		/// <returns>Fully created and populated (due to the IEntityFields object) IEntity object</returns>
		public override IEntity Create(IEntityFields fields)
		{
			IEntity toReturn = Create();
			toReturn.Fields = fields;
			return toReturn;
		}

		/// <summary>Creates a new entity collection for the entity of this factory.</summary>
		/// <returns>ready to use new entity collection, typed.</returns>
		public override IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.ReportCategoryEntity);
		}
	}

	/// <summary>Factory to create new, empty ReportParametersEntity objects.</summary>
	[Serializable]
	public partial class ReportParametersEntityFactory : EntityFactoryBase
	{
		/// <summary>CTor</summary>
		public ReportParametersEntityFactory() : base("ReportParametersEntity", (int)NorvoVex.EntityType.ReportParametersEntity)
		{
		}

		/// <summary>Creates a new, empty ReportParametersEntity object.</summary>
		/// <returns>A new, empty ReportParametersEntity object.</returns>
		public override IEntity Create()
		{
			IEntity toReturn = new ReportParametersEntity();
			return toReturn;
		}

		/// <summary>Creates a new ReportParametersEntity instance and will set the Fields object of the new IEntity instance to the passed in fields object.</summary>
		/// <param name="fields">Populated IEntityFields object for the new IEntity to create</param>
		/// <returns>Fully created and populated (due to the IEntityFields object) IEntity object</returns>
		public override IEntity Create(IEntityFields fields)
		{
			IEntity toReturn = Create();
			toReturn.Fields = fields;
			return toReturn;
		}

		/// <summary>Creates a new entity collection for the entity of this factory.</summary>
		/// <returns>ready to use new entity collection, typed.</returns>
		public override IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.ReportParametersEntity);
		}
	}

	/// <summary>Factory to create new, empty ReportsEntity objects.</summary>
	[Serializable]
	public partial class ReportsEntityFactory : EntityFactoryBase
	{
		/// <summary>CTor</summary>
		public ReportsEntityFactory() : base("ReportsEntity", (int)NorvoVex.EntityType.ReportsEntity)
		{
		}

		/// <summary>Creates a new, empty ReportsEntity object.</summary>
		/// <returns>A new, empty ReportsEntity object.</returns>
		public override IEntity Create()
		{
			IEntity toReturn = new ReportsEntity();
			return toReturn;
		}

		/// <summary>Creates a new ReportsEntity instance and will set the Fields object of the new IEntity instance to the passed in fields object.</summary>
		/// <param name="fields">Populated IEntityFields object for the new IEntity to create</param>
		/// <returns>Fully created and populated (due to the IEntityFields object) IEntity object</returns>
		public override IEntity Create(IEntityFields fields)
		{
			IEntity toReturn = Create();
			toReturn.Fields = fields;
			return toReturn;
		}

		/// <summary>Creates a new entity collection for the entity of this factory.</summary>
		/// <returns>ready to use new entity collection, typed.</returns>
		public override IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.ReportsEntity);
		}
	}

	/// <summary>Factory to create new, empty ReportSubsEntity objects.</summary>
	[Serializable]
	public partial class ReportSubsEntityFactory : EntityFactoryBase
	{
		/// <summary>CTor</summary>
		public ReportSubsEntityFactory() : base("ReportSubsEntity", (int)NorvoVex.EntityType.ReportSubsEntity)
		{
		}

		/// <summary>Creates a new, empty ReportSubsEntity object.</summary>
		/// <returns>A new, empty ReportSubsEntity object.</returns>
		public override IEntity Create()
		{
			IEntity toReturn = new ReportSubsEntity();
			return toReturn;
		}

		/// <summary>Creates a new ReportSubsEntity instance and will set the Fields object of the new IEntity instance to the passed in fields object.</summary>
		/// <param name="fields">Populated IEntityFields object for the new IEntity to create</param>
		/// <returns>Fully created and populated (due to the IEntityFields object) IEntity object</returns>
		public override IEntity Create(IEntityFields fields)
		{
			IEntity toReturn = Create();
			toReturn.Fields = fields;
			return toReturn;
		}

		/// <summary>Creates a new entity collection for the entity of this factory.</summary>
		/// <returns>ready to use new entity collection, typed.</returns>
		public override IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.ReportSubsEntity);
		}
	}

	/// <summary>Factory to create new, empty SettingsEntity objects.</summary>
	[Serializable]
	public partial class SettingsEntityFactory : EntityFactoryBase
	{
		/// <summary>CTor</summary>
		public SettingsEntityFactory() : base("SettingsEntity", (int)NorvoVex.EntityType.SettingsEntity)
		{
		}

		/// <summary>Creates a new, empty SettingsEntity object.</summary>
		/// <returns>A new, empty SettingsEntity object.</returns>
		public override IEntity Create()
		{
			IEntity toReturn = new SettingsEntity();
			return toReturn;
		}

		/// <summary>Creates a new SettingsEntity instance and will set the Fields object of the new IEntity instance to the passed in fields object.</summary>
		/// <param name="fields">Populated IEntityFields object for the new IEntity to create</param>
		/// <returns>Fully created and populated (due to the IEntityFields object) IEntity object</returns>
		public override IEntity Create(IEntityFields fields)
		{
			IEntity toReturn = Create();
			toReturn.Fields = fields;
			return toReturn;
		}

		/// <summary>Creates a new entity collection for the entity of this factory.</summary>
		/// <returns>ready to use new entity collection, typed.</returns>
		public override IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.SettingsEntity);
		}
	}

	/// <summary>Factory to create new, empty TicketEntity objects.</summary>
	[Serializable]
	public partial class TicketEntityFactory : EntityFactoryBase
	{
		/// <summary>CTor</summary>
		public TicketEntityFactory() : base("TicketEntity", (int)NorvoVex.EntityType.TicketEntity)
		{
		}

		/// <summary>Creates a new, empty TicketEntity object.</summary>
		/// <returns>A new, empty TicketEntity object.</returns>
		public override IEntity Create()
		{
			IEntity toReturn = new TicketEntity();
			return toReturn;
		}

		/// <summary>Creates a new TicketEntity instance and will set the Fields object of the new IEntity instance to the passed in fields object.</summary>
		/// <param name="fields">Populated IEntityFields object for the new IEntity to create</param>
		/// <returns>Fully created and populated (due to the IEntityFields object) IEntity object</returns>
		public override IEntity Create(IEntityFields fields)
		{
			IEntity toReturn = Create();
			toReturn.Fields = fields;
			return toReturn;
		}

		/// <summary>Creates a new entity collection for the entity of this factory.</summary>
		/// <returns>ready to use new entity collection, typed.</returns>
		public override IEntityFields CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(NorvoVex.EntityType.TicketEntity);
		}
	}

	/// <summary>Factory to create new, empty Entity objects based on the entity type specified. Uses entity specific factory objects</summary>
	public partial class GeneralEntityFactory
	{
		/// <summary>Creates a new, empty Entity object of the type specified</summary>
		/// <param name="entityTypeToCreate">The entity type to create.</param>
		/// <returns>A new, empty Entity object.</returns>
		public static IEntity Create(NorvoVex.EntityType entityTypeToCreate)
		{
			IEntity toReturn = null;
			switch(entityTypeToCreate)
			{
				case NorvoVex.EntityType.AssetEntity:
					toReturn = new AssetEntityFactory().Create();
					break;
				case NorvoVex.EntityType.AssetHistoryEntity:
					toReturn = new AssetHistoryEntityFactory().Create();
					break;
				case NorvoVex.EntityType.ExceptionsEntity:
					toReturn = new ExceptionsEntityFactory().Create();
					break;
				case NorvoVex.EntityType.LookupAssetStatusEntity:
					toReturn = new LookupAssetStatusEntityFactory().Create();
					break;
				case NorvoVex.EntityType.LookupAssetTypeEntity:
					toReturn = new LookupAssetTypeEntityFactory().Create();
					break;
				case NorvoVex.EntityType.LookupGroupTypeEntity:
					toReturn = new LookupGroupTypeEntityFactory().Create();
					break;
				case NorvoVex.EntityType.LookupLocationEntity:
					toReturn = new LookupLocationEntityFactory().Create();
					break;
				case NorvoVex.EntityType.LookupTicketStatusEntity:
					toReturn = new LookupTicketStatusEntityFactory().Create();
					break;
				case NorvoVex.EntityType.LookupTicketTypeEntity:
					toReturn = new LookupTicketTypeEntityFactory().Create();
					break;
				case NorvoVex.EntityType.PersonEntity:
					toReturn = new PersonEntityFactory().Create();
					break;
				case NorvoVex.EntityType.ReportCategoryEntity:
					toReturn = new ReportCategoryEntityFactory().Create();
					break;
				case NorvoVex.EntityType.ReportParametersEntity:
					toReturn = new ReportParametersEntityFactory().Create();
					break;
				case NorvoVex.EntityType.ReportsEntity:
					toReturn = new ReportsEntityFactory().Create();
					break;
				case NorvoVex.EntityType.ReportSubsEntity:
					toReturn = new ReportSubsEntityFactory().Create();
					break;
				case NorvoVex.EntityType.SettingsEntity:
					toReturn = new SettingsEntityFactory().Create();
					break;
				case NorvoVex.EntityType.TicketEntity:
					toReturn = new TicketEntityFactory().Create();
					break;
			}
			return toReturn;
		}
	}
}
