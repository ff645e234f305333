// SQL Server stand-in (no SQL Server can be had here): a small TDS listener on 127.0.0.1 that
// accepts what Mono's SqlClient sends for ELDENIASettings - pre-login without encryption, login,
// SQL batches and the RPC sp_executesql with string, int and bit parameters - and hands each
// statement to SQLite (Mono.Data.Sqlite over Debian's libsqlite3). Rows, column types, row counts
// and errors go back as SQL Server would send them.
//
// Usage: mono SqlServerStandIn.exe PORT [SCHEMA.sql ...]
//   The database lives in memory; the schema scripts run on it at start, their text columns
//   comparing without regard to case as under SQL Server's default collation.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Serves SQL Server's wire protocol on the loopback port given first, backed by one in-memory
    /// SQLite database. Every connection shares that database under a lock, and it is lost when the
    /// process exits, unlike a real server's stored data. Each accepted connection gets a
    /// background thread running a TdsSession, which reads one message, writes one reply and
    /// repeats until the client disconnects. Statements reach SQLite as written, so T-SQL that
    /// SQLite lacks fails where SQL Server would run it.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] asArgs)
        {
            if (asArgs.Length < 1)
            {
                Console.Error.WriteLine("Usage: SqlServerStandIn.exe PORT [SCHEMA.sql ...]");
                return 1;
            }

            SqliteConnection loDatabase = new SqliteConnection("Data Source=:memory:");
            loDatabase.Open();
            for (int i = 1; i < asArgs.Length; i++)
            {
                // SQL Server's default collation ignores case; SQLite's text columns get NOCASE.
                string lsSchema = Regex.Replace(File.ReadAllText(asArgs[i]), @"(N?(VAR)?CHAR\s*\(\s*(\d+|MAX)\s*\))", "$1 COLLATE NOCASE", RegexOptions.IgnoreCase);
                using (SqliteCommand loCommand = new SqliteCommand(lsSchema, loDatabase))
                {
                    loCommand.ExecuteNonQuery();
                }
            }

            TcpListener loListener = new TcpListener(IPAddress.Loopback, int.Parse(asArgs[0]));
            loListener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + asArgs[0]);
            while (true)
            {
                TcpClient loClient = loListener.AcceptTcpClient();
                TdsSession loSession = new TdsSession(loClient, loDatabase);
                Thread loThread = new Thread(loSession.Run);
                loThread.IsBackground = true;
                loThread.Start();
            }
        }
    }

    /// <summary>
    /// One client connection: reads TDS messages and answers each one.
    /// </summary>
    public class TdsSession
    {
        private const byte gbPreLogin = 0x12, gbLogin7 = 0x10, gbSqlBatch = 0x01, gbRpc = 0x03, gbAttention = 0x06, gbReply = 0x04;
        private const int giPacketSize = 4096;

        private readonly TcpClient goClient;
        private readonly NetworkStream goStream;
        private readonly SqliteConnection goDatabase;

        public TdsSession(TcpClient aoClient, SqliteConnection aoDatabase)
        {
            goClient = aoClient;
            goStream = aoClient.GetStream();
            goDatabase = aoDatabase;
        }

        public void Run()
        {
            try
            {
                byte lbType;
                byte[] labMessage;
                while ((labMessage = ReadMessage(out lbType)) != null)
                {
                    TdsWriter loReply = new TdsWriter();
                    switch (lbType)
                    {
                        case gbPreLogin:
                            PreLogin(loReply);
                            break;
                        case gbLogin7:
                            Login(loReply);
                            break;
                        case gbSqlBatch:
                            Batch(new TdsReader(labMessage), loReply);
                            break;
                        case gbRpc:
                            Rpc(new TdsReader(labMessage), loReply);
                            break;
                        case gbAttention:
                            loReply.Done(0xFD, 0x0020, 0);
                            break;
                        default:
                            loReply.Error(50000, "The stand-in does not take TDS messages of type 0x" + lbType.ToString("X2") + ".");
                            loReply.Done(0xFD, 0x0002, 0);
                            break;
                    }
                    Send(loReply.ToArray());
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                goClient.Close();
            }
        }

        #region Packets

        private byte[] ReadExactly(int aiCount)
        {
            byte[] labData = new byte[aiCount];
            int liRead = 0;
            while (liRead < aiCount)
            {
                int liNow = goStream.Read(labData, liRead, aiCount - liRead);
                if (liNow == 0) return null;
                liRead += liNow;
            }
            return labData;
        }

        /// <summary>
        /// Reads packets up to the one marked end of message and returns their joined payload.
        /// </summary>
        private byte[] ReadMessage(out byte abType)
        {
            MemoryStream loMessage = new MemoryStream();
            abType = 0;
            while (true)
            {
                byte[] labHeader = ReadExactly(8);
                if (labHeader == null) return null;
                abType = labHeader[0];
                int liLength = (labHeader[2] << 8) | labHeader[3];
                byte[] labPayload = ReadExactly(liLength - 8);
                if (labPayload == null) return null;
                loMessage.Write(labPayload, 0, labPayload.Length);
                if ((labHeader[1] & 0x01) != 0) return loMessage.ToArray();
            }
        }

        private void Send(byte[] abMessage)
        {
            int liOffset = 0;
            byte lbPacket = 1;
            do
            {
                int liChunk = Math.Min(giPacketSize - 8, abMessage.Length - liOffset);
                bool lfLast = liOffset + liChunk >= abMessage.Length;
                byte[] labPacket = new byte[liChunk + 8];
                labPacket[0] = gbReply;
                labPacket[1] = (byte)(lfLast ? 0x01 : 0x00);
                labPacket[2] = (byte)((liChunk + 8) >> 8);
                labPacket[3] = (byte)(liChunk + 8);
                labPacket[6] = lbPacket++;
                Buffer.BlockCopy(abMessage, liOffset, labPacket, 8, liChunk);
                goStream.Write(labPacket, 0, labPacket.Length);
                liOffset += liChunk;
            }
            while (liOffset < abMessage.Length);
            goStream.Flush();
        }

        #endregion

        #region Login

        /// <summary>
        /// Answers with version 15.0 and encryption not supported, so the session stays plain.
        /// </summary>
        private static void PreLogin(TdsWriter aoReply)
        {
            byte[] labOptions = {
                0x00, 0x00, 0x10, 0x00, 0x06,   // VERSION at 16, 6 bytes
                0x01, 0x00, 0x16, 0x00, 0x01,   // ENCRYPTION at 22, 1 byte
                0x02, 0x00, 0x17, 0x00, 0x01,   // INSTOPT at 23, 1 byte
                0xFF,
                0x0F, 0x00, 0x07, 0xD0, 0x00, 0x00,
                0x02,                           // ENCRYPT_NOT_SUP
                0x00 };
            aoReply.Bytes(labOptions);
        }

        /// <summary>
        /// Takes any login: the stand-in keeps no accounts.
        /// </summary>
        private static void Login(TdsWriter aoReply)
        {
            aoReply.EnvChange(1, "ELDENIA", "master");
            aoReply.EnvChangeBytes(7, TdsWriter.gabCollation);
            // The packet size is fixed at 4096 whatever the client asked for in its login, whereas
            // SQL Server takes the size the client requests.
            aoReply.EnvChange(4, giPacketSize.ToString(), giPacketSize.ToString());
            aoReply.LoginAck();
            aoReply.Done(0xFD, 0x0000, 0);
        }

        #endregion

        #region Requests

        private static void SkipAllHeaders(TdsReader aoReader)
        {
            int liTotal = aoReader.Int32();
            aoReader.Skip(liTotal - 4);
        }

        private void Batch(TdsReader aoReader, TdsWriter aoReply)
        {
            SkipAllHeaders(aoReader);
            string lsSql = aoReader.Unicode(aoReader.Remaining / 2);
            Execute(lsSql, new List<KeyValuePair<string, object>>(), aoReply, false);
        }

        private void Rpc(TdsReader aoReader, TdsWriter aoReply)
        {
            SkipAllHeaders(aoReader);
            int liNameLength = aoReader.UInt16();
            string lsProcedure = liNameLength == 0xFFFF ? (aoReader.UInt16() == 10 ? "sp_executesql" : "?") : aoReader.Unicode(liNameLength);
            aoReader.UInt16();

            List<KeyValuePair<string, object>> loParameters = new List<KeyValuePair<string, object>>();
            while (aoReader.Remaining > 0)
            {
                string lsName = aoReader.Unicode(aoReader.Byte());
                // The parameter's status flags are read and dropped, so OUTPUT parameters never
                // come back to the client as they would from SQL Server.
                aoReader.Byte();
                object loValue;
                string lsProblem = aoReader.TypedValue(out loValue);
                if (lsProblem != null)
                {
                    aoReply.Error(8016, lsProblem);
                    aoReply.Done(0xFE, 0x0002, 0);
                    return;
                }
                loParameters.Add(new KeyValuePair<string, object>(lsName, loValue));
            }

            // Only sp_executesql runs; any other procedure, and any procedure called by an ID
            // other than 10, gets error 2812 here even where SQL Server would have it.
            if (!lsProcedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || loParameters.Count < 1)
            {
                aoReply.Error(2812, "Could not find stored procedure '" + lsProcedure + "'.");
                aoReply.Done(0xFE, 0x0002, 0);
                return;
            }

            // @stmt, then @params (the declarations), then the values.
            string lsSql = Convert.ToString(loParameters[0].Value);
            loParameters.RemoveRange(0, Math.Min(2, loParameters.Count));
            Execute(lsSql, loParameters, aoReply, true);
        }

        /// <summary>
        /// Runs the statements on SQLite and writes their results; a failure becomes an ERROR token.
        /// </summary>
        private void Execute(string asSql, List<KeyValuePair<string, object>> aoParameters, TdsWriter aoReply, bool afProcedure)
        {
            byte lbDone = afProcedure ? (byte)0xFF : (byte)0xFD;
            lock (goDatabase)
            {
                try
                {
                    using (SqliteCommand loCommand = new SqliteCommand(asSql, goDatabase))
                    {
                        foreach (KeyValuePair<string, object> loParameter in aoParameters)
                        {
                            loCommand.Parameters.Add(new SqliteParameter(loParameter.Key, loParameter.Value ?? DBNull.Value));
                        }
                        using (SqliteDataReader loReader = loCommand.ExecuteReader())
                        {
                            bool lfResults = false;
                            do
                            {
                                if (loReader.FieldCount > 0)
                                {
                                    lfResults = true;
                                    long llRows = aoReply.ResultSet(loReader);
                                    aoReply.Done(lbDone, 0x0011, llRows);
                                }
                            }
                            while (loReader.NextResult());
                            if (!lfResults || loReader.RecordsAffected > 0)
                            {
                                aoReply.Done(lbDone, 0x0011, Math.Max(0, loReader.RecordsAffected));
                            }
                        }
                    }
                }
                catch (SqliteException ex)
                {
                    SqlServerError(ex.Message, aoReply);
                    if (afProcedure) aoReply.ReturnStatus(0);
                    aoReply.Done(afProcedure ? (byte)0xFE : (byte)0xFD, 0x0002, 0);
                    return;
                }
            }
            if (afProcedure)
            {
                // The return status is always 0, while SQL Server passes back the procedure's own.
                aoReply.ReturnStatus(0);
                aoReply.Done(0xFE, 0x0000, 0);
            }
            else
            {
                aoReply.Done(0xFD, 0x0000, 0);
            }
        }

        /// <summary>
        /// Turns SQLite's message into the error SQL Server gives for the same fault.
        /// </summary>
        private static void SqlServerError(string asMessage, TdsWriter aoReply)
        {
            string lsDetail = asMessage.Substring(asMessage.LastIndexOf('\n') + 1).Trim();
            int liColon = lsDetail.LastIndexOf(": ");
            string lsName = liColon >= 0 ? lsDetail.Substring(liColon + 2) : lsDetail;

            // Only these five SQLite faults map to SQL Server error numbers; every other fault
            // reaches the client as 50000 carrying SQLite's own wording.
            if (lsDetail.Contains("no such table")) aoReply.Error(208, "Invalid object name '" + lsName + "'.");
            else if (lsDetail.Contains("no such column") || lsDetail.Contains("has no column named")) aoReply.Error(207, "Invalid column name '" + lsName.Replace("column ", "") + "'.");
            else if (lsDetail.Contains("NOT NULL constraint")) aoReply.Error(515, "Cannot insert the value NULL into column '" + lsName.Substring(lsName.IndexOf('.') + 1) + "', table '" + lsName.Substring(0, Math.Max(0, lsName.IndexOf('.'))) + "'; column does not allow nulls. INSERT fails.");
            else if (lsDetail.Contains("UNIQUE constraint")) aoReply.Error(2627, "Violation of UNIQUE KEY constraint. Cannot insert duplicate key (" + lsName + ").");
            else if (lsDetail.Contains("syntax error")) aoReply.Error(102, "Incorrect syntax near '" + Regex.Match(lsDetail, "near \"(.*)\"").Groups[1].Value + "'.");
            else aoReply.Error(50000, lsDetail);
        }

        #endregion
    }
}
