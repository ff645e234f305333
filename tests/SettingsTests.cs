/*
 * Tests of the settings class, which reads rows of type, key, setting and value from SQL Server
 * and answers lookups by level. Each test instance draws an eight-character id and appends it to
 * every name, so rows left by other tests or runs do not match. Rows are inserted through
 * CommonExample.AddRow before the settings object is built, because the constructor loads them and
 * later rows appear only after Refresh. Together the tests pin the lookup order user, machine,
 * system, global, case-insensitive names and keys, first-row-wins on duplicates, and how empty
 * values and failed connections behave.
 */
using System;
using System.Data.SqlClient;
using ELDENIA.Common;
using Examples;
using Xunit;

namespace Tests
{
    /// <summary>
    /// ELDENIASettings against the SQL Server stand-in that tests/run starts on 127.0.0.1:14330.
    /// Each test uses its own system, machine, user and setting names.
    /// </summary>
    public class SettingsTests
    {
        public const string gsConnection = "Data Source=127.0.0.1,14330;Initial Catalog=ELDENIA;User ID=eldenia;Password=stand-in";
        /// <summary>
        /// Eight hex characters of a new GUID; xUnit builds a new instance for each test method, so
        /// every test gets its own suffix.
        /// </summary>
        private readonly string gsId = Guid.NewGuid().ToString("N").Substring(0, 8);

        private string Name(string asName)
        {
            return asName + "-" + gsId;
        }

        private void Row(string asType, string asKey, string asSetting, string asValue)
        {
            CommonExample.AddRow(gsConnection, asType, asKey, asSetting, asValue);
        }

        private ELDENIASettings Load()
        {
            // Only rows whose key equals these suffixed system, machine or user names are loaded,
            // as the rows written for Other show.
            return new ELDENIASettings(Name("Sys"), Name("Machine"), Name("User"), gsConnection);
        }

        [Fact]
        public void GetSettingSearchesUserMachineSystemThenGlobal()
        {
            string lsSetting = Name("Server");
            Row("global", "", lsSetting, "global value");
            Row("system", Name("Sys"), lsSetting, "system value");
            Row("machine", Name("Machine"), lsSetting, "machine value");
            Row("user", Name("User"), lsSetting, "user value");
            // A row for another user name must be ignored, or the first assert could read its
            // value.
            Row("user", Name("Other"), lsSetting, "other user's value");

            ELDENIASettings loSettings = Load();
            Assert.Equal("user value", loSettings.GetSetting(lsSetting));
            // The level argument is matched without regard to case, as SYSTEM below shows.
            Assert.Equal("machine value", loSettings.GetSetting(lsSetting, "machine"));
            Assert.Equal("system value", loSettings.GetSetting(lsSetting, "SYSTEM"));
            Assert.Equal("global value", loSettings.GetSetting(lsSetting, "global"));
            Assert.Equal(gsConnection, loSettings.ConnectionString);
        }

        [Fact]
        public void LowerLevelsAnswerWhenHigherOnesHaveNoRow()
        {
            Row("global", "", Name("A"), "global A");
            Row("system", Name("Sys"), Name("A"), "system A");
            Row("global", "", Name("B"), "global B");
            // A global row with a non-empty key is not loaded, so C has no value at any level and
            // the lookup throws.
            Row("global", "not-empty", Name("C"), "a global row with a key is not loaded");
            // Another system's row is skipped as well, so D also throws.
            Row("system", Name("Other"), Name("D"), "another system's row");

            ELDENIASettings loSettings = Load();
            Assert.Equal("system A", loSettings.GetSetting(Name("A")));
            Assert.Equal("global B", loSettings.GetSetting(Name("B")));
            Assert.Contains("No configuration setting found", Assert.Throws<Exception>(() => loSettings.GetSetting(Name("C"))).Message);
            Assert.Throws<Exception>(() => loSettings.GetSetting(Name("D")));
        }

        [Fact]
        public void NamesAndKeysIgnoreCaseAndTheFirstRowWins()
        {
            // Both rows match the user level once case is ignored; the first inserted, "first", is
            // the one returned.
            Row("USER", Name("User").ToUpperInvariant(), Name("Theme"), "first");
            Row("user", Name("User"), Name("Theme"), "second");

            ELDENIASettings loSettings = Load();
            Assert.Equal("first", loSettings.GetSetting(Name("Theme").ToUpperInvariant()));
            Assert.Equal("first", loSettings.GetSetting(Name("theme"), "User"));
        }

        [Fact]
        public void LevelOverloadTreatsAnEmptyValueAsMissing()
        {
            // Without a level the empty user value comes back as is; with the machine level an
            // empty value counts as missing and throws.
            Row("machine", Name("Machine"), Name("Blank"), "");
            Row("user", Name("User"), Name("Blank"), "");

            ELDENIASettings loSettings = Load();
            Assert.Equal(String.Empty, loSettings.GetSetting(Name("Blank")));
            Assert.Throws<Exception>(() => loSettings.GetSetting(Name("Blank"), "machine"));
        }

        [Fact]
        public void ExistsAddsRowsThatOnlyRefreshMakesVisible()
        {
            ELDENIASettings loSettings = Load();
            // Exists returns false while the setting is not loaded; with true it also inserts a
            // row with the given value, which stays invisible until Refresh.
            Assert.False(loSettings.Exists(Name("New"), true, "added globally"));
            Assert.False(loSettings.Exists(Name("New"), false, null));
            Assert.False(loSettings.Exists(Name("Mine"), "user", true, Name("User"), "added for the user"));
            Assert.False(loSettings.Exists(Name("Mine"), "user", false, null, null));

            loSettings.Refresh();
            Assert.True(loSettings.Exists(Name("New"), false, null));
            Assert.Equal("added globally", loSettings.GetSetting(Name("New"), "global"));
            Assert.True(loSettings.Exists(Name("Mine"), "USER", false, null, null));
            Assert.Equal("added for the user", loSettings.GetSetting(Name("Mine")));

            // Refresh reloads rather than adding to what was loaded.
            loSettings.Refresh();
            Assert.True(loSettings.Exists(Name("Mine"), "user", false, null, null));
        }

        [Fact]
        public void AnUnreachableServerFailsTheConstructor()
        {
            // The two-second Connect Timeout keeps the failure quick; the SqlException comes out
            // of the constructor because loading happens there.
            Assert.Throws<SqlException>(() => new ELDENIASettings("s", "m", "u", "Data Source=127.0.0.1,1;User ID=x;Password=y;Connect Timeout=2"));
        }
    }
}
