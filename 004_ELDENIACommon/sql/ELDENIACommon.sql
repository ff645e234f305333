-- Schema of the tables ELDENIA.Common reads and writes: Settings (ELDENIASettings) and
-- Exceptions (ErrorTrace's database path). Plain SQL that SQL Server and the SQLite-backed
-- stand-in in stubs/SqlServer both run.

CREATE TABLE Settings (
    [type] NVARCHAR(20) NOT NULL,
    [key] NVARCHAR(100) NULL,
    [setting] NVARCHAR(100) NOT NULL,
    [value] NVARCHAR(4000) NULL,
    [description] NVARCHAR(255) NULL,
    [editable] BIT NOT NULL
);

CREATE TABLE Exceptions (
    [Message] NVARCHAR(1024) NOT NULL,
    [Source] NVARCHAR(255) NULL,
    [StackTrace] NVARCHAR(4080) NULL
);
