/*
 * Turns report requests into stored-procedure calls and returns their result sets as DataSets.
 * SelectReportData splits a comma-separated list of "name=value" filters into a Hashtable of SQL
 * parameters and stores the date range and all-swipes type in class fields. It then picks a
 * procedure by report name and runs it through GetDataSet, which gets a command from
 * GetDataCommand over an open connection from GetConnection and GetString. For the shift
 * allocation report it reshapes the procedure's per-day columns into a grid of shift short names
 * and overlays a grid of temporary shifts built the same way by TempShiftAllocation. The *_Angler
 * methods each call one procedure through the db_Con field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
namespace TimeCheckMobileWcfService.BAL
{
    public partial class GetReports
    {
        #region Function to get Report Data
        /// <summary>
        /// This Function Calls the Reports Procedures and returns the Dataset
        /// </summary>
        /// <returns>Returns the Dataset</returns>
        public DataSet SelectReportData(string Filters, string ReportName, string ReportType)
        {
            // Starts as an empty DataSet and is returned unchanged when ReportName matches no case
            // or a case's condition fails, for example a DailyReport-DailyLeave request whose
            // filters have no @IntimationType.
            DataSet ls_Recordset = new DataSet();
            try
            {
                char[] charSeparators = new char[] { ',' };
                // Filters is split on commas, so a value that itself holds commas is sent with '~'
                // in their place and restored further down. For example
                // "@LevelID=1~2,@fromDat=01/03/2024" yields the entries "@LevelID=1~2" and
                // "@fromDat=01/03/2024". A null Filters throws here.
                string[] Filter = Filters.Split(charSeparators);
                Hashtable VmailParamTable = new Hashtable();
                bool hasFirstInPunch = true;
                foreach (string filter in Filter)
                {
                    charSeparators = new char[] { '=' };
                    // Each entry must contain '='; an entry without one leaves filterArr with a
                    // single element, and reading filterArr[1] throws IndexOutOfRangeException.
                    string[] filterArr = filter.Split(charSeparators);
                    // FromDate and ToDate are class fields, not locals: TempShiftAllocation and
                    // GetDateMonthYear read them later in this same call. Either spelling of the
                    // key sets them, and the pair is also kept in the parameter table like any
                    // other filter.
                    if (filterArr[0].ToString() == "@fromDat" || filterArr[0].ToString() == "@FromDate1") FromDate = Convert.ToString(filterArr[1]);
                    if (filterArr[0].ToString() == "@ToDat" || filterArr[0].ToString() == "@ToDate1") ToDate = Convert.ToString(filterArr[1]);
                    // @AllSwipesReportType is not sent to SQL as a parameter; its value only
                    // chooses which movements procedure runs.
                    if (filterArr[0] != "@AllSwipesReportType")
                    {
                        // Turns the '~' placeholders back into commas, so "1~2" becomes "1,2"
                        // before it is stored.
                        filterArr[1] = filterArr[1].Replace('~', ',');
                        // Hashtable.Add throws ArgumentException on a duplicate key, so the same
                        // filter name must not appear twice in Filters.
                        VmailParamTable.Add(filterArr[0].ToString(), filterArr[1].ToString());
                        if (ReportName == "MustoRollReport")
                        {
                            if (filterArr[0] == "@Type")
                            {
                                // For the muster roll report the @Type value is also placed in the
                                // ASP.NET session under "strReportType". This needs a current
                                // HttpContext with session state; without one the call throws.
                                System.Web.HttpContext.Current.Session["strReportType"] = filterArr[1];
                            }
                        }
                    }
                    else
                    {
                        // A non-numeric value throws FormatException. The field is only set when
                        // this filter is present, so a call without it keeps whatever value the
                        // field already held.
                        AllSwipesReportType = Convert.ToInt32(Convert.ToString(filterArr[1]));
                        // Types 2 and 4 replace @Type with the swipe type number. Remove runs
                        // first because Add would throw if @Type was already stored. An @Type
                        // entry that comes after @AllSwipesReportType in Filters would then hit
                        // the duplicate-key throw.
                        if (AllSwipesReportType == 2 || AllSwipesReportType == 4)
                        {
                            VmailParamTable.Remove("@Type");
                            VmailParamTable.Add("@Type", filterArr[1].ToString());
                        }
                    }
                }
                // Each case maps a report name to one stored procedure, sometimes adjusting the
                // parameter table first because it is passed whole to the procedure. Names are
                // matched exactly and case-sensitively.
                switch (ReportName)
                {
                    case "Report_WeeklyWorkHours":
                        // @ReportType is dropped so it is not sent to the weekly hours procedure.
                        VmailParamTable.Remove("@ReportType");
                        ls_Recordset = GetDataSet("Proc_TA_RptWeeklyWorkHours", VmailParamTable);
                        break;
                    case "DailyReport-DailyLeave":
                        // The planned and unplanned leave cases share one procedure and differ
                        // only in the @IntimationType value they force, "P" or "U". Whatever value
                        // the caller sent is overwritten.
                        if (VmailParamTable.Contains("@IntimationType"))
                        {
                            VmailParamTable["@IntimationType"] = "P";
                            ls_Recordset = GetDataSet("Proc_TA_RptDailyLeaves_email", VmailParamTable);

                        }
                        break;
                    case "DailyReport-DailyLeaveUnplanned":
                        if (VmailParamTable.Contains("@IntimationType"))
                        {
                            VmailParamTable["@IntimationType"] = "U";
                            ls_Recordset = GetDataSet("Proc_TA_RptDailyLeaves_email", VmailParamTable);
                        }
                        break;

                    case "DailyReport-DailyPermission":
                        if (VmailParamTable.Contains("@IntimationType"))
                        {
                            // Permission reports send the P/U flag as @Type instead of
                            // @IntimationType. Add throws if the filters already carried @Type,
                            // and the intimation key is removed so only @Type reaches the
                            // procedure.
                            VmailParamTable.Add("@Type", "P");
                            VmailParamTable.Remove("@IntimationType");
                            ls_Recordset = GetDataSet("Proc_TA_RptDailyPermission_email", VmailParamTable);

                        }
                        break;

                    case "DailyReport-DailyPermissionUnplanned":
                        if (VmailParamTable.Contains("@IntimationType"))
                        {
                            // Same as the planned permission case but with "U".
                            VmailParamTable.Add("@Type", "U");
                            VmailParamTable.Remove("@IntimationType");
                            ls_Recordset = GetDataSet("Proc_TA_RptDailyPermission_email", VmailParamTable);
                        }
                        break;
                    case "Report_Absent":
                        ls_Recordset = GetDataSet("Proc_Ta_rptAbsent", VmailParamTable);
                        break;
                    case "Report_GeneralMonthly_Attendance":
                        ls_Recordset = GetDataSet("Proc_TA_RptGeneralMonthlyAttendance", VmailParamTable);
                        break;
                    case "Report_EarltEntry":
                        ls_Recordset = GetDataSet("Proc_TA_RptEarlyEntry", VmailParamTable);
                        break;
                    case "Report_Late_Entry":
                        ls_Recordset = GetDataSet("Proc_TA_RptLateIn", VmailParamTable);
                        break;
                    case "Report_Early_Exit":
                        ls_Recordset = GetDataSet("proc_TA_EarlyExit", VmailParamTable);
                        break;
                    case "Report_Late_Exit":
                        ls_Recordset = GetDataSet("proc_TA_RptLateExit", VmailParamTable);
                        break;
                    case "Report_OnDutyEntry":
                        ls_Recordset = GetDataSet("Proc_TA_RptOnDutyEntry", VmailParamTable);
                        break;
                    case "Report_Leave":
                        // ReportType "0" selects Proc_TA_RptLeave; any other value, null included,
                        // selects the summary-details procedure.
                        if (ReportType == "0")
                        {
                            ls_Recordset = GetDataSet("Proc_TA_RptLeave", VmailParamTable);
                        }
                        else
                        {
                            ls_Recordset = GetDataSet("Proc_TA_Rpt_LeaveSummaryDetails", VmailParamTable);
                        }
                        break;
                    case "Report_All_Swipes":
                        // Types 0, 1 and 3 each have their own procedure and 2 and 4 share one;
                        // any other value runs nothing and returns the empty DataSet.
                        if (AllSwipesReportType == 0)
                        {
                            ls_Recordset = GetDataSet("Proc_TA_RptMovementsEntry", VmailParamTable);
                        }
                        else if (AllSwipesReportType == 1)
                        {
                            ls_Recordset = GetDataSet("Proc_TA_RptMovementsEntry_FirstAndLast", VmailParamTable);
                        }
                        else if (AllSwipesReportType == 2 || AllSwipesReportType == 4)
                        {
                            ls_Recordset = GetDataSet("Proc_TA_RptMovementsEntryWithMatchedPunches", VmailParamTable);
                        }
                        else if (AllSwipesReportType == 3)
                        {
                            ls_Recordset = GetDataSet("Proc_TA_RptMovementsEntry_NotMatched", VmailParamTable);
                        }
                        break;
                    case "Report_Detailed_Attendance":
                        ls_Recordset = GetDataSet("Proc_TA_RptDetailAttendanceDynamicNew", VmailParamTable);
                        break;
                    case "Report_Monthly_Attendance":
                        // "0" runs the monthly attendance procedure; every other ReportType runs
                        // the _Detail variant.
                        if (ReportType == "0") ls_Recordset = GetDataSet("Proc_TA_RptMonthlyAttendance", VmailParamTable);
                        else ls_Recordset = GetDataSet("Proc_TA_RptMonthlyAttendance_Detail", VmailParamTable);
                        break;
                    case "Report_Punctuality":
                        ls_Recordset = GetDataSet("proc_ta_rptPunctuality", VmailParamTable);
                        break;
                    case "Report_Permission":
                        ls_Recordset = GetDataSet("Proc_TA_RptPermission", VmailParamTable);
                        break;
                    case "Report_Discrepancy":
                        ls_Recordset = GetDataSet("proc_ta_RptDiscrepancy", VmailParamTable);
                        break;
                    case "Report_ManualTimeEntry":
                        ls_Recordset = GetDataSet("Proc_TA_RptManualTimeEntry", VmailParamTable);
                        break;
                    case "Report_RawData":
                    // Both names fall through to the same raw data procedure with identical
                    // parameters.
                    case "RawDataDetailed":
                        ls_Recordset = GetDataSet("Proc_TA_rptRawData", VmailParamTable);
                        break;
                    case "MustoRollReport":
                        // The summary path keeps @Type; the details path removes it before the
                        // call.
                        if (ReportType == "0")
                        {
                            ls_Recordset = GetDataSet("Proc_TA_RptEmployeeInOutSummary", VmailParamTable);
                        }
                        else
                        {
                            VmailParamTable.Remove("@Type");
                            ls_Recordset = GetDataSet("Proc_TA_RptEmployeeInOutDetails", VmailParamTable);// Detailed
                        }
                        break;
                    case "Report_SummaryReport":
                        ls_Recordset = GetDataSet("Proc_TA_RptHeadCountSummary", VmailParamTable);
                        break;
                    case "Report_Overtime":
                        // Only the exact value "OTCompOff" removes @SanctionType and runs the
                        // comp-off status procedure; anything else goes to proc_OtCalculation with
                        // all filters.
                        if (ReportType == "OTCompOff")
                        {
                            VmailParamTable.Remove("@SanctionType");
                            ls_Recordset = GetDataSet("Proc_TA_RptEmployeeCompOffStatus", VmailParamTable);
                        }
                        else
                        {
                            ls_Recordset = GetDataSet("proc_OtCalculation", VmailParamTable);
                        }
                        break;
                    case "Report_LessHoursWorked":
                        ls_Recordset = GetDataSet("Proc_TA_RptLessHoursWorked", VmailParamTable);
                        break;
                    case "Report_ShiftNotAllocated":
                        ls_Recordset = GetDataSet("Proc_TA_RptShiftNotAllocated", VmailParamTable);
                        break;
                    case "Report_Employee_Shift_Allocation":
                        // ReportType "0" builds a day-by-day shift grid; other values run the
                        // shift-not-allocated procedure. The grid path returns the procedure's own
                        // tables plus one built table.
                        if (ReportType == "0")
                        {
                            DataSet ds = new DataSet();
                            DataTable dtTempShifts = new DataTable();
                            // Runs before the main procedure and needs FromDate and ToDate already
                            // set by the filter loop. It returns null when there are no temporary
                            // shift rows.
                            dtTempShifts = TempShiftAllocation(VmailParamTable);
                            ds = GetDataSet("Proc_TA_RptShiftAllocation", VmailParamTable);
                            DataTable dtmerge = new DataTable();
                            // Fill names the first result table "Table", so this checks that the
                            // main procedure returned at least one row.
                            bool hasShiftRows = ds.Tables["Table"] != null && ds.Tables["Table"].Rows.Count > 0;
                            // With no regular rows but some temporary ones, the temporary grid is
                            // used as is. With neither, dtmerge stays an empty table with no
                            // columns and is still added to the result.
                            if (!hasShiftRows && dtTempShifts != null && dtTempShifts.Rows.Count > 0)
                            {
                                dtmerge = dtTempShifts;
                            }
                            else if (hasShiftRows)
                            {
                                int _Temp_Shift_From_Day = 0;
                                int _Temp_Shift_From_Month = 0;
                                int _Temp_Shift_From_Year = 0;
                                int _Temp_Shift_To_Day = 0;
                                int _Temp_Shift_To_Month = 0;
                                int _Temp_Shift_To_Year = 0;

                                DataTable dt1 = new DataTable();
                                // GetDateMonthYear is expected to return the from-date in row 0
                                // and the to-date in row 1, with year, month and day in columns 0,
                                // 1 and 2. With no rows all six bounds stay 0, so no day is
                                // skipped at either end. With exactly one row, reading Rows[1]
                                // throws.
                                dt1 = GetDateMonthYear(FromDate, ToDate);
                                if (dt1.Rows.Count > 0)
                                {
                                    //From Date
                                    _Temp_Shift_From_Day = Convert.ToInt32(dt1.Rows[0][2]);
                                    _Temp_Shift_From_Month = Convert.ToInt32(dt1.Rows[0][1]);
                                    _Temp_Shift_From_Year = Convert.ToInt32(dt1.Rows[0][0]);

                                    //To Date
                                    _Temp_Shift_To_Day = Convert.ToInt32(dt1.Rows[1][2]);
                                    _Temp_Shift_To_Month = Convert.ToInt32(dt1.Rows[1][1]);
                                    _Temp_Shift_To_Year = Convert.ToInt32(dt1.Rows[1][0]);
                                }

                                //Shift Short Name
                                int RecordCount = 0;

                                DataTable dt_ShiftShortName = new DataTable();
                                DataSet dsShft = new DataSet();

                                Hashtable htShift = new Hashtable();

                                // Loads the shift id to short name lookup. The empty Hashtable
                                // means GetDataCommand adds no parameters.
                                dsShft = GetDataSet("Proc_TA_GetShiftShortName", htShift);

                                dt_ShiftShortName = dsShft.Tables[0];

                                // The source table's columns 0 to 3 are name, id, year and month,
                                // followed by one column per day, a gender column at Count-5, and
                                // four trailing columns that are not copied. With 40 source
                                // columns the loop runs 0 to 35: columns 4 to 34 become "1" to
                                // "31" and column 35 becomes "Gender".
                                for (int colCounter = 0; colCounter <= ds.Tables[0].Columns.Count - 5; colCounter++)
                                {

                                    if (colCounter == 0)
                                    {

                                        dtmerge.Columns.Add("Employee Name");
                                    }
                                    else if (colCounter == 1)
                                    {
                                        dtmerge.Columns.Add("Employee Id");
                                    }
                                    else if (colCounter == 2)
                                    {
                                        dtmerge.Columns.Add("Year");
                                    }
                                    else if (colCounter == 3)
                                    {
                                        dtmerge.Columns.Add("Month");
                                    }
                                    else if (colCounter == ds.Tables[0].Columns.Count - 5)
                                    {
                                        dtmerge.Columns.Add("Gender");
                                    }
                                    else
                                    {
                                        dtmerge.Columns.Add((colCounter - 3).ToString());
                                    }
                                }


                                // Each source row adds one grid row, which is addressed as
                                // Rows[RecordCount - 1] for the rest of the pass.
                                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                                {

                                    RecordCount++;

                                    dtmerge.Rows.Add();

                                    for (int i = 0; i <= ds.Tables[0].Columns.Count - 5; i++)
                                    {

                                        // For a row in the from-date's month and year, the loop
                                        // jumps past days before the start. If the from-day is 15,
                                        // i goes from 4 to 18, which is column "15", so columns
                                        // "1" to "14" stay DBNull.
                                        if (i == 4 && Convert.ToInt32(dr["Month"]) == _Temp_Shift_From_Month && Convert.ToInt32(dr["Year"]) == _Temp_Shift_From_Year)
                                        {
                                            i = _Temp_Shift_From_Day + 3;
                                        }

                                        // Day cells are looked up against every shift row. A
                                        // matching Shift_Id writes that shift's short name and a
                                        // value of "-1" writes "Off". Any other value, or an empty
                                        // lookup table, leaves the cell DBNull.
                                        if (i > 3 && i < ds.Tables[0].Columns.Count - 5)
                                        {
                                            foreach (System.Data.DataRow dr_Shift in dt_ShiftShortName.Rows)
                                            {
                                                if (dr[i].ToString() == dr_Shift["Shift_Id"].ToString())
                                                {
                                                    dtmerge.Rows[RecordCount - 1][i] = dr_Shift["Shift_ShortName"];
                                                }
                                                else if (dr[i].ToString() == "-1")
                                                {
                                                    dtmerge.Rows[RecordCount - 1][i] = "Off";

                                                }
                                            }
                                        }
                                        else if (i == 3)
                                        {
                                            // The month number is replaced by its English name, so
                                            // the grid's Month column holds text such as "March".
                                            // GetMonthName throws for values outside 1 to 13.
                                            System.Globalization.DateTimeFormatInfo mfi = new System.Globalization.CultureInfo("en-US", true).DateTimeFormat;

                                            string Month_Name = mfi.GetMonthName(System.Convert.ToInt32(dr[i].ToString())).ToString();

                                            dtmerge.Rows[RecordCount - 1][i] = Month_Name;
                                        }
                                        else if (i == ds.Tables[0].Columns.Count - 5)
                                        {
                                            // Gender is read by column name, not by position i.
                                            dtmerge.Rows[RecordCount - 1][i] = dr["Gender"];
                                        }
                                        else
                                        {
                                            // Columns 0 to 2, name, id and year, are copied
                                            // unchanged.
                                            dtmerge.Rows[RecordCount - 1][i] = dr[i];
                                        }
                                        // For a row in the to-date's month and year, reaching the
                                        // to-day column moves i to Count-6, so the loop increment
                                        // lands on the gender column and later days are skipped.
                                        // With 40 columns and to-day 10, i = 13 becomes 34, then
                                        // 35.
                                        if (_Temp_Shift_To_Day + 3 == i && Convert.ToInt32(dr["Month"]) == _Temp_Shift_To_Month && Convert.ToInt32(dr["Year"]) == _Temp_Shift_To_Year)
                                        {
                                            i = ds.Tables[0].Columns.Count - 6;
                                        }
                                    }
                                }
                                // Overlays temporary shifts onto the regular grid. Rows match on
                                // Employee Id, Year and Month; both grids hold month names from
                                // the same conversion, so the text comparison lines up.
                                bool FoundTableMerge = false;
                                if (dtTempShifts != null)
                                {
                                    foreach (System.Data.DataRow drDSTShit in dtTempShifts.Rows)
                                    {
                                        FoundTableMerge = false;
                                        foreach (System.Data.DataRow drmerge in dtmerge.Rows)
                                        {
                                            if (drDSTShit["Employee Id"].ToString() == drmerge["Employee Id"].ToString() && drDSTShit["Year"].ToString() == drmerge["Year"].ToString() && drDSTShit["Month"].ToString() == drmerge["Month"].ToString())
                                            {
                                                FoundTableMerge = true;

                                                // Copies by column position from index 4 upward,
                                                // including Gender, so both grids must have the same
                                                // column layout. A temporary grid with more columns
                                                // than dtmerge throws here.
                                                for (int Merges = 0; Merges <= dtTempShifts.Columns.Count - 1; Merges++)
                                                {
                                                    if (Merges > 3)
                                                    {
                                                        // "0" and empty values are skipped. DBNull cells,
                                                        // such as days outside the range, give "" from
                                                        // ToString, so they never overwrite a regular shift.
                                                        if (drDSTShit[Merges].ToString() == "0" || drDSTShit[Merges].ToString() == "") { }
                                                        else
                                                        {
                                                            drmerge[Merges] = drDSTShit[Merges];
                                                        }

                                                    }

                                                }

                                            }
                                        }
                                        // A temporary row with no regular counterpart is added as
                                        // a new grid row. ImportRow copies its values into dtmerge
                                        // by column name.
                                        if (FoundTableMerge == false)
                                        {
                                            DataRow drMerge = drDSTShit;
                                            dtmerge.ImportRow(drMerge);
                                        }
                                    }
                                }
                            }
                            // The built grid is appended after the procedure's own tables, so
                            // callers reading the grid must take the last table rather than
                            // "Table".
                            ds.Tables.Add(dtmerge);
                            ls_Recordset = ds;
                        }
                        else
                        {
                            // @Religion is removed before the shift-not-allocated procedure runs
                            // for the non-grid ReportType.
                            VmailParamTable.Remove("@Religion");
                            ls_Recordset = GetDataSet("Proc_TA_RptShiftNotAllocated", VmailParamTable);
                        }
                        break;
                    case "System_MultiLingual":
                        // The System_MultiLingual name runs the first-in-punch difference
                        // procedure with all filters unchanged.
                        ls_Recordset = GetDataSet("Proc_TA_RptFirstInPunchDifference_email", VmailParamTable);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure in parsing, the session write or a procedure call is rethrown to the
                // caller.
                throw ex;
            }
            return ls_Recordset;
        }
        #endregion
        #region Method to get DataSet
        /// <summary>
        /// Runs the named stored procedure with the Hashtable entries as parameters and returns
        /// every result set. The connection comes from GetDataCommand already open and is closed
        /// here after the fill.
        /// </summary>
        public static DataSet GetDataSet(string sql, Hashtable param)
        {
            try
            {
                DataSet ds = new DataSet();
                SqlDataAdapter objAdapter = new SqlDataAdapter();
                objAdapter.SelectCommand = GetDataCommand(sql, param);
                // Fill adds one table per result set, named "Table", "Table1" and so on, which is
                // why callers look up ds.Tables["Table"]. Because the connection is already open,
                // Fill leaves it open, so the explicit Close that follows is what releases it.
                objAdapter.Fill(ds);
                objAdapter.SelectCommand.Connection.Close();
                objAdapter.SelectCommand.Dispose();
                objAdapter.Dispose();
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion
        #region GetDataCommand
        /// <summary>
        /// Builds a stored-procedure command whose connection is already open. Each Hashtable key
        /// becomes a parameter name and its value the parameter value; SqlParameter infers the SQL
        /// type from the value, so string filters go as strings.
        /// </summary>
        public static SqlCommand GetDataCommand(string sql, Hashtable param)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = sql;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = GetConnection();
                // A null or empty table gives a command with no parameters, as in the shift short
                // name lookup.
                if (param != null)
                {
                    if (param.Count > 0)
                    {
                        // Keys are cast to string by the foreach, so a non-string key would throw
                        // InvalidCastException.
                        foreach (string key in param.Keys)
                        {
                            cmd.Parameters.Add(new SqlParameter(key, param[key]));
                        }
                    }
                }
                return cmd;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region function to Get Connection to Make Connection with DB

        /// <summary>
        /// Returns an open connection that the caller must close.
        /// </summary>
        public static SqlConnection GetConnection()
        {
            try
            {

                SqlConnection objCon = new SqlConnection(GetString());
                // A newly created SqlConnection is always Closed, so in practice the else branch
                // runs and opens it. Open throws if the server cannot be reached or the connection
                // string is invalid.
                if (objCon.State != ConnectionState.Closed)
                {
                    objCon.Close();
                }
                else if (objCon.State == ConnectionState.Closed)
                {
                    objCon.Open();
                }
                return objCon;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Function to Get DB Connection

        public static string GetString()
        {
            try
            {
                string Constring;
                // The connection string comes from the GetDecryptedConnectionString call and is
                // returned unchanged.
                Constring = Cryptographys.Cryptography.GetDecryptedConnectionString();
               return Constring;
               
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


        /// <summary>
        /// To Get Year_Month_Day
        /// </summary>
        public DataTable GetDateMonthYear(string from, string to)
        {
            try
            {
                // Sends the two date strings as @From and @To. SelectReportData reads the first
                // returned table as two rows of year, month and day.
                Hashtable htFilters = new Hashtable();
                DataSet ds = new DataSet();
                htFilters.Add("@From", from);
                htFilters.Add("@To", to);

                ds = GetDataSet("GetDateMonthYear", htFilters);
                // Only the first result set is returned; a procedure returning no result set makes
                // Tables[0] throw.
                return ds.Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region Function to get List Of Temporary Shifts
        /// <summary>
        /// Builds the temporary shift grid with the same layout and day skipping as the shift
        /// allocation report, but takes its date bounds by parsing the FromDate and ToDate fields
        /// rather than calling GetDateMonthYear. It returns null when the temporary shift procedure
        /// yields no rows.
        /// </summary>
        DataTable TempShiftAllocation(Hashtable htable)
        {
            DataTable TempShifts = new DataTable();
            try
            {
                DataSet ds = new DataSet();
                // Receives the same parameter Hashtable as the main shift allocation procedure.
                ds = GetDataSet("Proc_TA_RptTempShiftAllocation", htable);
                if (ds.Tables["Table"] != null && ds.Tables["Table"].Rows.Count > 0)
                {
                    int _Temp_Shift_From_Day = 0;
                    int _Temp_Shift_From_Month = 0;
                    int _Temp_Shift_From_Year = 0;
                    int _Temp_Shift_To_Month = 0;
                    int _Temp_Shift_To_Day = 0;
                    int _Temp_Shift_To_Year = 0;

                    // DateTime.Parse uses the current culture, so the date strings must be in a
                    // format it accepts. A null field makes Parse throw ArgumentNullException and
                    // an unreadable one throws FormatException.
                    _Temp_Shift_From_Day = DateTime.Parse(System.Convert.ToString(FromDate)).Day;
                    _Temp_Shift_From_Month = DateTime.Parse(System.Convert.ToString(FromDate)).Month;
                    _Temp_Shift_From_Year = DateTime.Parse(System.Convert.ToString(FromDate)).Year;
                    _Temp_Shift_To_Month = DateTime.Parse(System.Convert.ToString(ToDate)).Month;
                    _Temp_Shift_To_Day = DateTime.Parse(System.Convert.ToString(ToDate)).Day;
                    _Temp_Shift_To_Year = DateTime.Parse(System.Convert.ToString(ToDate)).Year;

                    int RecordCount = 0;
                    DataTable dt_ShiftShortName = new DataTable();
                    DataSet dsShft = new DataSet();

                    Hashtable htShift = new Hashtable();

                    // Shift short names are loaded again here, independently of the copy in
                    // SelectReportData.
                    dsShft = GetDataSet("Proc_TA_GetShiftShortName", htShift);
                    dt_ShiftShortName = dsShft.Tables[0];
                    // Same layout as the regular grid: name, id, year, month, day columns "1"
                    // upward, then Gender at Count-5.
                    for (int colCounter = 0; colCounter <= ds.Tables[0].Columns.Count - 5; colCounter++)
                    {

                        if (colCounter == 0)
                        {

                            TempShifts.Columns.Add("Employee Name");
                        }
                        else if (colCounter == 1)
                        {
                            TempShifts.Columns.Add("Employee Id");
                        }
                        else if (colCounter == 2)
                        {
                            TempShifts.Columns.Add("Year");
                        }
                        else if (colCounter == 3)
                        {
                            TempShifts.Columns.Add("Month");
                        }
                        else if (colCounter == ds.Tables[0].Columns.Count - 5)
                        {
                            TempShifts.Columns.Add("Gender");
                        }
                        else
                        {
                            TempShifts.Columns.Add((colCounter - 3).ToString());
                        }
                    }


                    foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                    {

                        RecordCount++;

                        TempShifts.Rows.Add();

                        for (int i = 0; i <= ds.Tables[0].Columns.Count - 5; i++)
                        {

                            // Starts a row in the from-date's month and year at its from-day
                            // column. For example, day 5 moves i from 4 to 8, which is column "5".
                            if (i == 4 && Convert.ToInt32(dr["Month"]) == _Temp_Shift_From_Month && Convert.ToInt32(dr["Year"]) == _Temp_Shift_From_Year)
                            {
                                i = _Temp_Shift_From_Day + 3;
                            }

                            if (i > 3 && i < ds.Tables[0].Columns.Count - 5)
                            {
                                // A cell gets the matching shift's short name, or "Off" for "-1";
                                // an unmatched id leaves it DBNull, and the merge later treats
                                // DBNull as nothing to overlay.
                                foreach (System.Data.DataRow dr_Shift in dt_ShiftShortName.Rows)
                                {
                                    if (dr[i].ToString() == dr_Shift["Shift_Id"].ToString())
                                    {
                                        TempShifts.Rows[RecordCount - 1][i] = dr_Shift["Shift_ShortName"];
                                    }
                                    else if (dr[i].ToString() == "-1")
                                    {
                                        TempShifts.Rows[RecordCount - 1][i] = "Off";

                                    }
                                }
                            }
                            else if (i == 3)
                            {
                                // Stores the English month name so this grid's Month values
                                // compare equal to the regular grid's during the merge.
                                System.Globalization.DateTimeFormatInfo mfi = new System.Globalization.CultureInfo("en-US", true).DateTimeFormat;

                                string Month_Name = mfi.GetMonthName(System.Convert.ToInt32(dr[i].ToString())).ToString();
                                TempShifts.Rows[RecordCount - 1][i] = Month_Name;
                            }
                            else if (i == ds.Tables[0].Columns.Count - 5)
                            {
                                TempShifts.Rows[RecordCount - 1][i] = dr["Gender"];
                            }
                            else
                            {
                                TempShifts.Rows[RecordCount - 1][i] = dr[i];
                            }
                            // Past the to-day in the to-date's month and year, i jumps to Count-6
                            // so the next step writes Gender and ends the row.
                            if (_Temp_Shift_To_Day + 3 == i && Convert.ToInt32(dr["Month"]) == _Temp_Shift_To_Month && Convert.ToInt32(dr["Year"]) == _Temp_Shift_To_Year)
                            {
                                i = ds.Tables[0].Columns.Count - 6;
                            }
                        }
                    }
                }
                else
                {
                    // Null rather than an empty table tells SelectReportData there is nothing to
                    // overlay.
                    TempShifts = null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return TempShifts;
        }
        #endregion

        /// <summary>
        /// The DataObjectMethod attribute marks this as the default select method for designer
        /// data-source binding. It runs the daily leaves procedure through db_Con and loads its
        /// result into a table named "Table".
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public System.Data.DataSet SelectLeavePermissionDailyReport_Leaves_Angler(string dtFromDate, string levelId, string IntimationType, long EmpAutoID,
        long ReportingTo, long SanctioningAuthority, int ParentId, string strUserGroupName)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                System.Data.Common.DbCommand cmd = db_Con.GetStoredProcCommand("Proc_TA_RptDailyLeaves");
                // A CommandTimeout of 0 lets the command run with no time limit.
                cmd.CommandTimeout = 0;
                // The date arrives as a string but is declared as DbType.DateTime, so it is
                // converted when the command runs and must be a date the conversion accepts.
                db_Con.AddInParameter(cmd, "@fromDat", System.Data.DbType.DateTime, dtFromDate);
                db_Con.AddInParameter(cmd, "@LevelID", System.Data.DbType.String, levelId);
                db_Con.AddInParameter(cmd, "@IntimationType", System.Data.DbType.String, IntimationType);
                db_Con.AddInParameter(cmd, "@EmpAutoId", System.Data.DbType.Int64, EmpAutoID);
                db_Con.AddInParameter(cmd, "@ReportingTo", System.Data.DbType.Int64, ReportingTo);
                db_Con.AddInParameter(cmd, "@SanctioningAuthority", System.Data.DbType.Int64, SanctioningAuthority);
                db_Con.AddInParameter(cmd, "@ParentId", System.Data.DbType.Int16, ParentId);
                db_Con.AddInParameter(cmd, "@UserGroupName", System.Data.DbType.String, strUserGroupName);
                db_Con.LoadDataSet(cmd, ds, "Table");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public System.Data.DataSet SelectLeavePermissionDailyReport_Permission_Angler(string dtFromDate, string levelId, string strType, long EmpAutoID, 
            long ReportingTo, long SanctioningAuthority, int ParentId, string strUserGroupName)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                System.Data.Common.DbCommand cmd = db_Con.GetStoredProcCommand("Proc_TA_RptDailyPermission");
                cmd.CommandTimeout = 0;
                db_Con.AddInParameter(cmd, "@fromDat", System.Data.DbType.DateTime, dtFromDate);
                db_Con.AddInParameter(cmd, "@LevelID", System.Data.DbType.String, levelId);
                db_Con.AddInParameter(cmd, "@Type", System.Data.DbType.String, strType);
                db_Con.AddInParameter(cmd, "@EmpAutoId", System.Data.DbType.Int64, EmpAutoID);
                db_Con.AddInParameter(cmd, "@ReportingTo", System.Data.DbType.String, ReportingTo);
                db_Con.AddInParameter(cmd, "@SanctioningAuthority", System.Data.DbType.String, SanctioningAuthority);
                db_Con.AddInParameter(cmd, "@ParentId", System.Data.DbType.Int16, ParentId);
                db_Con.AddInParameter(cmd, "@UserGroupName", System.Data.DbType.String, strUserGroupName);
                db_Con.LoadDataSet(cmd, ds, "Table");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }


        /// <summary>
        /// Loads the report header for one level id into a table named "Table".
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public System.Data.DataSet getHeader1_Angler(int id)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                System.Data.Common.DbCommand cmd = db_Con.GetStoredProcCommand("Proc_TA_Rpt_header");
                cmd.CommandTimeout = 0;
                db_Con.AddInParameter(cmd, "@LevelId", System.Data.DbType.Int32, id);

                db_Con.LoadDataSet(cmd, ds, "Table");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }
        public void InsertLeaveAnalysisNotes_Angler(string Notes, string strEntryDate, string iEmpID)
        {
            try
            {
                // Parameter values are given positionally, with no names, so their order must
                // match the procedure's parameter order.
                System.Data.Common.DbCommand cmd = db_Con.GetStoredProcCommand("Proc_TA_InsertLeaveAnalysisNotes", Notes, strEntryDate
                                                                                                                 , iEmpID);
                db_Con.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void UpdateLeaveAnalysisNotes_Angler(string strOpr, int Id, string Notes, string iEmpID, string DateIns)
        {
            try
            {
                // Values are again positional: operation, id, notes and employee id, in that
                // order.
                System.Data.Common.DbCommand cmd = db_Con.GetStoredProcCommand("Proc_TA_UpdateLeaveAnalysisNotes", strOpr, Id
                                                                                                                           , Notes, iEmpID);
                db_Con.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public System.Data.DataSet SelectTotalHrsList_Angler(string MinWorkHours, string dtFromDate, string dtToDate, string empId, string empName, string levId,
                                                     int employeeCategory, int employeeType, string UserGroupName, string GradeLevel, long EmpAutoID, string BreakLate, int ParentLevelId, int DesignationID, string Gender)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                // Fifteen positional values are passed, so adding or reordering procedure
                // parameters requires the same change here.
                System.Data.Common.DbCommand cmd = db_Con.GetStoredProcCommand("Proc_TA_RptTotalHoursList", MinWorkHours, dtFromDate, dtToDate, empId, empName , levId, employeeCategory, employeeType,
                                                                 UserGroupName, GradeLevel, EmpAutoID, BreakLate, ParentLevelId, DesignationID, Gender);
                cmd.CommandTimeout = 0;
                ds = db_Con.ExecuteDataSet(cmd);
            }
            catch (Exception ex)
            {
            }
            return ds;
        }

        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public DataSet SelectWorkedDaysDetailsWithDeviations_Angler(string strEmpId, string strLevelID, string strFromDate, string strToDate, string strEmpName, int iEmpCategory, int iEmpType,
            string strUserGroupName, string strGradeLevel, string strSwipeCard,int iEmpAutoID,int designation, int ParentId, string gender)
        {
            DataSet ds = new DataSet();
            try
            {
                // A null name is sent as an empty string.
                if (strEmpName == null) strEmpName = "";
                // CommandTimeout 0 removes the time limit. The dates go as strings under @fromDat
                // and @ToDat, the same names the filter parser treats as the date range.
                System.Data.Common.DbCommand cmd = db_Con.GetStoredProcCommand("Proc_TA_RptPayslip_General");
                cmd.CommandTimeout = 0;
                db_Con.AddInParameter(cmd, "@fromDat", System.Data.DbType.String, strFromDate);
                db_Con.AddInParameter(cmd, "@ToDat", System.Data.DbType.String, strToDate);
                db_Con.AddInParameter(cmd, "@EmployeeName", System.Data.DbType.String, strEmpName);
                db_Con.AddInParameter(cmd, "@LevelID", System.Data.DbType.String, strLevelID);
                db_Con.AddInParameter(cmd, "@empId", System.Data.DbType.String, strEmpId);
                db_Con.AddInParameter(cmd, "@employeeCategory", System.Data.DbType.Int32, iEmpCategory);
                db_Con.AddInParameter(cmd, "@employeeType", System.Data.DbType.Int32, iEmpType);
                db_Con.AddInParameter(cmd, "@UserGroupName", System.Data.DbType.String, strUserGroupName);
                db_Con.AddInParameter(cmd, "@GradeLevel", System.Data.DbType.String, strGradeLevel);
                db_Con.AddInParameter(cmd, "@EmpSwipeCard", System.Data.DbType.String, strSwipeCard);
                db_Con.AddInParameter(cmd, "@EmpAutoId", System.Data.DbType.Int64, iEmpAutoID);
                // Designation and parent id are declared as Int16, so values outside the Int16
                // range fail when the command runs.
                db_Con.AddInParameter(cmd, "@DesignationID", System.Data.DbType.Int16, designation);
                db_Con.AddInParameter(cmd, "@ParentId", System.Data.DbType.Int16, ParentId);
                db_Con.AddInParameter(cmd, "@Gender", System.Data.DbType.String, gender);
                db_Con.LoadDataSet(cmd, ds, "Table");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        /// <summary>
        /// Runs the early entry procedure directly with named parameters, unlike the
        /// Report_EarltEntry case in SelectReportData, which passes whatever filters it was given.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
    public System.Data.DataSet SelectEarlyEntryReport_Angler(string Emp_Id, string levelID, string dtFromDate, string dtToDate, string empName, int shift, int employeeCategory, int employeeType, string userGroupName, string gradeLevel, string strSwipeCard, int ParentId)
    {
        System.Data.DataSet ds = new System.Data.DataSet();
        try
        {
            // A null name becomes an empty string before it is sent as @EmployeeName.
            if (empName == null)
            {
                empName = "";
            }
            System.Data.Common.DbCommand cmd = db_Con.GetStoredProcCommand("Proc_TA_RptEarlyEntry");
            cmd.CommandTimeout = 0;
            db_Con.AddInParameter(cmd, "@EmployeeID", System.Data.DbType.String, Emp_Id);
            db_Con.AddInParameter(cmd, "@LevelID", System.Data.DbType.String, levelID);
            db_Con.AddInParameter(cmd, "@FromDate", System.Data.DbType.String, dtFromDate);
            db_Con.AddInParameter(cmd, "@ToDate", System.Data.DbType.String, dtToDate);
            db_Con.AddInParameter(cmd, "@EmployeeName", System.Data.DbType.String, empName);
            db_Con.AddInParameter(cmd, "@shift", System.Data.DbType.Int32, shift);
            db_Con.AddInParameter(cmd, "@EmployeeCategory", System.Data.DbType.Int32, employeeCategory);
            db_Con.AddInParameter(cmd, "@EmployeeType", System.Data.DbType.Int32, employeeType);
            db_Con.AddInParameter(cmd, "@UserGroupName", System.Data.DbType.String, userGroupName);
            db_Con.AddInParameter(cmd, "@GradeLevel", System.Data.DbType.String, gradeLevel);
            db_Con.AddInParameter(cmd, "@EmpSwipeCard", System.Data.DbType.String, strSwipeCard);
            db_Con.AddInParameter(cmd, "@ParentId", System.Data.DbType.Int16, ParentId);
            db_Con.LoadDataSet(cmd, ds, "Table");
        }
        catch (Exception ex)
        {
            throw ex;
        }
        return ds;
    }


        /// <summary>
        /// Takes the same parameters as SelectWorkedDaysDetailsWithDeviations_Angler but runs the
        /// _GeneralExport procedure.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
        public DataSet SelectWorkedDaysDetailsWithDeviationsExport_Angler(string strEmpId, string strLevelID, string strFromDate, string strToDate, string strEmpName,
                int iEmpCategory, int iEmpType, string strUserGroupName, string strGradeLevel, string strSwipeCard, int iEmpAutoID,int designation, int ParentId, string gender)
        {
            DataSet ds = new DataSet();
            try
            {
                // A null name becomes an empty string, as in the non-export method.
                if (strEmpName == null) strEmpName = "";
                System.Data.Common.DbCommand cmd = db_Con.GetStoredProcCommand("Proc_TA_RptPayslip_GeneralExport");
                cmd.CommandTimeout = 0;
                db_Con.AddInParameter(cmd, "@fromDat", System.Data.DbType.String, strFromDate);
                db_Con.AddInParameter(cmd, "@ToDat", System.Data.DbType.String, strToDate);
                db_Con.AddInParameter(cmd, "@EmployeeName", System.Data.DbType.String, strEmpName);
                db_Con.AddInParameter(cmd, "@LevelID", System.Data.DbType.String, strLevelID);
                db_Con.AddInParameter(cmd, "@empId", System.Data.DbType.String, strEmpId);
                db_Con.AddInParameter(cmd, "@employeeCategory", System.Data.DbType.Int32, iEmpCategory);
                db_Con.AddInParameter(cmd, "@employeeType", System.Data.DbType.Int32, iEmpType);
                db_Con.AddInParameter(cmd, "@UserGroupName", System.Data.DbType.String, strUserGroupName);
                db_Con.AddInParameter(cmd, "@GradeLevel", System.Data.DbType.String, strGradeLevel);
                db_Con.AddInParameter(cmd, "@EmpSwipeCard", System.Data.DbType.String, strSwipeCard);
                db_Con.AddInParameter(cmd, "@EmpAutoId", System.Data.DbType.Int64, iEmpAutoID);
                db_Con.AddInParameter(cmd, "@DesignationID", System.Data.DbType.Int16, designation);
                db_Con.AddInParameter(cmd, "@ParentId", System.Data.DbType.Int16, ParentId);
                db_Con.AddInParameter(cmd, "@Gender", System.Data.DbType.String, gender);
                db_Con.LoadDataSet(cmd, ds, "Table");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }


    }
}
