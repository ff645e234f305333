/*
 * Tests the EvbeDex ErrorTrace, which chooses the key and IV for its private
 * DecryptConnectionString from the application name it was built with. Decrypt first builds an
 * ErrorTrace for the given name inside a scope with tracing off, and then calls the private static
 * method through reflection. Encrypt produces matching ciphertext with plain Aes, so each case
 * shows which key and IV pair a name selects. A last test shows that writeError logs only the
 * outer exception.
 */
using System;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using EvbeDex;
using Xunit;

namespace Tests
{
    public class EvbeDexTests
    {
        private static string Encrypt(string asText, string asKey, string asIV)
        {
            using (Aes loAes = Aes.Create())
            {
                byte[] labText = Encoding.ASCII.GetBytes(asText);
                return Convert.ToBase64String(loAes.CreateEncryptor(Encoding.ASCII.GetBytes(asKey), Encoding.ASCII.GetBytes(asIV)).TransformFinalBlock(labText, 0, labText.Length));
            }
        }

        private static string Decrypt(string asApplication, string asValue)
        {
            // Building an ErrorTrace for asApplication is what sets the name that the decryption
            // depends on. The null switches and the scope's own folder keep this from writing
            // anything.
            using (new ErrorTraceScope(null, null))
            {
                new ErrorTrace(asApplication);
            }
            MethodInfo loMethod = typeof(ErrorTrace).GetMethod("DecryptConnectionString", BindingFlags.NonPublic | BindingFlags.Static);
            try
            {
                return (string)loMethod.Invoke(null, new object[] { asValue });
            }
            catch (TargetInvocationException ex)
            {
                // Reflection wraps what the method throws, so it is unwrapped here so that tests
                // can expect the real FormatException or CryptographicException.
                throw ex.InnerException;
            }
        }

        [Fact]
        public void ConnectionStringKeyAndIVFollowTheApplicationName()
        {
            const string lsPlain = "Initial Catalog=Parking;Data Source=db";
            // "ElroNor-ExitKiosk", "POS" and "zServices" all decrypt with the same key and IV
            // pair, while "Other" needs the second pair.
            Assert.Equal(lsPlain, Decrypt("ElroNor-ExitKiosk", Encrypt(lsPlain, "KEY_PLACEHOLDERA", "IV_PLACEHOLDER_A")));
            Assert.Equal(lsPlain, Decrypt("POS", Encrypt(lsPlain, "KEY_PLACEHOLDERA", "IV_PLACEHOLDER_A")));
            Assert.Equal(lsPlain, Decrypt("zServices", Encrypt(lsPlain, "KEY_PLACEHOLDERA", "IV_PLACEHOLDER_A")));
            Assert.Equal(lsPlain, Decrypt("Other", Encrypt(lsPlain, "KEY_PLACEHOLDERB", "IV_PLACEHOLDER_B")));

            // The right IV with the wrong key may either fail on padding or give the wrong text,
            // so DecryptOrNull turns the exception into null and either outcome passes.
            Assert.NotEqual(lsPlain, DecryptOrNull("Other", Encrypt(lsPlain, "KEY_PLACEHOLDERA", "IV_PLACEHOLDER_B")));
            // The value is decoded from Base64 before any decryption, so text that is not Base64
            // gives FormatException.
            Assert.Throws<FormatException>(() => Decrypt("POS", "not base64!"));
        }

        private static string DecryptOrNull(string asApplication, string asValue)
        {
            try { return Decrypt(asApplication, asValue); }
            catch (CryptographicException) { return null; }
        }

        [Fact]
        public void WriteErrorLogsTheOuterExceptionWithLogSwitchOne()
        {
            string lsApp = "EvbeDexTests-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (ErrorTraceScope loScope = new ErrorTraceScope("4", "1"))
            {
                ErrorTrace loTrace = new ErrorTrace(lsApp);
                loTrace.writeError(new InvalidOperationException("outer", new ArgumentException("inner")));
                loTrace.writeEventLogInformation("note");
                loTrace.dispose();

                Assert.Contains("Error: outer", loScope.TraceText);
                // Unlike the ELDENIA.Common version, only the outer exception is traced and
                // logged; the inner one appears nowhere.
                Assert.DoesNotContain("inner", loScope.TraceText);
                // The information entry follows the error in the event log, in the order the calls
                // were made.
                Assert.Equal("Error:outer\nInformation:note\n", loScope.EventLogText(lsApp));
            }
        }
    }
}
