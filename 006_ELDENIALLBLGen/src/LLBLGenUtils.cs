/*
 * Static helpers for LLBLGen entities: stamping audit fields, tracing changed fields, comparing a
 * field's current value with its fetched database value, copying values between entities of the
 * same runtime type, flattening a collection into a DataTable, and forcing the new and dirty
 * flags. The methods share no state and each works through the field list of the entities passed
 * in.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Trace = System.Diagnostics.Trace;
using System.Data;

namespace ELDENIA.LLBLGen
{
  /// <summary>
  /// This class contains helper methods for extendid LLBLGen usage
  /// </summary>
  public class LLBLGenUtils
  {
    #region Class Constructor

    /// <summary>
    /// A private constructor means the class is used only through its static methods.
    /// </summary>
    private LLBLGenUtils(){}

    #endregion Class Constructor

    #region Public Methods

    /// <summary>
    /// Sets LastModBy to the user id and LastModDate to local time; &amp;&amp; short-circuits, so
    /// if the first set returns false the date is left alone and false is returned.
    /// </summary>
    public static bool SetLastModified(IEntity e, int iUserId)
    {
      return (((IEntityCore)e).SetNewFieldValue("LastModBy", iUserId) &&
              ((IEntityCore)e).SetNewFieldValue("LastModDate", System.DateTime.Now));
    }

    public static void ShowChangedFields(EntityBase aentData)
    {
      int iMax = aentData.Fields.Count;

      // The loop runs from 1 to iMax and reads index i - 1, so it covers indices 0 to Count - 1;
      // changed field names go to the Trace listeners.
      for (int i = 1; i <= iMax; i++)
      {
        IEntityField field = aentData.Fields[i - 1];
        if (((IEntityFieldCore)field).IsChanged)
        {
          Trace.WriteLine(((IFieldInfo)field).Name);
        }
      }
    }

    /// <summary>
    /// Returns true when the current value differs from the DB value. Null checks come first: if
    /// exactly one side is null by Validation.IsNull, the field counts as changed, and if both are
    /// null it counts as unchanged. Only after that are the values cast by field type and compared,
    /// e.g. Int32 5 against 5 gives false.
    /// </summary>
    public static bool IsFieldChangedSinceFetched(IEntity e, string asField)
    {
      if (
          (ELDENIA.Common.Validation.IsNull(((IEntityFieldCore)e.Fields[asField]).CurrentValue))
        )
      {
        return !
          (
          ELDENIA.Common.Validation.IsNull(((IEntityFieldCore)e.Fields[asField]).DbValue)
          );
      }

      if (
          (ELDENIA.Common.Validation.IsNull(((IEntityFieldCore)e.Fields[asField]).DbValue))
          )
      {
        return !
          (
          ELDENIA.Common.Validation.IsNull(((IEntityFieldCore)e.Fields[asField]).CurrentValue)
          );
      }

      // String == compares contents ordinally and case-sensitively, so "a" against "A" counts as
      // changed.
      if (((IFieldInfo)e.Fields[asField]).DataType == typeof(System.String))
      {
        return !
          (
          ((String)((IEntityFieldCore)e.Fields[asField]).CurrentValue) == ((String)((IEntityFieldCore)e.Fields[asField]).DbValue)
          );
      }

      if (((IFieldInfo)e.Fields[asField]).DataType == typeof(System.DateTime))
      {
        return !
          (
          ((DateTime)((IEntityFieldCore)e.Fields[asField]).CurrentValue) == ((DateTime)((IEntityFieldCore)e.Fields[asField]).DbValue)
          );
      }

      if (((IFieldInfo)e.Fields[asField]).DataType == typeof(System.Boolean))
      {
        return !
          (
          ((Boolean)((IEntityFieldCore)e.Fields[asField]).CurrentValue) == ((Boolean)((IEntityFieldCore)e.Fields[asField]).DbValue)
          );
      }

      if (((IFieldInfo)e.Fields[asField]).DataType == typeof(System.Int32))
      {
        return !
          (
          ((Int32)((IEntityFieldCore)e.Fields[asField]).CurrentValue) == ((Int32)((IEntityFieldCore)e.Fields[asField]).DbValue)
          );
      }

      if (((IFieldInfo)e.Fields[asField]).DataType == typeof(System.Decimal))
      {
        return !
          (
          ((Decimal)((IEntityFieldCore)e.Fields[asField]).CurrentValue) == ((Decimal)((IEntityFieldCore)e.Fields[asField]).DbValue)
          );
      }

      if (((IFieldInfo)e.Fields[asField]).DataType == typeof(System.Double))
      {
        return !
          (
          ((Double)((IEntityFieldCore)e.Fields[asField]).CurrentValue) == ((Double)((IEntityFieldCore)e.Fields[asField]).DbValue)
          );
      }

      if (((IFieldInfo)e.Fields[asField]).DataType == typeof(System.Single))
      {
        return !
          (
          ((Single)((IEntityFieldCore)e.Fields[asField]).CurrentValue) == ((Single)((IEntityFieldCore)e.Fields[asField]).DbValue)
          );
      }

      // Any other field type, such as Int64 or Guid, is rejected here.
      throw new Exception("cannot use this method to compare values of a property of type: " + ((IFieldInfo)e.Fields[asField]).DataType.ToString());
    }

    #region CopyFields

    /// <summary>
    /// Copies each field's current value into the same index on eTo, optionally skipping primary
    /// key fields. When the runtime types differ it returns false without copying, so that indices
    /// refer to the same fields on both sides.
    /// </summary>
    public static bool CopyFields(IEntity2 eFrom, IEntity2 eTo, bool excludePrimaryKey)
    {
      if (!object.ReferenceEquals(eFrom.GetType(), eTo.GetType()))
      {
        return false;
      }

      for (int i = 0; i < eFrom.Fields.Count; i++)
      {
        // This holds for every non-key field, and for key fields only when excludePrimaryKey is
        // false.
        if ((!((IFieldInfo)eFrom.Fields[i]).IsPrimaryKey) || (!excludePrimaryKey))
        {
          ((IEntityCore)eTo).SetNewFieldValue(i, ((IEntityFieldCore)eFrom.Fields[i]).CurrentValue);
        }
      }
      return true;
    }

    /// <summary>
    /// The same copy as the IEntity2 overload, for IEntity entities.
    /// </summary>
    public static bool CopyFields(IEntity eFrom, IEntity eTo, bool excludePrimaryKey)
    {
      if (!object.ReferenceEquals(eFrom.GetType(), eTo.GetType()))
      {
        return false;
      }

      for (int i = 0; i < eFrom.Fields.Count; i++)
      {
        if ((!((IFieldInfo)eFrom.Fields[i]).IsPrimaryKey) || (!excludePrimaryKey))
        {
          ((IEntityCore)eTo).SetNewFieldValue(i, ((IEntityFieldCore)eFrom.Fields[i]).CurrentValue);
        }
      }
      return true;
    }

    #endregion CopyFields

    #region CollectionToDataTable

    /// <summary>
    /// Columns are named and typed after the fields from the collection's entity factory, and each
    /// entity adds one row, with values matched to columns by field name.
    /// </summary>
    public static DataTable CollectionToDataTable(EntityCollectionBase<EntityBase> collection)
    {
      DataTable dt = new DataTable("ConvertedTable");
      IEntityFields fields = collection.EntityFactoryToUse.CreateFields();

      for (int i = 0; i <= fields.Count - 1; i++)
      {
        dt.Columns.Add(((IFieldInfo)fields[i]).Name, ((IFieldInfo)fields[i]).DataType);
      }

      // Iterate over all items and add the fields.
      foreach (IEntity entity in collection)
      {
        DataRow rowToAdd = dt.NewRow();
        for (int i = 0; i <= fields.Count - 1; i++)
        {
          // A null current value is stored as DBNull.Value; the column
          // types follow the field data types.
          rowToAdd[((IFieldInfo)entity.Fields[i]).Name] = ((IEntityFieldCore)entity.Fields[i]).CurrentValue ?? DBNull.Value;
        }
        dt.Rows.Add(rowToAdd);
      }

      return (dt);
    }

    #endregion CollectionToDataTable

    /// <summary>
    /// Forces IsNew and IsDirty on the entity and sets IsChanged on every field to isDirty. For
    /// example, false for both marks the entity and all its fields as unchanged and not new. It
    /// always returns true.
    /// </summary>
    public static bool SetDirty(IEntity e, bool isDirty, bool isNew)
    {
      // set IsNew
      ((IEntityCore)e).IsNew = isNew;

      // set Dirty
      ((IEntityCore)e).IsDirty = isDirty;

      // set fields dirty
      e.Fields.IsDirty = isDirty;

      // we need to loop through the individual fields, because they don't get
      // set until we try to access them.
      for (int i = 0; i < e.Fields.Count; i++)
      {
        ((IEntityFieldCore)e.Fields[i]).IsChanged = isDirty;
      }
      return true;
    }

    #endregion Public Methods
  }
}
