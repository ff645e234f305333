/*
 * Resolves the application's connection string once, when Utilities is first used, from the
 * Main.ConnectionString app setting, and exposes it through a static property that callers may
 * overwrite.
 */
using System;
using System.Configuration;

namespace NorvoVex
{
    public class Utilities
    {
        #region class member vars

        private static string _gsConnString = string.Empty;

        #endregion
        
        public static String gsConnString
        {
            get { return Utilities._gsConnString; }
            set { Utilities._gsConnString = value; }
        }
               
        #region constructors

        static Utilities()
        {
            // get credentials from config file
            _gsConnString = string.Empty;            
      
              EncodeDecode.Decryptor MyDecryptor;

              MyDecryptor = new EncodeDecode.Decryptor(EncodeDecode.EncryptionAlgorithm.Rijndael);

                // A value containing "data source=" in any letter case is used as plain text,
                // while anything else is decrypted with Rijndael. A missing setting throws here
                // and surfaces as TypeInitializationException.
                if (ConfigurationSettings.AppSettings["Main.ConnectionString"].ToString().ToLower().IndexOf("data source=") > -1)
                    _gsConnString = ConfigurationSettings.AppSettings["Main.ConnectionString"].ToString();
                else
                    _gsConnString = MyDecryptor.DecryptWithRandomIV(ConfigurationSettings.AppSettings["Main.ConnectionString"].ToString(), "<ENCRYPTION_KEY>");

              

        }

        #endregion

    }
}
