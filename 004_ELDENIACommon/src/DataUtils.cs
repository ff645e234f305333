using System;
using System.Collections;
using System.Data; 


namespace ELDENIA.Common
{
    /// <summary>
    /// Static helpers for building DataTables. The constructor is private, so the class cannot be
    /// instantiated.
    /// </summary>
    public class DataUtils
	{
		private DataUtils()
		{
		}

        /// <summary>
        /// This method will take an Array List and create a data structure from it.
        /// Array lists must be formated in the following way
        /// &lt;Column Name&gt; , &lt;DataType&gt;  ex "EmployeeName,STRING"
        /// data types support are as follows
        /// STRING
        /// DOUBLE
        /// DATE
        /// FLOAT
        /// INT
        /// </summary>
        /// <param name="myDT"></param>
        /// <param name="metaData"></param>
		public static  void SetupDataTable(ref DataTable myDT,ArrayList metaData)
		{
            string [] liaCols;
			DataColumn lciNewCol  ;

			foreach (string lsCurNode in metaData)
			{
                // Each entry must be exactly "Name,TYPE". Extra commas, or a missing type, throw.
                // The type name is matched without regard to case.
                liaCols = lsCurNode.Split(',');
                if (liaCols.Length == 2)
				{
                    lciNewCol = new DataColumn(liaCols[0]);
                    switch (liaCols[1].ToUpper())
					{
						case "STRING":
                            lciNewCol.DataType = System.Type.GetType("System.String");
							break;
						case "DOUBLE":
                            lciNewCol.DataType = System.Type.GetType("System.Double");
							break;
						case "DATE":
                            lciNewCol.DataType = System.Type.GetType("System.DateTime");
							break;
						case "FLOAT":
                            lciNewCol.DataType = System.Type.GetType("System.Single");
							break;
						case "INT":
                            lciNewCol.DataType = System.Type.GetType("System.Int32");
							break;
						default:
							throw (new Exception("Not a recognized Type, please add Type to SetupDataTable Method"));
					}
					// A column name that already exists in myDT makes Columns.Add throw.
					myDT.Columns.Add(lciNewCol);
				}
				else
				{
					throw (new Exception ("Missing eithor Column Name or Data Type for SetupDataTable Method"));
				}
			}
		}

        /// <summary>
        /// Returns a months table as a datatable with Value and Text properities. 
        /// </summary>
        public static DataTable GetMonthsAsDataTable()
        {
            DataTable dtMonths = new DataTable("Months");
            dtMonths.Columns.Add(new DataColumn("Value", typeof(string)));
            dtMonths.Columns.Add(new DataColumn("Text", typeof(string)));

            for (int i = 1; i <= 12; i++)
            {
                DataRow drNewRow = dtMonths.NewRow();
                // The Value column holds the month number 1 to 12 stored as a string. Text is the
                // name from General.Months for that number.
                drNewRow["Value"] = i;
                drNewRow["Text"] = ((General.Months)i).ToString();
                dtMonths.Rows.Add(drNewRow);
            }


            return dtMonths;
        }
	}
}
