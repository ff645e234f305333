-- Schema of the AssetManagement Access database as NorvoVex maps it: the 16 tables with their
-- columns (PersistenceInfoProviderCore), primary keys (FieldInfoProviderCore) and the foreign keys
-- of the many-to-one relations (RelationClasses). Jet SQL, one statement per line group, for
-- running statement by statement (for example through OleDb) on an empty database.

CREATE TABLE [Asset] (
    [AssetID] COUNTER,
    [Barcode] TEXT(50),
    [Description] TEXT(100),
    [SerialNumber] TEXT(50),
    [AssetTypeID] INTEGER,
    [AssetStatusID] INTEGER,
    [LocationID] INTEGER,
    [IsInPossession] YESNO NOT NULL,
    [IsLoaner] YESNO NOT NULL,
    [Notes] MEMO,
    CONSTRAINT [PK_Asset] PRIMARY KEY ([AssetID])
);

CREATE TABLE [AssetHistory] (
    [AssetHistoryID] COUNTER,
    [AssetID] INTEGER,
    [CheckedOutTo] INTEGER,
    [FromDate] DATETIME,
    [ToDate] DATETIME,
    [CheckedOutBy] INTEGER,
    [CheckoutNotes] MEMO,
    [CheckedInBy] INTEGER,
    [CheckinNotes] MEMO,
    CONSTRAINT [PK_AssetHistory] PRIMARY KEY ([AssetHistoryID])
);

CREATE TABLE [Exceptions] (
    [ExceptionId] COUNTER,
    [ExceptionDate] DATETIME,
    [Message] MEMO,
    [Source] TEXT(255),
    [StackTrace] MEMO,
    [LastModBy] TEXT(50),
    [LastModDate] DATETIME,
    [InsertedBy] TEXT(50),
    [InsertedDate] DATETIME,
    CONSTRAINT [PK_Exceptions] PRIMARY KEY ([ExceptionId])
);

CREATE TABLE [LookupAssetStatus] (
    [AssetStatusID] COUNTER,
    [Description] TEXT(50),
    [Sort] INTEGER,
    CONSTRAINT [PK_LookupAssetStatus] PRIMARY KEY ([AssetStatusID])
);

CREATE TABLE [LookupAssetType] (
    [AssetTypeID] COUNTER,
    [Description] TEXT(50),
    [Sort] INTEGER,
    CONSTRAINT [PK_LookupAssetType] PRIMARY KEY ([AssetTypeID])
);

CREATE TABLE [LookupGroupType] (
    [GroupTypeID] COUNTER,
    [Description] TEXT(50),
    [Sort] INTEGER,
    CONSTRAINT [PK_LookupGroupType] PRIMARY KEY ([GroupTypeID])
);

CREATE TABLE [LookupLocation] (
    [LocationID] COUNTER,
    [Description] TEXT(50),
    [Sort] INTEGER,
    CONSTRAINT [PK_LookupLocation] PRIMARY KEY ([LocationID])
);

CREATE TABLE [LookupTicketStatus] (
    [TicketStatusID] COUNTER,
    [Description] TEXT(50),
    [Sort] INTEGER,
    CONSTRAINT [PK_LookupTicketStatus] PRIMARY KEY ([TicketStatusID])
);

CREATE TABLE [LookupTicketType] (
    [TicketTypeID] COUNTER,
    [Description] TEXT(50),
    [Sort] INTEGER,
    CONSTRAINT [PK_LookupTicketType] PRIMARY KEY ([TicketTypeID])
);

CREATE TABLE [Person] (
    [PersonID] COUNTER,
    [Barcode] TEXT(50),
    [FirstName] TEXT(25),
    [LastName] TEXT(25),
    [GroupTypeID] INTEGER,
    [Email] TEXT(50),
    [IsActive] YESNO NOT NULL,
    [Notes] MEMO,
    CONSTRAINT [PK_Person] PRIMARY KEY ([PersonID])
);

CREATE TABLE [ReportCategory] (
    [ReportCategoryID] COUNTER,
    [CategoryDescription] TEXT(50),
    CONSTRAINT [PK_ReportCategory] PRIMARY KEY ([ReportCategoryID])
);

CREATE TABLE [ReportParameters] (
    [ParameterID] INTEGER,
    [ReportID] INTEGER,
    [SubReportID] INTEGER,
    [OrderParam] INTEGER,
    [ParameterName] TEXT(50),
    [FormObjectName] TEXT(50),
    [ParameterType] TEXT(50),
    [CrystalParamNo] INTEGER,
    [IsRequired] YESNO NOT NULL,
    [DataSource] TEXT(100),
    [ValueMember] TEXT(100),
    [DisplayMember] TEXT(100),
    CONSTRAINT [PK_ReportParameters] PRIMARY KEY ([ParameterID])
);

CREATE TABLE [Reports] (
    [ReportID] COUNTER,
    [CategoryID] INTEGER,
    [ReportName] TEXT(100),
    [FileName] TEXT(50),
    [LongDesciption] TEXT(255),
    [CriteriaPage] TEXT(255),
    [CustomMethod] TEXT(255),
    [Client] INTEGER,
    [DataSource] TEXT(100),
    CONSTRAINT [PK_Reports] PRIMARY KEY ([ReportID])
);

CREATE TABLE [ReportSubs] (
    [SubReportID] COUNTER,
    [ReportID] INTEGER,
    [OrderSub] INTEGER,
    [Filename] TEXT(50),
    CONSTRAINT [PK_ReportSubs] PRIMARY KEY ([SubReportID])
);

CREATE TABLE [Settings] (
    [ID] COUNTER,
    [type] TEXT(50),
    [key] TEXT(50),
    [setting] TEXT(100),
    [value] MEMO,
    [description] MEMO,
    [editable] YESNO NOT NULL,
    CONSTRAINT [PK_Settings] PRIMARY KEY ([ID])
);

CREATE TABLE [Ticket] (
    [TicketID] COUNTER,
    [AssetID] INTEGER,
    [SubmittedBy] INTEGER,
    [TicketTypeID] INTEGER,
    [Description] TEXT(100),
    [TicketStatusID] INTEGER,
    [StartDate] DATETIME,
    [EndDate] DATETIME,
    [EstCompletionDate] DATETIME,
    [ServicedBy] INTEGER,
    [Notes] MEMO,
    CONSTRAINT [PK_Ticket] PRIMARY KEY ([TicketID])
);

ALTER TABLE [Asset] ADD CONSTRAINT [FK_Asset_AssetStatusID] FOREIGN KEY ([AssetStatusID]) REFERENCES [LookupAssetStatus] ([AssetStatusID]);
ALTER TABLE [Asset] ADD CONSTRAINT [FK_Asset_AssetTypeID] FOREIGN KEY ([AssetTypeID]) REFERENCES [LookupAssetType] ([AssetTypeID]);
ALTER TABLE [Asset] ADD CONSTRAINT [FK_Asset_LocationID] FOREIGN KEY ([LocationID]) REFERENCES [LookupLocation] ([LocationID]);
ALTER TABLE [AssetHistory] ADD CONSTRAINT [FK_AssetHistory_AssetID] FOREIGN KEY ([AssetID]) REFERENCES [Asset] ([AssetID]);
ALTER TABLE [AssetHistory] ADD CONSTRAINT [FK_AssetHistory_CheckedInBy] FOREIGN KEY ([CheckedInBy]) REFERENCES [Person] ([PersonID]);
ALTER TABLE [AssetHistory] ADD CONSTRAINT [FK_AssetHistory_CheckedOutBy] FOREIGN KEY ([CheckedOutBy]) REFERENCES [Person] ([PersonID]);
ALTER TABLE [AssetHistory] ADD CONSTRAINT [FK_AssetHistory_CheckedOutTo] FOREIGN KEY ([CheckedOutTo]) REFERENCES [Person] ([PersonID]);
ALTER TABLE [Person] ADD CONSTRAINT [FK_Person_GroupTypeID] FOREIGN KEY ([GroupTypeID]) REFERENCES [LookupGroupType] ([GroupTypeID]);
ALTER TABLE [ReportParameters] ADD CONSTRAINT [FK_ReportParameters_ReportID] FOREIGN KEY ([ReportID]) REFERENCES [Reports] ([ReportID]);
ALTER TABLE [ReportSubs] ADD CONSTRAINT [FK_ReportSubs_ReportID] FOREIGN KEY ([ReportID]) REFERENCES [Reports] ([ReportID]);
ALTER TABLE [Ticket] ADD CONSTRAINT [FK_Ticket_AssetID] FOREIGN KEY ([AssetID]) REFERENCES [Asset] ([AssetID]);
ALTER TABLE [Ticket] ADD CONSTRAINT [FK_Ticket_ServicedBy] FOREIGN KEY ([ServicedBy]) REFERENCES [Person] ([PersonID]);
ALTER TABLE [Ticket] ADD CONSTRAINT [FK_Ticket_SubmittedBy] FOREIGN KEY ([SubmittedBy]) REFERENCES [Person] ([PersonID]);
ALTER TABLE [Ticket] ADD CONSTRAINT [FK_Ticket_TicketStatusID] FOREIGN KEY ([TicketStatusID]) REFERENCES [LookupTicketStatus] ([TicketStatusID]);
ALTER TABLE [Ticket] ADD CONSTRAINT [FK_Ticket_TicketTypeID] FOREIGN KEY ([TicketTypeID]) REFERENCES [LookupTicketType] ([TicketTypeID]);
