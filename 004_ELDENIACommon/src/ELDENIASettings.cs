/*
 * Loads every Settings row that applies to one system, machine and user into an in-memory table
 * when the object is built, then answers lookups from that table without going back to the
 * database. Each row has a type (global, system, machine or user), a key, a setting name and a
 * value. The one-argument lookups search user, then machine, then system, then global, so the most
 * specific level wins. Refresh reloads the table. The Exists overloads can insert a missing
 * setting straight into the database, but the cached table only shows it after the next Refresh.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;

namespace ELDENIA.Common
{
    public class ELDENIASettings
    {
        /// <summary>
        /// The settings query runs here, so constructing the object throws the database's exception
        /// if the connection string is unusable or the table cannot be read.
        /// </summary>
        public ELDENIASettings(string asSystem, string asMachine, string asUser, string asConnection) 
        {
            gsSystem = asSystem; 
            gsMachine = asMachine; 
            gsUser = asUser; 
            gsConnection = asConnection;

            GetData();
        }

        #region members

        /// <summary>
        /// Cached copy of the Settings rows. Its columns come from the first Fill, and every lookup
        /// reads this table rather than the database.
        /// </summary>
        private DataTable gdtSettings = new DataTable("Settings");
        private string gsSystem = String.Empty;
        private string gsMachine = string.Empty;
        private string gsUser = string.Empty;
        private string gsConnection = string.Empty; 

        #endregion

        #region public

        /// <summary>
        /// Provides access to the connection string 
        /// </summary>
        public string ConnectionString
        {
            // Returns the string passed to the constructor, which GetData and AddNewSetting use
            // for every database call.
            get { return gsConnection; }
        }

        /// <summary>
        /// Gets a setting from the global, system, machine, or user settings. 
        /// Searches from the user level up to the global level.
        /// </summary>
        /// <param name="asSetting">Setting name as string.</param>
        /// <returns>string</returns>
        public string GetSetting(string asSetting)
        {
            string lsValue = null;

            try
            {
                // Both sides are lower-cased, so a lookup of "Timeout" for user "Bob" matches a
                // row with setting "timeout" and key "BOB".
                foreach (DataRow ldrRow in gdtSettings.Rows)
                {
                    if (ldrRow["type"].ToString().ToLower() == "user" && ldrRow["setting"].ToString().ToLower() == asSetting.ToLower() && ldrRow["key"].ToString().ToLower() == gsUser.ToLower())
                    {
                        lsValue = ldrRow["value"].ToString();
                        break;
                    }
                }

                // A lower level is searched only while nothing has been found above it. A user row
                // with an empty value still counts as found, because the test is for null and not
                // for empty.
                if (lsValue == null)
                {
                    foreach (DataRow ldrRow in gdtSettings.Rows)
                    {
                        if (ldrRow["type"].ToString().ToLower() == "machine" && ldrRow["setting"].ToString().ToLower() == asSetting.ToLower() && ldrRow["key"].ToString().ToLower() == gsMachine.ToLower())
                        {
                            lsValue = ldrRow["value"].ToString();
                            break;
                        }
                    }
                }

                if (lsValue == null)
                {
                    foreach (DataRow ldrRow in gdtSettings.Rows)
                    {
                        if (ldrRow["type"].ToString().ToLower() == "system" && ldrRow["setting"].ToString().ToLower() == asSetting.ToLower() && ldrRow["key"].ToString().ToLower() == gsSystem.ToLower())
                        {
                            lsValue = ldrRow["value"].ToString();
                            break;
                        }
                    }
                }

                if (lsValue == null)
                {
                    foreach (DataRow ldrRow in gdtSettings.Rows)
                    {
                        // Global rows are matched on setting name alone, since GetData only loads
                        // global rows whose key is null or empty.
                        if (ldrRow["type"].ToString().ToLower() == "global" && ldrRow["setting"].ToString().ToLower() == asSetting.ToLower())
                        {
                            lsValue = ldrRow["value"].ToString();
                            break;
                        }
                    }
                }

                // Throws when no level has the setting, so callers that can cope with a missing
                // setting should call Exists first.
                if (lsValue == null) 
                {
                    throw new Exception("No configuration setting found for these parameters: " + asSetting);
                }

            }
            catch (Exception err)
            {
                throw err;
            }

            return lsValue;
        }

        /// <summary>
        /// Get a setting from the desired level.
        /// </summary>
        /// <param name="asSetting">Setting name as string.</param>
        /// <param name="asType">Value can be "global", "system", "machine", or "user"</param>
        /// <returns>string</returns>
        public string GetSetting(string asSetting, string asType)
        {
            // Starts as empty rather than null, so a matching row whose value is empty is reported
            // as not found and throws.
            string lsValue = String.Empty;

            try
            {
                foreach (DataRow ldrRow in gdtSettings.Rows)
                {
                    // The key is not compared here. GetData only loads system, machine and user
                    // rows keyed to this instance's names, and the first match in table order
                    // wins.
                    if (ldrRow["type"].ToString().ToLower() == asType.ToLower() && ldrRow["setting"].ToString().ToLower() == asSetting.ToLower())
                    {
                        lsValue = ldrRow["value"].ToString();
                        break;
                    }
                }

                if (lsValue == String.Empty) throw new Exception("No configuration setting found for these parameters: " + asSetting); 
            }
            catch (Exception err)
            {
                throw err;
            }

            return lsValue;
        }

        /// <summary>
        /// Determine whether a setting exists in any level.
        /// </summary>
        /// <param name="asSetting">Setting name as string.</param>
        /// <param name="afAdd">If true, add new setting to global if not found in any level.</param>
        /// <param name="asAddValue">Value for settotg if new one is being added.</param>
        /// <returns>bool</returns>
        public bool Exists(string asSetting, bool afAdd, string asAddValue)
        {
            bool lfExists = false;

            try
            {
                foreach (DataRow ldrRow in gdtSettings.Rows)
                {
                    if (ldrRow["type"].ToString().ToLower() == "user" && ldrRow["setting"].ToString().ToLower() == asSetting.ToLower() && ldrRow["key"].ToString().ToLower() == gsUser.ToLower())
                    {
                        lfExists = true;
                        break;
                    }
                }

                if (!lfExists)
                {
                    foreach (DataRow ldrRow in gdtSettings.Rows)
                    {
                        if (ldrRow["type"].ToString().ToLower() == "machine" && ldrRow["setting"].ToString().ToLower() == asSetting.ToLower() && ldrRow["key"].ToString().ToLower() == gsMachine.ToLower())
                        {
                            lfExists = true;
                            break;
                        }
                    }
                }

                if (!lfExists)
                {
                    foreach (DataRow ldrRow in gdtSettings.Rows)
                    {
                        if (ldrRow["type"].ToString().ToLower() == "system" && ldrRow["setting"].ToString().ToLower() == asSetting.ToLower() && ldrRow["key"].ToString().ToLower() == gsSystem.ToLower())
                        {
                            lfExists = true;
                            break;
                        }
                    }
                }
                
                if (!lfExists)
                {
                    foreach (DataRow ldrRow in gdtSettings.Rows)
                    {
                        if (ldrRow["type"].ToString().ToLower() == "global" && ldrRow["setting"].ToString().ToLower() == asSetting.ToLower())
                        {
                            lfExists = true;
                            break;
                        }
                    }
                }

                // Reached only when no level has the setting. Even when a row is added, this call
                // still returns false.
                if (!lfExists)
                {
                    // The new global row gets an empty key and is written to the database only, so
                    // GetSetting will not find it until Refresh reloads the table.
                    if (afAdd) AddNewSetting("Global", String.Empty, asSetting, asAddValue); 
                }

            }
            catch (Exception err)
            {
                throw err;
            }

            return lfExists;
        }

        /// <summary>
        /// Determine whether a setting exitst in any level 
        /// </summary>
        /// <param name="asSetting">Setting name as string.</param>
        /// <param name="asType">Value can be "global", "system", "machine", or "user"</param>
        /// <param name="afAdd">If true, add new setting to global if not found in any level.</param>
        /// <param name="asAddKey">Key for settotg if new one is being added.</param>
        /// <param name="asAddValue">Value for settotg if new one is being added.</param>
        /// <returns>bool</returns>
        public bool Exists(string asSetting, string asType, bool afAdd, string asAddKey, string asAddValue)
        {
            bool lfExists = false;

            try
            {
                foreach (DataRow ldrRow in gdtSettings.Rows)
                {
                    // Uses the same type-and-name match as the two-argument GetSetting and ignores
                    // the key.
                    if (ldrRow["type"].ToString().ToLower() == asType.ToLower() && ldrRow["setting"].ToString().ToLower() == asSetting.ToLower())
                    {
                        lfExists = true;
                        break;
                    }
                }

                if (!lfExists)
                {
                    // asAddKey is stored exactly as given. For a system, machine or user row it
                    // must equal the matching constructor name, or a later Refresh will not load
                    // the row.
                    if (afAdd) AddNewSetting(asType, asAddKey, asSetting, asAddValue);
                }
            }
            catch (Exception err)
            {
                throw err;
            }

            return lfExists;
        }

        /// <summary>
        /// Refreshes the settings 
        /// </summary>
        public void Refresh()
        {
            GetData();
        }

        #endregion

        #region private

        private void GetData()
        {
            SqlConnection SQLObj = new SqlConnection(gsConnection);
            // A single query fetches the rows for every level. The parameters keep the system,
            // machine and user names out of the SQL text, and null names are sent as empty
            // strings.
            SqlCommand SQLCommandObj = new SqlCommand("Select * from Settings where ([type] = 'global' and ([key] is null or [key] = '')) or ([type] = 'system' and [key] = @system) or ([type] = 'machine' and [key] = @machine) or ([type] = 'user' and [key] = @user) ", SQLObj);
            SQLCommandObj.Parameters.AddWithValue("@system", gsSystem ?? String.Empty);
            SQLCommandObj.Parameters.AddWithValue("@machine", gsMachine ?? String.Empty);
            SQLCommandObj.Parameters.AddWithValue("@user", gsUser ?? String.Empty);
            SqlDataAdapter myDA =new SqlDataAdapter(SQLCommandObj);

            SQLCommandObj.CommandType = CommandType.Text;

            // Clearing first makes Refresh replace the cached rows instead of appending
            // duplicates. The existing columns are kept.
            gdtSettings.Rows.Clear();

            try
            {
                // Fill opens and closes a closed connection by itself, which is why GetData never
                // opens it.
                myDA.Fill(gdtSettings);
            }
            catch (Exception er)
            {
                throw (er);
            }
            finally
            {
                SQLCommandObj.Dispose();
            }
        }

        private void AddNewSetting(string asType, string asKey, string asSetting, string asValue) 
        {
            SqlConnection SQLObj = new SqlConnection(gsConnection);
            // Every inserted row gets an empty description and editable set to 1.
            SqlCommand SQLCommandObj = new SqlCommand("Insert Into Settings([type],[key],[setting],[value],[description],[editable])Values(@type, @key, @setting, @value, '', 1)", SQLObj);
            SQLCommandObj.Parameters.AddWithValue("@type", asType ?? String.Empty);
            SQLCommandObj.Parameters.AddWithValue("@key", asKey ?? String.Empty);
            SQLCommandObj.Parameters.AddWithValue("@setting", asSetting ?? String.Empty);
            SQLCommandObj.Parameters.AddWithValue("@value", asValue ?? String.Empty);
            SqlDataAdapter myDA = new SqlDataAdapter(SQLCommandObj);

            SQLCommandObj.CommandType = CommandType.Text;

            try
            {
                // ExecuteNonQuery, unlike Fill, needs an open connection, so it is opened here and
                // closed in finally.
                SQLObj.Open();
                SQLCommandObj.ExecuteNonQuery();
            }
            catch (Exception er)
            {
                throw (er);
            }
            finally
            {
                SQLCommandObj.Dispose();
                SQLObj.Close();
            }
        }

        #endregion
    }
}
