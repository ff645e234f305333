/*
 * Tests the ELDENIA.Common helpers: the ErrorTrace logger, the exception types, and the card,
 * phone, SSN, data table, hashtable, string and date utilities. The ErrorTrace tests run inside an
 * ErrorTraceScope, which sets the TraceSwitch and LogSwitch environment variables and a private
 * current folder before the logger is built, and then read the trace file and event log entries
 * back through it. The utility tests are pure input and output checks whose data rows set out the
 * edge cases each helper is expected to handle.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using ELDENIA.Common;
using ELDENIA.Common.Exceptions;
using Xunit;

namespace Tests
{
    public class CommonErrorTraceTests
    {
        [Fact]
        public void WriteErrorTracesEveryNestedExceptionAndLogsItWithLogSwitchOne()
        {
            string lsApp = "CommonTests-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // TraceSwitch "4" is the Verbose level of the standard trace levels (0 off to 4
            // verbose), and LogSwitch "1" also sends entries to the event log.
            using (ErrorTraceScope loScope = new ErrorTraceScope("4", "1"))
            {
                ErrorTrace loTrace = new ErrorTrace(lsApp);
                loTrace.writeError(new InvalidOperationException("outer", new ArgumentException("inner")));
                loTrace.writeEventLogWarning("careful");
                // dispose writes the "ended" line, so the trace text is read only after this call.
                loTrace.dispose();

                string lsTrace = loScope.TraceText;
                Assert.Contains("Application: " + lsApp + " started", lsTrace);
                // The outer exception is traced before its inner one, so nested exceptions are
                // walked from the outside in.
                Assert.True(lsTrace.IndexOf("Error: outer") < lsTrace.IndexOf("Error: inner"));
                Assert.Contains("Application: " + lsApp + " ended", lsTrace);
                // The event log gets one Error entry for each nested exception, in the same
                // outer-to-inner order, followed by the warning. Only entries newer than the
                // scope's start time count.
                Assert.Equal("Error:outer\nError:inner\nWarning:careful\n", loScope.EventLogText(lsApp));
            }
        }

        [Fact]
        public void TraceOffWritesNoFileAndInfoLevelLeavesOutTheStack()
        {
            // An empty TraceSwitch turns tracing off, so no ErrorFile.txt is made and TraceText is
            // null.
            using (ErrorTraceScope loScope = new ErrorTraceScope("", "1"))
            {
                ErrorTrace loTrace = new ErrorTrace("CommonTests-off");
                // LogSwitch is only taken while tracing is on, so this goes to the database path,
                // which fails on the missing Main.ConnectionString and is swallowed.
                loTrace.writeError(new Exception("nowhere"));
                loTrace.dispose();
                Assert.Null(loScope.TraceText);
            }

            // Level "3" is Info, one below Verbose. At this level errors and text lines are
            // traced, but without the stack trace block.
            using (ErrorTraceScope loScope = new ErrorTraceScope("3", "1"))
            {
                ErrorTrace loTrace = new ErrorTrace("CommonTests-info");
                loTrace.writeError(new Exception("shown"));
                loTrace.writeText("a line");
                loTrace.dispose();
                Assert.Contains("Error: shown", loScope.TraceText);
                // writeText output is expected to follow a space, which the test matches with the
                // leading blank.
                Assert.Contains(" a line", loScope.TraceText);
                Assert.DoesNotContain("Stack Trace:", loScope.TraceText);
            }
        }

        [Fact]
        public void LogExceptionWritesThroughErrorTraceUnderTheProductName()
        {
            // LogException takes no application name; the test expects Application.ProductName as
            // both the trace's application name and the event log source.
            string lsSource = System.Windows.Forms.Application.ProductName;
            using (ErrorTraceScope loScope = new ErrorTraceScope("3", "1"))
            {
                string lsMessage = "logged " + Guid.NewGuid().ToString("N");
                ExceptionUtils.LogException(new ApplicationException(lsMessage));
                Assert.Contains("Error: " + lsMessage, loScope.TraceText);
                Assert.Contains("Application: " + lsSource + " ended", loScope.TraceText);
                Assert.Contains("Error:" + lsMessage, loScope.EventLogText(lsSource));
            }
        }

        [Fact]
        public void NonNumericTraceSwitchThrowsFromTheConstructor()
        {
            // A TraceSwitch that is not a number is expected to make the ErrorTrace constructor
            // itself throw FormatException, before any tracing happens.
            using (new ErrorTraceScope("verbose", null))
            {
                Assert.Throws<FormatException>(() => new ErrorTrace("CommonTests-bad"));
            }
        }

        [Fact]
        public void ExceptionsKeepTheirOwnMessage()
        {
            Assert.Equal("Saved.", new InfoException("Saved.").Message);
            // The parameterless forms are expected to give an empty Message instead of a generic
            // default text.
            Assert.Equal(String.Empty, new InfoException().Message);
            Assert.Equal("Required.", new UserException("Required.").Message);
            Assert.Equal(String.Empty, new UserException().Message);
        }
    }

    public class CommonUtilityTests
    {
        /// <summary>
        /// The type comes from the leading digits even when validation fails. For example,
        /// "37828224631000" is AMEX by prefix but one digit short, and "4111-1111-1111-1" is VISA
        /// by prefix but contains hyphens.
        /// </summary>
        [Theory]
        [InlineData("4111111111111111", "VISA", true)]
        [InlineData("4111111111111112", "VISA", false)]
        [InlineData("4222222222222", "VISA", true)]
        [InlineData("378282246310005", "AMEX", true)]
        [InlineData("37828224631000", "AMEX", false)]
        [InlineData("5555555555554444", "MasterCard", true)]
        [InlineData("30569309025904", "DinersClub", true)]
        [InlineData("6011000990139424", "Discover", true)]
        [InlineData("3530111333300000", "JCB", true)]
        [InlineData("9111111111111111", "Unknown", false)]
        [InlineData("4111-1111-1111-1", "VISA", false)]
        public void ValidateCardChecksPrefixLengthAndLuhn(string asCard, string asType, bool afValid)
        {
            string lsType;
            Assert.Equal(afValid, CreditCardUtils.ValidateCard(asCard, out lsType));
            Assert.Equal(asType, lsType);
        }

        /// <summary>
        /// The expected masks keep the last four digits and star the middle. The number of leading
        /// digits kept depends on length: four at 16 and 17 digits, three at 15, none at 8. A
        /// three-digit input comes back unchanged.
        /// </summary>
        [Theory]
        [InlineData("4111111111111111", "4111********1111")]
        [InlineData("378282246310005", "378********0005")]
        [InlineData("12345678901234567", "1234*********4567")]
        [InlineData("12345678", "****5678")]
        [InlineData("123", "123")]
        public void GetMaskShowsOnlyTheLeadingAndLastDigits(string asCard, string asMask)
        {
            Assert.Equal(asMask, CreditCardUtils.GetMask(asCard));
        }

        [Fact]
        public void PhoneAndSsnParsingNeedsTheExactDigitCount()
        {
            string lsPhone = "(555) 123-4567";
            Assert.Equal("555-123-4567", Manipulate.ParsePhoneNumber(ref lsPhone, true));
            // The same variable is passed in again, so the second call must still find ten digits
            // in whatever the first call left there.
            Assert.Equal("5551234567", Manipulate.ParsePhoneNumber(ref lsPhone, false));
            string lsShort = "555-1234";
            // Seven digits is not the ten that are needed, so the result is an empty string rather
            // than a partial number.
            Assert.Equal(String.Empty, Manipulate.ParsePhoneNumber(ref lsShort, true));
            Assert.Equal("555-123-4567", Manipulate.PhoneNumberHyphens("5551234567", true));
            Assert.Equal("5551234567", Manipulate.PhoneNumberHyphens("555-123-4567", false));

            // Spaces around and between the groups are ignored, as long as exactly nine digits
            // remain. Eight digits give an empty string.
            Assert.Equal("123-45-6789", Manipulate.ParseSSN(" 123 45 6789 ", true));
            Assert.Equal("123456789", Manipulate.ParseSSN("123-45-6789", false));
            Assert.Equal(String.Empty, Manipulate.ParseSSN("12345678", true));
            Assert.Equal("123456789", Manipulate.SsnHyphens("123-45-6789", false));

            string lsName = "Smith,John";
            // The index picks the part on either side of the comma: 1 is the part before it, 2 the
            // part after it.
            Assert.Equal("Smith", Manipulate.ParseUserNameName(ref lsName, 1));
            Assert.Equal("John", Manipulate.ParseUserNameName(ref lsName, 2));
        }

        [Fact]
        public void MonthsTableHoldsTwelveNumberedMonths()
        {
            DataTable ldtMonths = DataUtils.GetMonthsAsDataTable();
            Assert.Equal(12, ldtMonths.Rows.Count);
            // Value holds the month number as a string, not an int, and Text holds the English
            // name.
            Assert.Equal("1", ldtMonths.Rows[0]["Value"]);
            Assert.Equal("January", ldtMonths.Rows[0]["Text"]);
            Assert.Equal("12", ldtMonths.Rows[11]["Value"]);
            Assert.Equal("December", ldtMonths.Rows[11]["Text"]);
        }

        [Fact]
        public void SetupDataTableTypesColumnsAndRefusesBadLines()
        {
            DataTable ldtTable = new DataTable();
            // Each entry is "Name,TYPE", and the type word is matched regardless of case: STRING,
            // double, Date, FLOAT and INT map to string, double, DateTime, float and int.
            DataUtils.SetupDataTable(ref ldtTable, new ArrayList(new string[] { "Name,STRING", "Rate,double", "When,Date", "Size,FLOAT", "Count,INT" }));
            Assert.Equal(new Type[] { typeof(string), typeof(double), typeof(DateTime), typeof(float), typeof(int) },
                new Type[] { ldtTable.Columns[0].DataType, ldtTable.Columns[1].DataType, ldtTable.Columns[2].DataType, ldtTable.Columns[3].DataType, ldtTable.Columns[4].DataType });

            DataTable ldtOther = new DataTable();
            // An unrecognised type word and a line with no comma each give a plain Exception with
            // a descriptive message.
            Assert.Contains("Not a recognized Type", Assert.Throws<Exception>(() => DataUtils.SetupDataTable(ref ldtOther, new ArrayList(new string[] { "Name,TEXT" }))).Message);
            Assert.Contains("Missing eithor", Assert.Throws<Exception>(() => DataUtils.SetupDataTable(ref ldtOther, new ArrayList(new string[] { "Name" }))).Message);
            // ldtTable already has a Name column, so adding it again makes DataTable itself throw
            // DuplicateNameException.
            Assert.Throws<DuplicateNameException>(() => DataUtils.SetupDataTable(ref ldtTable, new ArrayList(new string[] { "Name,STRING" })));
        }

        [Fact]
        public void HashtableRoundTripsThroughArrayAndStream()
        {
            Hashtable lhtTable = new Hashtable();
            lhtTable.Add("a", 1);
            lhtTable.Add("b", "two");
            // A key with a null value must survive the round trip, which is why ContainsKey is
            // checked rather than the value.
            lhtTable.Add(3, null);

            Object[] laoArray = HashTableUtils.HashtableToArray(lhtTable);
            Assert.Equal(3, laoArray.Length);
            Hashtable lhtBack = HashTableUtils.ArrayToHashtable(laoArray);
            Assert.Equal(1, lhtBack["a"]);
            Assert.Equal("two", lhtBack["b"]);
            Assert.True(lhtBack.ContainsKey(3));

            Stream loStream = HashTableUtils.HashtableToStream(lhtTable);
            // The stream comes back positioned at its end, so it must be rewound before
            // BinaryFormatter can read the table again.
            Assert.Equal(loStream.Length, loStream.Position);
            loStream.Position = 0;
            Hashtable lhtRead = (Hashtable)new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(loStream);
            Assert.Equal("two", lhtRead["b"]);
        }

        [Fact]
        public void StringHelpersCutAndPad()
        {
            Assert.Equal("Ent", StringUtils.Left("Enterprise", 3));
            // Asking for more characters than there are returns the whole string instead of
            // throwing. The same holds when deleting more characters than there are, which gives
            // an empty string.
            Assert.Equal("ab", StringUtils.Left("ab", 5));
            Assert.Equal("45", StringUtils.Right("12345", 2));
            Assert.Equal("ab", StringUtils.Right("ab", 5));
            Assert.Equal("abcd", StringUtils.DeleteRightCharacters("abcdef", 2));
            Assert.Equal("cdef", StringUtils.DeleteLeftCharacters("abcdef", 2));
            Assert.Equal(String.Empty, StringUtils.DeleteRightCharacters("ab", 2));
            Assert.Equal(String.Empty, StringUtils.DeleteLeftCharacters("ab", 5));
            Assert.Equal("   ", StringUtils.Space(3));

            string lsHeader = "Name";
            // At width 10 both forms give eight characters of padded text, four letters plus four
            // spaces. The right-padded form adds a trailing bar.
            Assert.Equal("Name    |", Manipulate.PadGridHeaderRight(ref lsHeader, 10));
            Assert.Equal("    Name", Manipulate.PadGridHeaderLeft(ref lsHeader, 10));
        }

        [Fact]
        public void DateTimeUtilsWorkInUniversalTime()
        {
            DateTime ldtUtc = new DateTime(2026, 3, 7, 12, 0, 0, DateTimeKind.Utc);
            // The results are turned back to UTC before they are compared, so adding 24 hours must
            // land exactly a day later whatever kind of DateTime the helper returns.
            Assert.Equal(ldtUtc.AddHours(24), DateTimeUtils.Add(ldtUtc, TimeSpan.FromHours(24)).ToUniversalTime());
            Assert.Equal(ldtUtc.AddHours(-5), DateTimeUtils.Subtract(ldtUtc, TimeSpan.FromHours(5)).ToUniversalTime());
            // Difference subtracts its second argument from its first, so later minus earlier
            // gives a positive two hours.
            Assert.Equal(TimeSpan.FromHours(2), DateTimeUtils.Difference(ldtUtc.AddHours(2), ldtUtc));
        }
    }
}
