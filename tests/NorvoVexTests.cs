/*
 * Exercises NorvoVex's generated entities, collections, relations and DAO filter in memory, and
 * then ELDENIA.LLBLGen's helper methods on those entities. The entity tests follow how field
 * values track new, dirty and changed states, how a validator handed in can refuse a value, and
 * how setting either side of a relation keeps the foreign key and both sides' collections in step.
 * The helper tests cover changed-since-fetch comparison, field copying, dirty flags, trace output,
 * conversion to a DataTable, and the buffered validation messages. NorvoVexExample.Fetched
 * supplies entities that look as if they were loaded, for the helpers that compare against fetched
 * values.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using ELDENIA.LLBLGen;
using Examples;
using NorvoVex;
using NorvoVex.CollectionClasses;
using NorvoVex.EntityClasses;
using NorvoVex.FactoryClasses;
using NorvoVex.ValidatorClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace Tests
{
    /// <summary>NorvoVex's generated entities working in memory on the replacement runtime.</summary>
    public class NorvoVexEntityTests
    {
        private static AssetCollection Members(IEntity aoEntity, string asName)
        {
            // GetRelatedData is keyed by the related property name, and each one-to-many side
            // holds an AssetCollection.
            return (AssetCollection)((EntityBase)aoEntity).GetRelatedData()[asName];
        }

        [Fact]
        public void FieldValuesTrackNewDirtyAndChanged()
        {
            AssetEntity loAsset = new AssetEntity();
            Assert.True(loAsset.IsNew);
            Assert.False(loAsset.IsDirty);
            // The int property returns 0 while the field itself is still null, so nullness is
            // tested on the field rather than the property.
            Assert.Equal(0, loAsset.AssetTypeID);
            Assert.True(loAsset.TestCurrentFieldValueForNull(AssetFieldIndex.AssetTypeID));

            loAsset.Barcode = "A-1";
            // Values can be set by field index or by field name; both return true when the value
            // is taken.
            Assert.True(loAsset.SetNewFieldValue((int)AssetFieldIndex.SerialNumber, "SN-1"));
            Assert.True(loAsset.SetNewFieldValue("Notes", "by name"));
            Assert.Equal("SN-1", loAsset.SerialNumber);
            Assert.Equal("by name", loAsset.Notes);
            Assert.True(loAsset.IsDirty);
            Assert.True(loAsset.Fields[(int)AssetFieldIndex.Barcode].IsChanged);
            Assert.False(loAsset.Fields["Description"].IsChanged);
            // The entity was never fetched, so the original value stays null while the current one
            // is set.
            Assert.True(loAsset.TestOriginalFieldValueForNull(AssetFieldIndex.Barcode));
            Assert.False(loAsset.TestCurrentFieldValueForNull(AssetFieldIndex.Barcode));

            // An unknown name and a value of the wrong type are both refused with false, and
            // Barcode keeps its earlier value.
            Assert.False(loAsset.SetNewFieldValue("NoSuchField", 1));
            Assert.False(loAsset.SetNewFieldValue("Barcode", 12));
            Assert.Equal("A-1", loAsset.Barcode);
        }

        private class RefusingValidator : AssetValidator
        {
            public override bool ValidateFieldValue(IEntityCore involvedEntity, int fieldIndex, object value)
            {
                // Allows every field except SerialNumber, which is allowed only when the value
                // starts with "SN-".
                return fieldIndex != (int)AssetFieldIndex.SerialNumber || ((string)value).StartsWith("SN-");
            }
        }

        [Fact]
        public void TheValidatorHandedInDecidesWhatTakes()
        {
            AssetEntity loAsset = new AssetEntity();
            loAsset.Validator = new RefusingValidator();
            loAsset.SerialNumber = "SN-9";
            // The validator's refusal makes SetNewFieldValue return false and leaves the previous
            // serial number in place.
            Assert.False(loAsset.SetNewFieldValue("SerialNumber", "bad"));
            Assert.Equal("SN-9", loAsset.SerialNumber);
        }

        [Fact]
        public void SettingARelatedEntitySyncsForeignKeysAndBothSides()
        {
            LookupAssetTypeEntity loLaptop = new LookupAssetTypeEntity();
            loLaptop.AssetTypeID = 3;
            LookupAssetTypeEntity loMonitor = new LookupAssetTypeEntity();
            loMonitor.AssetTypeID = 4;
            AssetEntity loAsset = new AssetEntity();

            // Setting the reference copies the laptop's key 3 into AssetTypeID and adds the asset
            // to the laptop's "Asset" collection.
            loAsset.LookupAssetType = loLaptop;
            Assert.Equal(3, loAsset.AssetTypeID);
            Assert.Same(loLaptop, loAsset.LookupAssetType);
            Assert.Contains(loAsset, Members(loLaptop, "Asset"));

            // Switching to the monitor sets the key to 4 and also removes the asset from the
            // laptop's collection, so it never belongs to two types at once.
            loAsset.LookupAssetType = loMonitor;
            Assert.Equal(4, loAsset.AssetTypeID);
            Assert.Empty(Members(loLaptop, "Asset"));
            Assert.Contains(loAsset, Members(loMonitor, "Asset"));

            // Clearing the reference makes the foreign key null again and empties the monitor's
            // collection.
            loAsset.LookupAssetType = null;
            Assert.True(loAsset.TestCurrentFieldValueForNull(AssetFieldIndex.AssetTypeID));
            Assert.Empty(Members(loMonitor, "Asset"));

            // Adding to the primary-key side's collection sets the foreign key as well.
            Members(loLaptop, "Asset").Add(loAsset);
            Assert.Equal(3, loAsset.AssetTypeID);
            Assert.Same(loLaptop, loAsset.LookupAssetType);

            // Changing the foreign-key field by hand lets the related entity go.
            loAsset.AssetTypeID = 9;
            Assert.Empty(Members(loLaptop, "Asset"));
            Assert.Equal(9, loAsset.AssetTypeID);
        }

        [Fact]
        public void ManyToOneRelationsToTheSameEntityStaySeparate()
        {
            PersonEntity loJane = new PersonEntity();
            loJane.PersonID = 5;
            PersonEntity loJohn = new PersonEntity();
            loJohn.PersonID = 6;
            AssetHistoryEntity loHistory = new AssetHistoryEntity();
            loHistory.PersonCheckedOutTo = loJane;
            loHistory.PersonCheckedOutBy = loJohn;
            // AssetHistory has three separate relations to Person. John fills two of them, and
            // each relation keeps its own collection.
            loHistory.PersonCheckedInBy = loJohn;

            Assert.Equal(5, loHistory.CheckedOutTo);
            Assert.Equal(6, loHistory.CheckedOutBy);
            Assert.Equal(6, loHistory.CheckedInBy);
            Assert.Single((AssetHistoryCollection)loJane.GetRelatedData()["AssetHistory"]);
            // The second and third relations to Person get their own keys, with one and two
            // trailing underscores, so John appears once in each.
            Assert.Single((AssetHistoryCollection)loJohn.GetRelatedData()["AssetHistory_"]);
            Assert.Single((AssetHistoryCollection)loJohn.GetRelatedData()["AssetHistory__"]);
        }

        [Fact]
        public void RelationsPredicatesAndPrefetchPathsBuild()
        {
            // This many-to-many path is two relations: Asset to Ticket one-to-many on AssetID,
            // then Ticket to Person on SubmittedBy, each with its own alias.
            RelationCollection loRelations = AssetEntity.GetRelationsForField("PersonCollectionViaTicket");
            Assert.Equal(2, loRelations.Count);
            IEntityRelation loFirst = (IEntityRelation)loRelations[0];
            Assert.Equal(RelationType.OneToMany, loFirst.TypeOfRelation);
            Assert.Equal("AssetID", loFirst.GetPKEntityFieldCore(0).Name);
            Assert.Equal("TicketEntity", loFirst.GetFKEntityFieldCore(0).ContainingObjectName);
            Assert.Equal("AssetEntity__", loFirst.AliasStartEntity);
            Assert.Equal("Ticket_", loFirst.AliasEndEntity);
            IEntityRelation loSecond = (IEntityRelation)loRelations[1];
            Assert.Equal("SubmittedBy", loSecond.GetFKEntityFieldCore(0).Name);
            // AssetEntity has five relations in all.
            Assert.Equal(5, new AssetEntity().GetAllRelations().Count);

            IPrefetchPathElement loElement = AssetEntity.PrefetchPathAssetHistory;
            Assert.Equal("AssetHistory", loElement.PropertyName);
            Assert.Equal((int)EntityType.AssetHistoryEntity, loElement.ToFetchEntityType);
            Assert.IsType<AssetHistoryCollection>(loElement.RetrievalCollection);

            PersonEntity loPerson = new PersonEntity();
            loPerson.PersonID = 5;
            // The predicate takes the field's current value, so the person's key 5 becomes the
            // value it compares against.
            FieldCompareValuePredicate loPredicate = new FieldCompareValuePredicate(loPerson.Fields[0], ComparisonOperator.Equal);
            Assert.Equal(5, loPredicate.Value);
            Assert.Equal("PersonID", loPredicate.FieldCore.Name);
        }

        [Fact]
        public void ForeignKeyFilterOfAManyToOneFetchUsesTheRelatedKeys()
        {
            AssetEntity loAsset = new AssetEntity();
            loAsset.AssetID = 17;
            PersonEntity loPerson = new PersonEntity();
            loPerson.PersonID = 5;
            IEntityFields loFields = new AssetHistoryEntityFactory().CreateFields();
            // The private filter builder is called through reflection with the asset third from
            // last, the person second from last, and nulls in the other relation slots. A
            // predicate is expected only for each non-null entity.
            PredicateExpression loFilter = (PredicateExpression)typeof(NorvoVex.DaoClasses.AssetHistoryDAO)
                .GetMethod("CreateFilterUsingForeignKeys", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(new NorvoVex.DaoClasses.AssetHistoryDAO(), new object[] { loAsset, null, loPerson, null, loFields });

            // Two non-null entities give two predicates, in argument order. The person in that
            // slot filters on CheckedInBy, using the person's key 5.
            Assert.Equal(2, loFilter.Count);
            FieldCompareValuePredicate loByAsset = (FieldCompareValuePredicate)loFilter.Predicates[0].Value;
            FieldCompareValuePredicate loByPerson = (FieldCompareValuePredicate)loFilter.Predicates[1].Value;
            Assert.Equal("AssetID", loByAsset.FieldCore.Name);
            Assert.Equal(17, loByAsset.Value);
            Assert.Equal("CheckedInBy", loByPerson.FieldCore.Name);
            Assert.Equal(5, loByPerson.Value);
            Assert.Equal("AssetHistory", loByPerson.FieldCore.PersistenceInfo.SourceObjectName);
        }

        [Fact]
        public void CollectionsGiveTheirFactoryAndHoldEachEntityOnce()
        {
            AssetCollection loAssets = new AssetCollection();
            Assert.IsType<AssetEntityFactory>(loAssets.EntityFactoryToUse);
            Assert.Equal((int)AssetFieldIndex.AmountOfFields, loAssets.EntityFactoryToUse.CreateFields().Count);
            Assert.IsType<TicketEntity>(GeneralEntityFactory.Create(EntityType.TicketEntity));

            AssetEntity loAsset = new AssetEntity();
            loAssets.Add(loAsset);
            // Adding the same entity a second time is ignored, so the collection holds it once and
            // one Remove empties it.
            loAssets.Add(loAsset);
            Assert.Single(loAssets);
            loAssets.Remove(loAsset);
            Assert.Empty(loAssets);
        }
    }

    /// <summary>ELDENIA.LLBLGen's helpers on NorvoVex entities.</summary>
    public class LLBLGenUtilsTests
    {
        [Fact]
        public void SetLastModifiedAnswersFalseWhereAFieldDoesNotTake()
        {
            // An AssetEntity gets false. An ExceptionsEntity also gets false, and its LastModDate
            // stays null.
            Assert.False(LLBLGenUtils.SetLastModified(new AssetEntity(), 7));

            ExceptionsEntity loRow = new ExceptionsEntity();
            Assert.False(LLBLGenUtils.SetLastModified(loRow, 7));
            Assert.True(loRow.TestCurrentFieldValueForNull(ExceptionsFieldIndex.LastModDate));
        }

        [Fact]
        public void IsFieldChangedSinceFetchedComparesByTypeAndNull()
        {
            // A loaded asset with key 42, barcode "A-2", description "Dock" and null notes gives
            // the helper values to compare against.
            AssetEntity loAsset = NorvoVexExample.Fetched(42, "A-2", "Dock", null);
            Assert.False(LLBLGenUtils.IsFieldChangedSinceFetched(loAsset, "Barcode"));
            // "A-" + 2 builds a new string equal to "A-2", and it does not count as a change, so
            // values are compared by value and not by reference.
            loAsset.Barcode = "A-" + 2;
            Assert.False(LLBLGenUtils.IsFieldChangedSinceFetched(loAsset, "Barcode"));
            loAsset.Barcode = "A-3";
            Assert.True(LLBLGenUtils.IsFieldChangedSinceFetched(loAsset, "Barcode"));

            Assert.False(LLBLGenUtils.IsFieldChangedSinceFetched(loAsset, "IsLoaner"));
            loAsset.IsLoaner = true;
            Assert.True(LLBLGenUtils.IsFieldChangedSinceFetched(loAsset, "IsLoaner"));
            loAsset.AssetTypeID = 4;
            Assert.True(LLBLGenUtils.IsFieldChangedSinceFetched(loAsset, "AssetTypeID"));

            Assert.False(LLBLGenUtils.IsFieldChangedSinceFetched(loAsset, "Notes"));
            loAsset.Notes = "now set";
            Assert.True(LLBLGenUtils.IsFieldChangedSinceFetched(loAsset, "Notes"));
            // Setting a field to null also counts as a change, as does setting a field that was
            // null when fetched.
            loAsset.SerialNumber = null;
            Assert.True(LLBLGenUtils.IsFieldChangedSinceFetched(loAsset, "SerialNumber"));

            AssetHistoryEntity loHistory = new AssetHistoryEntity();
            // Writing the same date as both the current and the database value makes FromDate look
            // freshly fetched.
            loHistory.Fields[(int)AssetHistoryFieldIndex.FromDate].ForcedCurrentValueWrite(new DateTime(2026, 1, 1), new DateTime(2026, 1, 1));
            Assert.False(LLBLGenUtils.IsFieldChangedSinceFetched(loHistory, "FromDate"));
            loHistory.FromDate = new DateTime(2026, 1, 2);
            Assert.True(LLBLGenUtils.IsFieldChangedSinceFetched(loHistory, "FromDate"));
        }

        [Fact]
        public void CopyFieldsFollowsTheKeyRuleAndTheType()
        {
            AssetEntity loFrom = NorvoVexExample.Fetched(42, "A-2", "Dock", "Spare");
            AssetEntity loTo = new AssetEntity();
            // With true, the primary key is left out: the description is copied, AssetID stays
            // null, and the target becomes dirty.
            Assert.True(LLBLGenUtils.CopyFields(loFrom, loTo, true));
            Assert.Equal("Dock", loTo.Description);
            Assert.True(loTo.TestCurrentFieldValueForNull(AssetFieldIndex.AssetID));
            Assert.True(loTo.IsDirty);

            // With false, the key is copied too, so AssetID becomes 42.
            Assert.True(LLBLGenUtils.CopyFields(loFrom, loTo, false));
            Assert.Equal(42, loTo.AssetID);

            TicketEntity loTicket = new TicketEntity();
            // Copying into an entity of another type returns false and changes nothing.
            Assert.False(LLBLGenUtils.CopyFields(loFrom, loTicket, false));
            Assert.False(loTicket.IsDirty);
        }

        [Fact]
        public void SetDirtyAndShowChangedFields()
        {
            AssetEntity loAsset = new AssetEntity();
            loAsset.Barcode = "A-9";
            loAsset.Notes = "n";
            StringWriter loTrace = new StringWriter();
            TextWriterTraceListener loListener = new TextWriterTraceListener(loTrace);
            Trace.Listeners.Add(loListener);
            try
            {
                // Writes the name of each changed field on its own line to Trace, here Barcode
                // then Notes.
                LLBLGenUtils.ShowChangedFields(loAsset);
                Trace.Flush();
            }
            finally
            {
                // Removing the listener in finally keeps this test's writer out of later Trace
                // output, even when an assertion fails.
                Trace.Listeners.Remove(loListener);
            }
            Assert.Equal("Barcode" + Environment.NewLine + "Notes" + Environment.NewLine, loTrace.ToString());

            // SetDirty with false, false clears IsDirty, IsNew and each field's IsChanged flag.
            Assert.True(LLBLGenUtils.SetDirty(loAsset, false, false));
            Assert.False(loAsset.IsDirty);
            Assert.False(loAsset.IsNew);
            Assert.False(loAsset.Fields[(int)AssetFieldIndex.Barcode].IsChanged);
            // With true, true every field is marked changed, including Description, which was
            // never set, and the entity becomes new again.
            LLBLGenUtils.SetDirty(loAsset, true, true);
            Assert.True(loAsset.Fields[(int)AssetFieldIndex.Description].IsChanged);
            Assert.True(loAsset.IsNew);
        }

        [Fact]
        public void CollectionToDataTableHasTheFactorysColumns()
        {
            EntityCollectionBase<EntityBase> loAssets = new EntityCollectionBase<EntityBase>(new AssetEntityFactory());
            // The columns come from the collection's factory, so even an empty collection gives
            // all ten Asset columns with their types.
            DataTable ldtEmpty = LLBLGenUtils.CollectionToDataTable(loAssets);
            Assert.Equal(10, ldtEmpty.Columns.Count);
            Assert.Equal(typeof(bool), ldtEmpty.Columns["IsLoaner"].DataType);
            Assert.Empty(ldtEmpty.Rows);

            loAssets.Add(NorvoVexExample.Fetched(43, "A-3", "Monitor", "27 inch"));
            DataTable ldtAssets = LLBLGenUtils.CollectionToDataTable(loAssets);
            Assert.Equal(43, ldtAssets.Rows[0]["AssetID"]);
            Assert.Equal("27 inch", ldtAssets.Rows[0]["Notes"]);

            loAssets.Add(new AssetEntity());
            ldtAssets = LLBLGenUtils.CollectionToDataTable(loAssets);
            // A new entity's null key becomes DBNull.Value in its row.
            Assert.Equal(DBNull.Value, ldtAssets.Rows[1]["AssetID"]);
        }

        [Fact]
        public void ValidationExceptionsListTheBufferedMessages()
        {
            LLBLGenExceptionUtils loErrors = new LLBLGenExceptionUtils();
            object loEntity = new AssetEntity();
            // Asking for the exception before any message has been added throws
            // ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => loErrors.GetRequiredFieldException(ref loEntity));

            loErrors.AddExceptionInfo("Barcode");
            loErrors.AddExceptionInfo("SerialNumber");
            ORMEntityValidationException loError = loErrors.GetRequiredFieldException(ref loEntity);
            // The buffered field names follow a fixed prefix and are joined with ", ".
            Assert.Equal("The following fields are required: Barcode, SerialNumber", loError.Message);
            Assert.Same(loEntity, loError.EntityValidated);
            Assert.StartsWith("The following validations failed: Barcode", loErrors.GetValidationFieldException(ref loEntity).Message);

            object loNotAnEntity = "text";
            // The object must be an entity; a string gives InvalidCastException.
            Assert.Throws<InvalidCastException>(() => loErrors.GetRequiredFieldException(ref loNotAnEntity));
        }
    }
}
