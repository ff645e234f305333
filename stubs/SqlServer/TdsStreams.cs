// Part of the SQL Server stand-in (see TdsServer.cs): reading request payloads and writing the
// response tokens of the TDS protocol.
using System;
using System.Data;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Reads little-endian values, UCS-2 text and typed RPC parameter values.
    /// </summary>
    public class TdsReader
    {
        private readonly byte[] gabData;
        private int giPosition;

        public TdsReader(byte[] abData)
        {
            gabData = abData;
        }

        public int Remaining
        {
            get { return gabData.Length - giPosition; }
        }

        public void Skip(int aiCount)
        {
            giPosition += aiCount;
        }

        public byte Byte()
        {
            return gabData[giPosition++];
        }

        public int UInt16()
        {
            int liValue = gabData[giPosition] | (gabData[giPosition + 1] << 8);
            giPosition += 2;
            return liValue;
        }

        public int Int32()
        {
            int liValue = BitConverter.ToInt32(gabData, giPosition);
            giPosition += 4;
            return liValue;
        }

        public long Int64()
        {
            long llValue = BitConverter.ToInt64(gabData, giPosition);
            giPosition += 8;
            return llValue;
        }

        public string Unicode(int aiChars)
        {
            string lsText = Encoding.Unicode.GetString(gabData, giPosition, aiChars * 2);
            giPosition += aiChars * 2;
            return lsText;
        }

        private byte[] Take(int aiCount)
        {
            byte[] labData = new byte[aiCount];
            Buffer.BlockCopy(gabData, giPosition, labData, 0, aiCount);
            giPosition += aiCount;
            return labData;
        }

        /// <summary>
        /// Reads TYPE_INFO and the value of one RPC parameter: the character types (short and
        /// max-length), int and bit. Returns a message for a type the stand-in does not read.
        /// </summary>
        public string TypedValue(out object aoValue)
        {
            aoValue = null;
            byte lbType = Byte();
            // Only the character types and the int and bit types named above are read. Any other
            // parameter type, such as a date, decimal or float, stops with the message below,
            // whereas SQL Server accepts every type the protocol defines.
            switch (lbType)
            {
                case 0xE7:
                case 0xEF:
                case 0xA7:
                case 0xAF:
                    bool lfUnicode = lbType == 0xE7 || lbType == 0xEF;
                    int liMax = UInt16();
                    Skip(5);
                    byte[] labText;
                    if (liMax == 0xFFFF)
                    {
                        long llTotal = Int64();
                        if (llTotal == -1) return null;
                        MemoryStream loChunks = new MemoryStream();
                        int liChunk;
                        while ((liChunk = Int32()) != 0)
                        {
                            loChunks.Write(Take(liChunk), 0, liChunk);
                        }
                        labText = loChunks.ToArray();
                    }
                    else
                    {
                        int liLength = UInt16();
                        if (liLength == 0xFFFF) return null;
                        labText = Take(liLength);
                    }
                    // The five skipped bytes are the parameter's collation, so a non-Unicode value
                    // is always decoded as code page 1252. SQL Server instead decodes it with the
                    // code page of the collation the client sent.
                    aoValue = lfUnicode ? Encoding.Unicode.GetString(labText) : Encoding.GetEncoding(1252).GetString(labText);
                    return null;
                case 0x26:
                case 0x68:
                    Byte();
                    int liSize = Byte();
                    if (liSize == 0) return null;
                    byte[] labNumber = Take(liSize);
                    if (lbType == 0x68) aoValue = labNumber[0] != 0;
                    else if (liSize == 1) aoValue = (int)labNumber[0];
                    else if (liSize == 2) aoValue = (int)BitConverter.ToInt16(labNumber, 0);
                    else if (liSize == 4) aoValue = BitConverter.ToInt32(labNumber, 0);
                    else aoValue = BitConverter.ToInt64(labNumber, 0);
                    return null;
                default:
                    return "The incoming RPC has a parameter of TDS type 0x" + lbType.ToString("X2") + ", which the stand-in does not read.";
            }
        }
    }

    /// <summary>
    /// Builds a response message out of TDS tokens.
    /// </summary>
    public class TdsWriter
    {
        internal static readonly byte[] gabCollation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private readonly MemoryStream goData = new MemoryStream();

        public byte[] ToArray()
        {
            return goData.ToArray();
        }

        public void Bytes(byte[] abData)
        {
            goData.Write(abData, 0, abData.Length);
        }

        private void Byte(int aiValue)
        {
            goData.WriteByte((byte)aiValue);
        }

        private void UInt16(int aiValue)
        {
            Byte(aiValue);
            Byte(aiValue >> 8);
        }

        private void Int32(int aiValue)
        {
            Bytes(BitConverter.GetBytes(aiValue));
        }

        private void Int64(long alValue)
        {
            Bytes(BitConverter.GetBytes(alValue));
        }

        /// <summary>
        /// B_VARCHAR: a byte of length in characters, then UCS-2.
        /// </summary>
        private void BText(string asText)
        {
            Byte(asText.Length);
            Bytes(Encoding.Unicode.GetBytes(asText));
        }

        /// <summary>
        /// US_VARCHAR: two bytes of length in characters, then UCS-2.
        /// </summary>
        private void UsText(string asText)
        {
            UInt16(asText.Length);
            Bytes(Encoding.Unicode.GetBytes(asText));
        }

        public void EnvChange(int aiType, string asNew, string asOld)
        {
            byte[] labNew = Encoding.Unicode.GetBytes(asNew), labOld = Encoding.Unicode.GetBytes(asOld);
            Byte(0xE3);
            UInt16(3 + labNew.Length + labOld.Length);
            Byte(aiType);
            BText(asNew);
            BText(asOld);
        }

        public void EnvChangeBytes(int aiType, byte[] abNew)
        {
            Byte(0xE3);
            UInt16(3 + abNew.Length);
            Byte(aiType);
            Byte(abNew.Length);
            Bytes(abNew);
            Byte(0);
        }

        /// <summary>
        /// LOGINACK for TDS 7.4, naming the server program and version 15.0.2000.
        /// </summary>
        public void LoginAck()
        {
            string lsProgram = "Microsoft SQL Server";
            Byte(0xAD);
            UInt16(1 + 4 + 1 + lsProgram.Length * 2 + 4);
            Byte(1);
            // The TDS version and the server version are fixed here, whatever version the client
            // asked for in its login. SQL Server instead acknowledges the version it agrees on
            // with the client.
            Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            BText(lsProgram);
            Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
        }

        public void Error(int aiNumber, string asMessage)
        {
            string lsServer = "ELDENIA-STANDIN";
            Byte(0xAA);
            UInt16(4 + 1 + 1 + 2 + asMessage.Length * 2 + 1 + lsServer.Length * 2 + 1 + 4);
            Int32(aiNumber);
            // Every error goes out with state 1, class 16, line number 1, an empty procedure name
            // and a fixed server name. SQL Server instead reports the state, severity and line of
            // the error that actually occurred.
            Byte(1);
            Byte(16);
            UsText(asMessage);
            BText(lsServer);
            BText(String.Empty);
            Int32(1);
        }

        public void ReturnStatus(int aiStatus)
        {
            Byte(0x79);
            Int32(aiStatus);
        }

        /// <summary>
        /// DONE (0xFD), DONEINPROC (0xFF) or DONEPROC (0xFE) with status and row count.
        /// </summary>
        public void Done(byte abToken, int aiStatus, long alRows)
        {
            Byte(abToken);
            UInt16(aiStatus);
            UInt16(abToken == 0xFD ? 0xC1 : 0xE0);
            Int64(alRows);
        }

        #region Result sets

        private enum ColumnKind { Text, Bit, Int, BigInt, Float }

        /// <summary>
        /// nvarchar(n) keeps its declared length; nvarchar(max), text and undeclared text go as
        /// nvarchar(max).
        /// </summary>
        private static int DeclaredLength(string asDeclared)
        {
            int liOpen = asDeclared.IndexOf('('), liClose = asDeclared.IndexOf(')');
            int liLength;
            if (liOpen > 0 && liClose > liOpen && int.TryParse(asDeclared.Substring(liOpen + 1, liClose - liOpen - 1), out liLength) && liLength <= 4000)
            {
                return liLength;
            }
            return -1;
        }

        /// <summary>
        /// Writes COLMETADATA and a ROW per record; returns the number of rows.
        /// </summary>
        public long ResultSet(SqliteDataReader aoReader)
        {
            int liCount = aoReader.FieldCount;
            ColumnKind[] laeKinds = new ColumnKind[liCount];
            int[] laiLengths = new int[liCount];

            Byte(0x81);
            UInt16(liCount);
            for (int i = 0; i < liCount; i++)
            {
                Type loType = aoReader.GetFieldType(i);
                string lsDeclared = (aoReader.GetDataTypeName(i) ?? String.Empty).ToUpperInvariant();
                Int32(0);
                UInt16(0x0009);
                // Each column goes out as bit, 4- or 8-byte int, 8-byte float or nvarchar, so a
                // decimal value is sent as a float. SQL Server instead describes each column with
                // its own type, such as decimal or datetime.
                if (loType == typeof(bool)) { laeKinds[i] = ColumnKind.Bit; Byte(0x68); Byte(1); }
                else if (loType == typeof(short) || loType == typeof(int) || (loType == typeof(long) && lsDeclared.StartsWith("INT") && lsDeclared != "INTEGER")) { laeKinds[i] = ColumnKind.Int; Byte(0x26); Byte(4); }
                else if (loType == typeof(long)) { laeKinds[i] = ColumnKind.BigInt; Byte(0x26); Byte(8); }
                else if (loType == typeof(double) || loType == typeof(float) || loType == typeof(decimal)) { laeKinds[i] = ColumnKind.Float; Byte(0x6D); Byte(8); }
                else
                {
                    laeKinds[i] = ColumnKind.Text;
                    laiLengths[i] = DeclaredLength(lsDeclared);
                    Byte(0xE7);
                    UInt16(laiLengths[i] < 0 ? 0xFFFF : laiLengths[i] * 2);
                    Bytes(gabCollation);
                }
                BText(aoReader.GetName(i));
            }

            long llRows = 0;
            while (aoReader.Read())
            {
                llRows++;
                Byte(0xD1);
                for (int i = 0; i < liCount; i++)
                {
                    object loValue = aoReader.IsDBNull(i) ? null : aoReader.GetValue(i);
                    Value(laeKinds[i], laiLengths[i], loValue);
                }
            }
            return llRows;
        }

        private void Value(ColumnKind aeKind, int aiLength, object aoValue)
        {
            switch (aeKind)
            {
                case ColumnKind.Bit:
                    if (aoValue == null) { Byte(0); break; }
                    Byte(1);
                    Byte(Convert.ToBoolean(aoValue) ? 1 : 0);
                    break;
                case ColumnKind.Int:
                    if (aoValue == null) { Byte(0); break; }
                    Byte(4);
                    Int32(Convert.ToInt32(aoValue));
                    break;
                case ColumnKind.BigInt:
                    if (aoValue == null) { Byte(0); break; }
                    Byte(8);
                    Int64(Convert.ToInt64(aoValue));
                    break;
                case ColumnKind.Float:
                    if (aoValue == null) { Byte(0); break; }
                    Byte(8);
                    Bytes(BitConverter.GetBytes(Convert.ToDouble(aoValue)));
                    break;
                default:
                    byte[] labText = aoValue == null ? null : Encoding.Unicode.GetBytes(Convert.ToString(aoValue));
                    if (aiLength >= 0)
                    {
                        if (labText == null) { UInt16(0xFFFF); break; }
                        UInt16(labText.Length);
                        Bytes(labText);
                    }
                    else
                    {
                        if (labText == null) { Int64(-1); break; }
                        Int64(labText.Length);
                        if (labText.Length > 0)
                        {
                            Int32(labText.Length);
                            Bytes(labText);
                        }
                        Int32(0);
                    }
                    break;
            }
        }

        #endregion
    }
}
