/*
 * Builds NorvoVex entities in memory and links them through their related-entity properties. It
 * prints what LLBLGen's field tracking reports at each step, then runs the ELDENIA.LLBLGen helpers
 * on the same objects. Run goes through dirty flags, foreign keys taken from related entities,
 * history and ticket rows attached to one asset, unsetting a relation, then LLBLGenUtils and
 * LLBLGenExceptionUtils. Fetched fakes a loaded row by writing each field's value directly and
 * marking the fields Fetched. Later steps reuse objects changed by earlier ones, so reordering
 * them changes the output.
 */
using System;
using System.Data;
using System.Diagnostics;
using ELDENIA.LLBLGen;
using NorvoVex;
using NorvoVex.CollectionClasses;
using NorvoVex.EntityClasses;
using NorvoVex.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Examples
{
    /// <summary>
    /// NorvoVex entities in memory: an asset with its type, status and location set as related
    /// entities, a history row and a ticket; then each ELDENIA.LLBLGen helper on them. Nothing here
    /// reaches the database (no OleDbConnection is made).
    /// </summary>
    public static class NorvoVexExample
    {
        public static void Run()
        {
            LookupAssetTypeEntity loType = new LookupAssetTypeEntity();
            loType.AssetTypeID = 3;
            loType.Description = "Laptop";
            LookupAssetStatusEntity loStatus = new LookupAssetStatusEntity();
            loStatus.AssetStatusID = 1;
            loStatus.Description = "In service";
            LookupLocationEntity loLocation = new LookupLocationEntity();
            loLocation.LocationID = 101;
            loLocation.Description = "Head office / Room 101";

            AssetEntity loAsset = new AssetEntity();
            // Read before any field is set, as the baseline for the dirty check two statements
            // below.
            Console.WriteLine("new asset: IsNew=" + loAsset.IsNew + " IsDirty=" + loAsset.IsDirty + " AssetTypeID=" + loAsset.AssetTypeID + " (null shows the type default)");
            loAsset.Barcode = "A-0001";
            loAsset.Description = "ThinkPad T14";
            loAsset.SerialNumber = "SN-2041-77";
            // IsChanged is kept per field: only the three fields just set report true, while Notes
            // stays unchanged and null.
            Console.WriteLine("after setting three fields: IsDirty=" + loAsset.IsDirty + " Barcode changed=" + loAsset.Fields[(int)AssetFieldIndex.Barcode].IsChanged + " Notes changed=" + loAsset.Fields[(int)AssetFieldIndex.Notes].IsChanged
                + " Notes is null=" + loAsset.TestCurrentFieldValueForNull(AssetFieldIndex.Notes));

            // Setting a related entity in LLBLGen takes the foreign key from that entity's primary
            // key (type 3, status 1, location 101) and adds the asset to the related entity's
            // collection, which the print reads back through GetRelatedData by name.
            loAsset.LookupAssetType = loType;
            loAsset.LookupAssetStatus = loStatus;
            loAsset.LookupLocation = loLocation;
            Console.WriteLine("related entities set: AssetTypeID=" + loAsset.AssetTypeID + " AssetStatusID=" + loAsset.AssetStatusID + " LocationID=" + loAsset.LocationID
                + "; asset type " + loAsset.LookupAssetType.Description + " holds " + ((AssetCollection)loType.GetRelatedData()["Asset"]).Count + " asset(s)");

            // AssetID is set before the history row and the ticket are linked, so the key they
            // pick up from the asset is 17.
            loAsset.AssetID = 17;
            PersonEntity loPerson = new PersonEntity();
            loPerson.PersonID = 5;
            loPerson.FirstName = "Jane";
            loPerson.LastName = "Smith";
            AssetHistoryEntity loHistory = new AssetHistoryEntity();
            loHistory.FromDate = new DateTime(2026, 12, 1);
            loHistory.CheckoutNotes = "Loan for the audit";
            loHistory.Asset = loAsset;
            loHistory.PersonCheckedOutTo = loPerson;
            // CheckedOutTo comes from the linked person, so it reads 5.
            Console.WriteLine("history row: AssetID=" + loHistory.AssetID + " CheckedOutTo=" + loHistory.CheckedOutTo + " FromDate=" + loHistory.FromDate.ToString("yyyy-MM-dd")
                + "; asset has " + ((AssetHistoryCollection)loAsset.GetRelatedData()["AssetHistory"]).Count + " history row(s)");

            TicketEntity loTicket = new TicketEntity();
            loTicket.Description = "Keyboard sticks";
            loTicket.Asset = loAsset;
            loTicket.PersonSubmittedBy = loPerson;
            // ServicedBy is never assigned, so it prints its unset value.
            Console.WriteLine("ticket: AssetID=" + loTicket.AssetID + " SubmittedBy=" + loTicket.SubmittedBy + " ServicedBy=" + loTicket.ServicedBy + " (not set)");

            // Unsetting the relation clears LocationID and removes the asset from the location's
            // Asset collection, as the next line checks.
            loAsset.LookupLocation = null;
            Console.WriteLine("location unset: LocationID is null=" + loAsset.TestCurrentFieldValueForNull(AssetFieldIndex.LocationID) + "; location holds " + ((AssetCollection)loLocation.GetRelatedData()["Asset"]).Count + " asset(s)");

            Console.WriteLine("== ELDENIA.LLBLGen ==");
            // Trace output goes to the console only while this listener is registered; Flush runs
            // before removal so buffered text is not lost.
            TextWriterTraceListener loListener = new TextWriterTraceListener(Console.Out);
            Trace.Listeners.Add(loListener);
            Console.WriteLine("ShowChangedFields(asset) traces:");
            LLBLGenUtils.ShowChangedFields(loAsset);
            Trace.Flush();
            Trace.Listeners.Remove(loListener);

            AssetEntity loCopy = new AssetEntity();
            // C# evaluates the operands left to right, so CopyFields runs before the copy's fields
            // are read in the same expression; excluding the key leaves the copy's AssetID null,
            // and the next call copies it as well.
            Console.WriteLine("CopyFields(asset, copy, exclude key) = " + LLBLGenUtils.CopyFields(loAsset, loCopy, true) + ": copy Barcode=" + loCopy.Barcode + " AssetID is null=" + loCopy.TestCurrentFieldValueForNull(AssetFieldIndex.AssetID));
            Console.WriteLine("CopyFields(asset, copy, with key) = " + LLBLGenUtils.CopyFields(loAsset, loCopy, false) + ": copy AssetID=" + loCopy.AssetID);
            Console.WriteLine("CopyFields(asset, ticket) = " + LLBLGenUtils.CopyFields(loAsset, loTicket, false) + " (other entity type)");

            // Notes is passed as null, so for that field both the current and database values are
            // null.
            AssetEntity loFetched = Fetched(42, "A-0002", "Docking station", null);
            loFetched.Description = "Docking station, USB-C";
            Console.WriteLine("as fetched, then Description changed: IsFieldChangedSinceFetched Description=" + LLBLGenUtils.IsFieldChangedSinceFetched(loFetched, "Description")
                + " Barcode=" + LLBLGenUtils.IsFieldChangedSinceFetched(loFetched, "Barcode") + " Notes (null both)=" + LLBLGenUtils.IsFieldChangedSinceFetched(loFetched, "Notes"));

            LLBLGenUtils.SetDirty(loFetched, false, false);
            Console.WriteLine("SetDirty(fetched, false, false): IsDirty=" + loFetched.IsDirty + " IsNew=" + loFetched.IsNew + " Description changed=" + loFetched.Fields[(int)AssetFieldIndex.Description].IsChanged);

            // The collection gets its entities from Fetched, so its rows carry IDs 43 and 44.
            EntityCollectionBase<EntityBase> loCollection = new EntityCollectionBase<EntityBase>(new AssetEntityFactory());
            loCollection.Add(Fetched(43, "A-0003", "Monitor", "27 inch"));
            loCollection.Add(Fetched(44, "A-0004", "Headset", "Spare"));
            // Only three columns are printed per row; the column count shows how many the table
            // holds in all.
            DataTable ldtAssets = LLBLGenUtils.CollectionToDataTable(loCollection);
            Console.Write("CollectionToDataTable: " + ldtAssets.Columns.Count + " columns, rows:");
            foreach (DataRow ldrRow in ldtAssets.Rows)
            {
                Console.Write(" [" + ldrRow["AssetID"] + ", " + ldrRow["Barcode"] + ", " + ldrRow["Description"] + "]");
            }
            Console.WriteLine();

            ExceptionsEntity loException = new ExceptionsEntity();
            Console.WriteLine("SetLastModified(exceptions row, 7) = " + LLBLGenUtils.SetLastModified(loException, 7) + " (its LastModBy holds text, so an int user id does not take)");
            Console.WriteLine("SetLastModified(asset, 7) = " + LLBLGenUtils.SetLastModified(loAsset, 7) + " (no LastModBy field)");

            LLBLGenExceptionUtils loErrors = new LLBLGenExceptionUtils();
            loErrors.AddExceptionInfo("Barcode");
            loErrors.AddExceptionInfo("SerialNumber");
            // A ref parameter needs a variable of exactly its declared type, so the copy is held
            // in an object variable before it is passed.
            object loInvolved = loCopy;
            // Both messages are built from the same two field names, added in this order, and from
            // the same entity.
            Console.WriteLine("GetRequiredFieldException: " + loErrors.GetRequiredFieldException(ref loInvolved).Message);
            Console.WriteLine("GetValidationFieldException: " + loErrors.GetValidationFieldException(ref loInvolved).Message);
        }

        /// <summary>
        /// An asset as the data layer hands one back after a fetch: each field's current and
        /// database values are the same, and the fields are in the Fetched state.
        /// </summary>
        public static AssetEntity Fetched(int aiID, string asBarcode, string asDescription, string asNotes)
        {
            AssetEntityFactory loFactory = new AssetEntityFactory();
            IEntityFields loFields = loFactory.CreateFields();
            // The values go by field index, so this array must follow the order of the factory's
            // fields; SerialNumber is derived from the ID, e.g. 42 gives "SN-42". The loop covers
            // only these ten values.
            object[] laoRow = { aiID, asBarcode, asDescription, "SN-" + aiID, 3, 1, 101, true, false, asNotes };
            for (int i = 0; i < laoRow.Length; i++)
            {
                loFields[i].ForcedCurrentValueWrite(laoRow[i], laoRow[i]);
            }
            // The state is set on the fields before Create, so the entity starts out as fetched
            // rather than new.
            loFields.State = EntityState.Fetched;
            return (AssetEntity)loFactory.Create(loFields);
        }
    }
}
