/*
 * Reads leave balances for an employee and year, deletes a leave application, and builds the HTML
 * and e-mail text that go with these actions. The Load methods wrap calls on the shared
 * objLeaveApplicationEventData and hand back its DataSet; most of them return an empty DataSet
 * when the year setting id is 0. DeleteLeaveDetails drives the main path. It decides from the
 * licence and company settings whether approval is needed, reads the stored application and
 * deletes it. It then calls YearClosureUpdate to adjust year-closure balances and
 * PrepareMailContentAndSent to notify the reporting-to person. The static fields rm,
 * objCultureInfo and ds_DateTime are assigned here and shared by every caller of the facade.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Web.UI.WebControls;
using System.Threading;
using System.Resources;

namespace TimeCheckMobileWcfService.Contracts
{
    public static partial class LeaveFacade
    {
        /// <summary>
        /// Renders myDT as a complete HTML page holding one bordered table: a dark header row of
        /// column names, then one row for each DataRow, with each cell's text taken from ToString.
        /// The result is returned as a string and is not written anywhere here. An empty table
        /// still produces a page with only the header row.
        /// </summary>
        public static string buildPage(string strPageTitle, DataTable myDT)
        {
            StringBuilder strContentOfCSV = null;
            strContentOfCSV = new StringBuilder();

            //Here begins the Array. We Open Our Table
            strContentOfCSV.Append("<html>");

            //Document Title
            strContentOfCSV.Append("<head>");
            strContentOfCSV.Append("<title>");
            strContentOfCSV.Append(strPageTitle);
            strContentOfCSV.Append("</title>");

            // The embedded style block declares the Header class used on header cells and two row
            // classes. Data cells set their own font through a font tag instead.
            strContentOfCSV.Append("<style type='text/css'>");
            strContentOfCSV.Append(".Header {color: #FFFFFF; font-family: Arial;font-size: x-small;font-weight: bold;}");
            strContentOfCSV.Append(".rows {font-family: Arial; font-size: x-small;background-color:#FFE3B9}");
            strContentOfCSV.Append(".rowsNew {font-family: Arial; font-size: x-small;background-color:#FFEED5}");
            strContentOfCSV.Append("</style>");
            strContentOfCSV.Append("</head>");
            // Our Body
            strContentOfCSV.Append("<body>");

            // Our Table
            strContentOfCSV.Append("<table border='1' cellpadding='2' style='border-collapse: collapse' bordercolor='#666666' width='700'>");

            // Our FixedText
            strContentOfCSV.Append("  <tr bgcolor='#003466' >");

            // Get Our Column Headers From The DataTable Object
            foreach (DataColumn myColumn in myDT.Columns)
            {
                
                // Three columns are left out, compared case-insensitively through ToUpper, so
                // "Mobile_Number" and "mobile_number" are both hidden. The same test is repeated
                // for every data cell below, which keeps header and body aligned. For columns
                // Name, Mobile_Number and Days, the header holds Name and Days and each row has
                // exactly those two cells.
                if (Convert.ToString(myColumn.ColumnName).ToUpper() != "MOBILE_NUMBER" && Convert.ToString(myColumn.ColumnName).ToUpper() != "REPORTING_TO" && Convert.ToString(myColumn.ColumnName).ToUpper() != "LEAVE_SANC_AUTHORITY")
                    strContentOfCSV.Append("<td><span class='Header'>" + myColumn.ColumnName.ToString() + "</span></td>");
            }

            strContentOfCSV.Append("  </tr>");

            //********************** Now the Data **********************

            int OddorEven = 0;
            // Our Data
            foreach (DataRow myRow in myDT.Rows)
            {
                // OddorEven counts rows from zero so even and odd rows can be told apart, but both
                // branches open the row with the same bare tr tag.
                if (OddorEven % 2 == 0)
                    strContentOfCSV.Append("<tr>");    //rows
                else
                    strContentOfCSV.Append("<tr>");    //rowNew


                foreach (DataColumn myColumn in myDT.Columns)
                {
                   
                    // Each cell is looked up by column name on the current row. A DBNull value
                    // renders as an empty cell, because its ToString is empty.
                    if (Convert.ToString(myColumn.ColumnName).ToUpper() != "MOBILE_NUMBER" && Convert.ToString(myColumn.ColumnName).ToUpper() != "REPORTING_TO" && Convert.ToString(myColumn.ColumnName).ToUpper() != "LEAVE_SANC_AUTHORITY")
                        strContentOfCSV.Append("<td><font face='Arial' size='2'>" + myRow[myColumn.ColumnName].ToString() + "</font></td>");
                }

                strContentOfCSV.Append("  </tr>");
                OddorEven++;
            }

            // Closing Table
            strContentOfCSV.Append("</table>");
            // Closing body and all other docs
            strContentOfCSV.Append("</body>");
            strContentOfCSV.Append("</html>");

            return strContentOfCSV.ToString();

        }


        #region LoadLeaveDetails
        /// <summary>
        /// Returns the remaining-leave DataSet for one employee and year setting. A year setting id
        /// of 0 skips the data call and returns a new DataSet with no tables, so callers must check
        /// Tables.Count before reading Tables[0]. The -1 is passed in the leave type position.
        /// </summary>
        public static DataSet LoadLeaves(int Employee_ID, int intYearSettingId)
        {
            DataSet dsLoadLeaves = new DataSet();
            if (intYearSettingId != 0)
            {
                dsLoadLeaves = objLeaveApplicationEventData.GetRemainingNumberOfLeavesForLeaveApplication(Employee_ID, -1, intYearSettingId);

            }
            return dsLoadLeaves;
        }

        /// <summary>
        /// Uses the same year-setting guard as LoadLeaves. The remaining-LOP query gets the current
        /// date and time, formatted by ToString in the thread's culture, for both its from and to
        /// arguments, so it is evaluated as of now.
        /// </summary>
        public static DataSet LoadLOPLeaves(int Employee_ID, int intYearSettingId)
        {
            DataSet dsLoadLeaves = new DataSet();
            if (intYearSettingId != 0)
            {
                dsLoadLeaves = objLeaveApplicationEventData.GetRemainingNoOfLOP(Employee_ID, -1, System.DateTime.Now.ToString(), System.DateTime.Now.ToString(), intYearSettingId);

            }
            return dsLoadLeaves;
        }

        /// <summary>
        /// Returns the holidays already taken in the year, queried with leave type -1. A year
        /// setting id of 0 returns an empty DataSet with no tables.
        /// </summary>
        public static DataSet LoadRestrictedHolidays(int Employee_ID, int intYearSettingId)
        {
            DataSet dsLoadRestrictedHolidays = new DataSet();
            if (intYearSettingId != 0)
            {
                dsLoadRestrictedHolidays = objLeaveApplicationEventData.GetNumberOfHolidaysTaken(Employee_ID, -1, intYearSettingId);

            }
            return dsLoadRestrictedHolidays;
        }

        /// <summary>
        /// Returns comp-off days for the year as of the current moment, passed as a
        /// culture-formatted string. A year setting id of 0 returns an empty DataSet.
        /// </summary>
        public static DataSet LoadCompOffDays(int Employee_ID, int intYearSettingId)
        {
            DataSet dsCompOffDays = new DataSet();
            if (intYearSettingId != 0)
            {
                dsCompOffDays = objLeaveApplicationEventData.GetCompOffDays(Employee_ID, intYearSettingId,System.DateTime.Now.ToString());

            }
            return dsCompOffDays;
        }

        /// <summary>
        /// There is no year-setting guard here. Both date strings are parsed with
        /// Convert.ToDateTime in the current culture and re-rendered as short date strings. Input
        /// that culture cannot read throws a FormatException to the caller.
        /// </summary>
        public static DataSet LoadAvailableLOPdays(int Employee_ID, int LeaveTypeId, int intYearSettingId, string LeaveFromDate, string LeaveToDate)
        {
            DataSet dsAvailablelLOPdays = new DataSet();
            dsAvailablelLOPdays = objLeaveApplicationEventData.GetRemainingNoOfLOP(Employee_ID, LeaveTypeId, Convert.ToDateTime(LeaveFromDate).ToShortDateString(), Convert.ToDateTime(LeaveToDate).ToShortDateString(), intYearSettingId);
            return dsAvailablelLOPdays;
        }

        /// <summary>
        /// Same pattern for comp-off days. Only the leave end date is used, parsed with
        /// DateTime.Parse in the current culture.
        /// </summary>
        public static DataSet LoadAvailableCompOffdays(int Employee_ID, int intYearSettingId, string LeaveToDate)
        {
            DataSet dsAvailablelCompOffdays = new DataSet();
            dsAvailablelCompOffdays = objLeaveApplicationEventData.GetCompOffDays(Employee_ID, intYearSettingId, DateTime.Parse(LeaveToDate).ToShortDateString());
            return dsAvailablelCompOffdays;
        }

        /// <summary>
        /// Computes how many restricted holidays remain and attaches that figure, plus the dates of
        /// the selected holiday, to the taken-holidays table. The maximum comes from the
        /// RetrictedHolidays column of the first row returned by GetMaximumNoOfHolidays. Dates are
        /// rendered with strDateFormat.
        /// </summary>
        public static DataSet LoadAvailableRHdays(int Employee_ID, int LeaveTypeId, int intYearSettingId,string strDateFormat)
        {
            DataSet dsAvailableHolidays = objLeaveApplicationEventData.GetMaximumNoOfHolidays(intYearSettingId);
            DataSet dsNoOfHolidaysTaken = new DataSet();
            string strFromDate = string.Empty;
            string strToDate = string.Empty;
            Decimal presentHoliday,HolidaysTaken;
            HolidaysTaken = 0;
            dsNoOfHolidaysTaken = objLeaveApplicationEventData.GetNumberOfHolidaysTaken(Employee_ID, LeaveTypeId, intYearSettingId);
            // When no holidays have been taken, the table is returned unchanged and without the
            // three extra columns, so callers cannot rely on TotalNumberOfHolidays being present.
            if (dsNoOfHolidaysTaken.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dsrow in dsNoOfHolidaysTaken.Tables[0].Rows)
                {
                    // Every row counts toward the total taken, not only the row for LeaveTypeId.
                    // If several rows match LeaveTypeId, the dates from the last matching row win.
                    HolidaysTaken += Convert.ToDecimal(dsrow["HolidaysTaken"]);
                    if (Convert.ToInt32(dsrow["holiday_Id"]) == LeaveTypeId)
                    {
                        strFromDate = dsrow["Holiday_FromDate"].ToString();
                        strToDate = dsrow["Holiday_ToDate"].ToString();
                    }
                }
                // For example, a maximum of 3 with rows taking 1 and 0.5 gives 3 - 1.5 = 1.5
                // remaining. The maximum goes through Convert.ToInt32 before the subtraction, so a
                // fractional maximum is rounded to a whole number first.
                presentHoliday = Convert.ToInt32(dsAvailableHolidays.Tables[0].Rows[0]["RetrictedHolidays"]) - HolidaysTaken;
                // The added columns are untyped DataColumns, which hold strings; that is why the
                // remaining count is stored through Convert.ToString.
                dsNoOfHolidaysTaken.Tables[0].Columns.Add(new DataColumn("TotalNumberOfHolidays"));
                dsNoOfHolidaysTaken.Tables[0].Columns.Add(new DataColumn("FromDate"));
                dsNoOfHolidaysTaken.Tables[0].Columns.Add(new DataColumn("ToDate"));
                // Only the first row receives the computed values. Every other row keeps DBNull in
                // the new columns.
                dsNoOfHolidaysTaken.Tables[0].Rows[0]["TotalNumberOfHolidays"] = Convert.ToString(presentHoliday);
                // The dates are written only when some row matched LeaveTypeId; otherwise FromDate
                // and ToDate stay DBNull on the first row.
                if (strFromDate != string.Empty)
                    dsNoOfHolidaysTaken.Tables[0].Rows[0]["FromDate"] = DateTime.Parse(strFromDate).ToString(strDateFormat);
                if (strToDate != string.Empty)
                    dsNoOfHolidaysTaken.Tables[0].Rows[0]["ToDate"] = DateTime.Parse(strToDate).ToString(strDateFormat);
                
                }
            
            return dsNoOfHolidaysTaken;
        }


        #endregion

        #region PrepareMailContentAndSent
        /// <summary>
        /// Mail will be sent on the following events
        /// 1. Leave Added by the Employee
        /// 2. Deleted Leave by the Employee
        /// 3. Mail to the Reporting To Person and leave Sanction Authority
        /// </summary>
        private static int PrepareMailContentAndSent(string empEmailID, string toMailID, string ccMailID, double NumberOfDaysApplied, string FromDate, string ToDate, string ApplicationDate, string EmployeeName, string Employee_Code_Id, string strReason, string strlevelName, string strLeaveType, int intLeaveApplicationId, string loginEmailId, string SessionFrom, string SessionTo, string frm, string remarks, string status, string strCrossDate, string strLeaveAvailedInFirstMonth, string strLeaveAvailedInFirstMonthName, string strLeaveAvailedInSecondMonth, string strLeaveAvailedInSecondMonthName, string lveDetails, string prevLeaveDetails,string comments,string IntimationType)
        {
            // Assigns the shared static resource manager and culture before any localized lookup
            // below or in the catch block uses them. They are reassigned on every call.
            rm = new ResourceManager(typeof(En_Resource));
            objCultureInfo = Thread.CurrentThread.CurrentCulture;

            string fromEmail = string.Empty; string toEmail = string.Empty; string strSubjectSendingMailin = string.Empty;
            string MailBody = string.Empty;
            SendingMails objSendingMail = new SendingMails();

            // mailStatus stays 0 unless SendingEmail is actually reached, so 0 covers a missing
            // script, an empty body and any exception.
            int mailStatus = 0;
            string strScript;
            DataTable dtScript = new DataTable();
            string strMndScript = string.Empty; string strScriptType = string.Empty;
            try
            {
                // Translates known leave type names into the current culture. The checks run in
                // order and stop at the first match, so a name containing both "LOP" and "Leave"
                // only has "LOP" replaced; "LOP Leave" keeps the word Leave untranslated.
                if (strLeaveType == "Restricted Holiday") strLeaveType = rm.GetString("Holiday_RestrictedHoliday", objCultureInfo);
                else if (strLeaveType == "Comp Off") strLeaveType = rm.GetString("Caption_CompOff", objCultureInfo);
                else if (strLeaveType.Contains("LOP")) strLeaveType = strLeaveType.Replace("LOP", rm.GetString("LeavePolicy_LOP", objCultureInfo));
                else if (strLeaveType == "ESI") strLeaveType = rm.GetString("Caption_ESI", objCultureInfo);
                else if (strLeaveType.Contains("Leave")) strLeaveType = strLeaveType.Replace("Leave", rm.GetString("LeaveApplication_Leave", objCultureInfo));

                // Chooses the stored e-mail script by action code. Adds and deletes, including the
                // Angler variants, share the new-application script, and individual and bulk
                // approval share the sanction script. An unrecognised frm leaves strMndScript
                // empty.
                if (frm == "add" || frm == "delete" || frm == "Angleradd" || frm == "Angdelete") strMndScript = "New Leave Application Form";
                else if (frm == "Ind_Approval") strMndScript = "Leave Application Sanction By Reporting to Person";
                else if (frm == "bulkApproval") strMndScript = "Leave Application Sanction By Reporting to Person";
                else if(frm == "bulkApprovalAngler") strMndScript = "Forwarded Leave Application Sanction";
                else if (frm == "COFF") strMndScript = "CompOff Application form";

                // When no script row comes back, nothing is built or sent, nothing is written to
                // the trigger table, and the method returns 0.
                dtScript = objLeaveApplicationEventData.GetEmailScripts(strMndScript);

                if (dtScript.Rows.Count > 0)
                {
                    strScript = Convert.ToString(dtScript.Rows[0]["ScriptText"]);
                    // The sender is the logged-in user's address when one is supplied, otherwise
                    // the FromId app setting.
                    fromEmail = loginEmailId != string.Empty ? loginEmailId : Convert.ToString(System.Configuration.ConfigurationManager.AppSettings.Get("FromId"));
                    switch (frm)
                    {
                        case "add":
                        case "Angleradd":
                            // For an add, the status text depends on whether the main and copy
                            // recipients differ. Different addresses give Sanction_Pending; the
                            // same address gives Sanction_Forwarded.
                            strScriptType = toMailID != ccMailID ? rm.GetString("Sanction_Pending", objCultureInfo) : rm.GetString("Sanction_Forwarded", objCultureInfo);
                            strSubjectSendingMailin = frm == "add" ? "LeaveAdd" : "Angleradd";
                            // toEmail is passed as the third address to SendingEmail. It holds the
                            // employee's address for adds and ccMailID for bulk approvals and
                            // comp-off. For Ind_Approval and deletes it stays empty.
                            toEmail = empEmailID;
                            break;
                        case "Ind_Approval":
                            strScriptType = status;
                            strSubjectSendingMailin = "Ind_Approval";
                            break;
                        case "delete":
                        case "Angdelete":
                            strSubjectSendingMailin = frm == "delete" ? "LeaveAdd" : "Angleradd";
                            // Deletes use the literal status "Deleted" rather than a resource
                            // string.
                            strScriptType = "Deleted";
                            break;
                        case "bulkApproval": strSubjectSendingMailin = "bulkApproval"; strScriptType = status; toEmail = ccMailID; break;
                        case "bulkApprovalAngler": strSubjectSendingMailin = "bulkApprovalAngler"; strScriptType = status; toEmail = ccMailID; break;
                        case "COFF": strSubjectSendingMailin = "COFF"; strScriptType = status; toEmail = ccMailID; break;
                    }

                    // The body is produced by filling the selected script with the application
                    // details, and strScriptType supplies the status text inside it. The two empty
                    // strings sit in argument positions that this method never fills.
                    MailBody = objSendingMail.ReplacingEmailBody(strSubjectSendingMailin, NumberOfDaysApplied, FromDate, ToDate, ApplicationDate, EmployeeName, Employee_Code_Id, strReason, strlevelName, strLeaveType, SessionFrom, SessionTo, strScriptType, strScript, "", "", remarks, strCrossDate, strLeaveAvailedInFirstMonth, strLeaveAvailedInFirstMonthName, strLeaveAvailedInSecondMonth, strLeaveAvailedInSecondMonthName, lveDetails, prevLeaveDetails,comments);
                    // An empty body skips sending and leaves the result at 0.
                    if (MailBody != "")
                    {
                        string strsubject = string.Empty;
                        // Subjects follow the pattern "form title - date | code - name | level -
                        // status". Add, delete and comp-off use ApplicationDate. The approval
                        // cases use FromDate and leave out the level. The Angler variants start
                        // with "TimeCheck :" and end with "Planned" or IntimationType. For
                        // example, an add for code E1, name A B, level L reads "title - appDate |
                        // E1 - A B | L - pending text".
                        switch (frm)
                        {
                            case "COFF": strsubject = rm.GetString("email_CompOffApplicationForm", objCultureInfo) + " - " + ApplicationDate + " | " + Employee_Code_Id + " - " + EmployeeName + " | " + strlevelName + " - " + strScriptType; break;
                            case "add": strsubject = rm.GetString("email_LeaveApplicationForm", objCultureInfo) + " - " + ApplicationDate + " | " + Employee_Code_Id + " - " + EmployeeName + " | " + strlevelName + " - " + strScriptType; break;
                            case "delete": strsubject = rm.GetString("email_YourLeaveApplicationFor", objCultureInfo) + " - " + ApplicationDate + " | " + Employee_Code_Id + " - " + EmployeeName + " | " + strlevelName + " - " + strScriptType; break;
                            case "bulkApproval": strsubject = rm.GetString("email_YourLeaveApplicationFor", objCultureInfo) + " - " + FromDate + " | " + Employee_Code_Id + " - " + EmployeeName + " | " + strScriptType; break;
                            case "Ind_Approval": strsubject = rm.GetString("email_YourLeaveApplicationFor", objCultureInfo) + " - " + FromDate + " | " + Employee_Code_Id + " - " + EmployeeName + " | " + strScriptType; break;
                            case "Angleradd": strsubject = "TimeCheck : " + strlevelName + " | " + EmployeeName + " - " + Employee_Code_Id + " | Leave  -  Pending" + " | Planned"; break;
                            case "Angdelete": strsubject = "TimeCheck : " + strlevelName + " | " + EmployeeName + " - " + Employee_Code_Id + " | Leave  - " + strScriptType + " | Planned"; break;
                            case "bulkApprovalAngler": strsubject = "TimeCheck : " + strlevelName + " | " + EmployeeName + " - " + Employee_Code_Id + " | Leave  - " + strScriptType + " | " + IntimationType; break;
                        }
                        // The return code of SendingEmail becomes this method's result.
                        mailStatus = objSendingMail.SendingEmail(fromEmail, toMailID, toEmail, strsubject, MailBody);
                    }
                }
            }
            catch
            {
                // Any exception returns 0 and records the message in the e-mail trigger table.
                // This includes a failed send or a failed script lookup. The stored subject always
                // uses the leave-application form title, whatever frm was.
                mailStatus = 0;
                objLeaveApplicationEventData.InsertLeaveApplicationDetailsInEmailTrigger(intLeaveApplicationId, fromEmail, toMailID, empEmailID, rm.GetString("email_LeaveApplicationForm", objCultureInfo) + " - " + ApplicationDate + " | " + Employee_Code_Id + " - " + EmployeeName + " | " + strlevelName + " - " + strScriptType, Convert.ToString(MailBody), "", "LeaveApplication");
            }
            return mailStatus;
        }

        #endregion

        /// <summary>
        /// Decides whether a permission interval lies within the first or second half of a shift.
        /// Half boundaries are built by joining PermissionDate with the shift's stored time
        /// strings. Both the from and to times must fall inside one half, with inclusive bounds, or
        /// an empty string is returned.
        /// </summary>
        private static string PermissionStatusonShift(string PermissionDate, int shiftId, DateTime PermissionFromTime, DateTime PermissionToTime)
        {
            DataSet dsShiftValue = new DataSet();
            string strStartTime = string.Empty; string strEndTime = string.Empty;
            string strFirstHalfStartTime = string.Empty;
            string strFirstHalfEndTime = string.Empty;
            string strSecondHalfStartTime = string.Empty;
            string strSecondHalfEndTime = string.Empty;
            string PermissionSession = string.Empty;
            DateTime firsthalfStartTime = new DateTime();
            DateTime firsthalfEndTime = new DateTime();
            DateTime secondhalfStartTime = new DateTime();
            DateTime secondhalfEndTime = new DateTime();

            dsShiftValue = objPermissionEventData.GetShiftTime(shiftId);
            if (dsShiftValue.Tables.Count > 0)
            {
                if (dsShiftValue.Tables[0].Rows.Count > 0)
                {
                    // Each shift column is read only when it is not DBNull. A missing half
                    // boundary leaves its DateTime at DateTime.MinValue, so a half with both ends
                    // missing can never contain a real permission time.
                    if (dsShiftValue.Tables[0].Rows[0]["shift_StartTime"] != System.DBNull.Value)
                    {
                        strStartTime = Convert.ToString(dsShiftValue.Tables[0].Rows[0]["shift_StartTime"]);
                    }
                    if (dsShiftValue.Tables[0].Rows[0]["shift_EndTime"] != System.DBNull.Value)
                    {
                        strEndTime = Convert.ToString(dsShiftValue.Tables[0].Rows[0]["shift_EndTime"]);
                    }
                    if (dsShiftValue.Tables[0].Rows[0]["Shift_FirstHalf_StartTime"] != System.DBNull.Value)
                    {
                        // The date and time are joined with a space and parsed with DateTime.Parse
                        // in the current culture, so PermissionDate must be readable in that
                        // culture.
                        firsthalfStartTime = DateTime.Parse(PermissionDate + " " + Convert.ToString(dsShiftValue.Tables[0].Rows[0]["Shift_FirstHalf_StartTime"]));
                        strFirstHalfStartTime = Convert.ToString(dsShiftValue.Tables[0].Rows[0]["Shift_FirstHalf_StartTime"]);
                    }
                    if (dsShiftValue.Tables[0].Rows[0]["Shift_FirstHalf_EndTime"] != System.DBNull.Value)
                    {
                        firsthalfEndTime = DateTime.Parse(PermissionDate + " " + Convert.ToString(dsShiftValue.Tables[0].Rows[0]["Shift_FirstHalf_EndTime"]));
                        strFirstHalfEndTime = Convert.ToString(dsShiftValue.Tables[0].Rows[0]["Shift_FirstHalf_EndTime"]);
                    }
                    if (dsShiftValue.Tables[0].Rows[0]["Shift_SecondHalf_StartTime"] != System.DBNull.Value)
                    {
                        secondhalfStartTime = DateTime.Parse(PermissionDate + " " + Convert.ToString(dsShiftValue.Tables[0].Rows[0]["Shift_SecondHalf_StartTime"]));
                        strSecondHalfStartTime = Convert.ToString(dsShiftValue.Tables[0].Rows[0]["Shift_SecondHalf_StartTime"]);
                    }
                    if (dsShiftValue.Tables[0].Rows[0]["Shift_SecondHalf_EndTime"] != System.DBNull.Value)
                    {
                        secondhalfEndTime = DateTime.Parse(PermissionDate + " " + Convert.ToString(dsShiftValue.Tables[0].Rows[0]["Shift_SecondHalf_EndTime"]));
                        strSecondHalfEndTime = Convert.ToString(dsShiftValue.Tables[0].Rows[0]["Shift_SecondHalf_EndTime"]);
                    }
                    // Handles overnight shifts. Characters 6 and 7 of the start and end strings
                    // are compared with "PM" and "AM", which fits strings shaped like "10:00 PM".
                    // When the shift starts PM and ends AM, each half boundary that is AM moves to
                    // the next day. Example: a 10:00 PM to 06:00 AM shift whose first half ends at
                    // 02:00 AM gets that end pushed past midnight. The first-half start is never
                    // moved.
                    if (strStartTime.Substring(6, 2) == "PM" && strEndTime.Substring(6, 2) == "AM")
                    {
                        if (strFirstHalfEndTime != string.Empty)
                        {
                            if (strFirstHalfEndTime.Substring(6, 2) == "AM")
                            {
                                firsthalfEndTime = firsthalfEndTime.AddDays(1);
                            }
                        }
                        if (strSecondHalfStartTime != string.Empty)
                        {
                            if (strSecondHalfStartTime.Substring(6, 2) == "AM")
                            {
                                secondhalfStartTime = secondhalfStartTime.AddDays(1);
                            }
                        }
                        if (strSecondHalfEndTime != string.Empty)
                        {
                            if (strSecondHalfEndTime.Substring(6, 2) == "AM")
                            {
                                secondhalfEndTime = secondhalfEndTime.AddDays(1);
                            }
                        }
                    }
                }
            }
            // The first half is tested before the second, so an interval that fits both, for
            // example at a shared boundary instant, is reported as First Half.
            if (PermissionFromTime >= firsthalfStartTime && PermissionFromTime <= firsthalfEndTime && PermissionToTime >= firsthalfStartTime && PermissionToTime <= firsthalfEndTime)
            {
                PermissionSession = "First Half";
            }
            else if (PermissionFromTime >= secondhalfStartTime && PermissionFromTime <= secondhalfEndTime && PermissionToTime >= secondhalfStartTime && PermissionToTime <= secondhalfEndTime)
            {
                PermissionSession = "Second Half";
            }
            return PermissionSession;
        }

        /// <summary>
        /// Returns -1 when the data layer reports a count above zero for this employee and leave
        /// type, and 0 for zero or a negative count. The employee id string is parsed with
        /// Convert.ToInt32, which throws if it is not numeric.
        /// </summary>
        private static int CheckRestrictedHolidayCount(int hdnTxtLeaveTypeId, string hdnEmployeeId)
        {
            int intAvailableRestrictedHolidays = 0;
            int intValidateRestrictedHolidays = 0; 

            intAvailableRestrictedHolidays = objLeaveApplicationEventData.CheckLeaveApplicationRestrictedHolidays(Convert.ToInt32(hdnEmployeeId), hdnTxtLeaveTypeId);
            if (intAvailableRestrictedHolidays > 0)
            {
                intValidateRestrictedHolidays = -1; 
            }
            else
            {
                intValidateRestrictedHolidays = 0;
            }
            return intValidateRestrictedHolidays;
        }
        /// <summary>
        /// Reads the employee's levelID, loads the parent organisation levels for that level, and
        /// returns the LevelID of the first row. A local LeaveApplicationEventData hides the shared
        /// static field of the same name inside this method.
        /// </summary>
        public static int GetCompanyId(int intEmployeeId)
        {
            DataSet dsLevel = new DataSet();
            LeaveApplicationEventData objLeaveApplicationEventData = new LeaveApplicationEventData();

            dsLevel = objLeaveApplicationEventData.GetEmployeeLevel(Convert.ToInt32(intEmployeeId));
            int level_id = 0;
            // A missing or DBNull level leaves level_id at 0, and the parent lookup still runs
            // with 0.
            if (dsLevel != null && dsLevel.Tables.Count != 0 && dsLevel.Tables[0].Rows.Count != 0)
            {

                if (dsLevel.Tables[0].Rows[0]["levelID"] != System.DBNull.Value)
                    level_id = Convert.ToInt32(dsLevel.Tables[0].Rows[0]["levelID"]);
            }
            TimeCheckMobileWcfService.BAL.org_levelsEventData objOrglevel = new TimeCheckMobileWcfService.BAL.org_levelsEventData();

            // Its return value is discarded. The parameterless GetOrgParentLevels is then called
            // on the same instance to obtain the DataSet.
            objOrglevel.GetOrgParentLevels_FromID(level_id);
            DataSet ds_OrgLevel = new DataSet();

            ds_OrgLevel = objOrglevel.GetOrgParentLevels();
            int intLevelParentId = 0;

            // Returns 0 when the DataSet is null or its first table has no rows.
            if (ds_OrgLevel != null)
            {
                if (ds_OrgLevel.Tables[0].Rows.Count > 0)
                {
                    intLevelParentId = Convert.ToInt32(ds_OrgLevel.Tables[0].Rows[0]["LevelID"].ToString());
                }
            }
            return intLevelParentId;
        }

        /// <summary>
        /// Deletes one leave application and reports the outcome in a LeaveStatus whose
        /// DeletionStatus and mailStatus are strings. Only Rejected and Pending applications are
        /// deleted. Other statuses leave both fields as the LeaveStatus constructor set them. Any
        /// exception sets DeletionStatus to "-1".
        /// </summary>
        public static LeaveStatus DeleteLeaveDetails(int LeaveAppid, int empAutoID)
        {
            LeaveStatus deletestatus = new LeaveStatus();
            try
            {
                int mailstatus = 0;
                // Licence check for page 185. Its result gates mailing later: mail is prepared
                // only when it returns 0.
                mailstatus = objCommon.CheckPageExistsInLicense(185);
               
                DataSet ds_SelLeave = new DataSet();
                int intEmployee_Id;
                int intYearSetting_Id = 0;

                string strLeaveType = string.Empty;
                string strTypeOfLeave = string.Empty;

                string strApplicationDate, strFromDate, strToDate;
                string strLeaveReason = "", strEmpFirstName = "", strEmpCodeId = "", strLeaveFromDateForEmail = "", strLeaveToDateForEmail = "", strApplicationDateForEmail = "";
                string strSessionFrom, strSessionTo;
                double numberOfDays = 0;
                string strEmpMailId = "";
                string strLeaveStatus = "";
                bool _isborrow = true;
                string strLeaveStatus1 = string.Empty;

                ////////////***************PrevYear Implementation**********////////////////////////   

                int ApprovalRequired = 0;

                // Licence page 228 decides whether company sanction settings are consulted. When
                // it returns 1, the employee's company approval settings are read, and
                // LeaveSanction false marks approval as not required. Any other return value
                // always marks approval as not required. This flag only controls whether
                // YearClosureUpdate adjusts balances.
                ApprovalRequired = objCommon.CheckPageExistsInLicense(228);
                if (ApprovalRequired == 1)
                {

                    // GetCompanyId maps the employee to the LevelID from the org-level lookup,
                    // which SelectApprovalSettings takes as its key.
                    int intCompanyId = GetCompanyId(empAutoID);

                    DataSet ds = new DataSet();
                    ShiftEvenData objShift = new ShiftEvenData();
                    // A null or empty settings result, or LeaveSanction true, leaves
                    // strLeaveStatus1 empty, so YearClosureUpdate later does nothing.
                    ds = objShift.SelectApprovalSettings(intCompanyId);
                    if (ds != null)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                if (!Convert.ToBoolean(ds.Tables[0].Rows[0]["LeaveSanction"]))
                                {
                                    strLeaveStatus1 = "ApprovalNotRequired";
                                }
                            }
                        }
                    }
                }
                else
                {
                    strLeaveStatus1 = "ApprovalNotRequired";
                }
                ////////////***************End Of PrevYear Implementation**********//////////////////      
                ds_SelLeave = objLeaveApplicationEventData.SelectLeaveApplication(LeaveAppid);
                // The "0" result is set only when the selection returns no tables. An empty first
                // table falls through without touching the status fields.
                if (ds_SelLeave.Tables.Count > 0)
                {
                    if (ds_SelLeave.Tables[0].Rows.Count > 0)
                    {
                        intEmployee_Id = Convert.ToInt32(ds_SelLeave.Tables[0].Rows[0]["Employee_Id"]);
                        intYearSetting_Id = Convert.ToInt32(ds_SelLeave.Tables[0].Rows[0]["YearSettings_Id"]);
                        strLeaveType = ds_SelLeave.Tables[0].Rows[0]["Type"].ToString();
                        strTypeOfLeave = ds_SelLeave.Tables[0].Rows[0]["LeaveType"].ToString();

                        // Each stored date is written as MM/dd/yyyy, passed through
                        // DateConvertion, then reparsed and rendered as a short date in the
                        // current culture. These values are the ones given to YearClosureUpdate.
                        strApplicationDate = objCommon.DateConvertion("MM/dd/yyyy", Convert.ToDateTime(ds_SelLeave.Tables[0].Rows[0]["Leave_ApplicationDate"]).ToString("MM/dd/yyyy"));
                        strApplicationDate = DateTime.Parse(strApplicationDate).ToShortDateString();
                        strFromDate = objCommon.DateConvertion("MM/dd/yyyy", Convert.ToDateTime(ds_SelLeave.Tables[0].Rows[0]["Leave_FromDate"]).ToString("MM/dd/yyyy"));
                        strFromDate = DateTime.Parse(strFromDate).ToShortDateString();
                        strToDate = objCommon.DateConvertion("MM/dd/yyyy", Convert.ToDateTime(ds_SelLeave.Tables[0].Rows[0]["Leave_ToDate"]).ToString("MM/dd/yyyy"));
                        strToDate = DateTime.Parse(strToDate).ToShortDateString();

                        // ds_DateTime is a shared static field. When it has a row, the e-mail
                        // dates use the configured DateFormat; otherwise they stay empty strings
                        // and the mail carries blank dates.
                        ds_DateTime = objCommon.Select_DateandTimeFormat();

                        if (ds_DateTime.Tables.Count > 0)
                        {
                            if (ds_DateTime.Tables[0].Rows.Count > 0)
                            {
                                strLeaveFromDateForEmail = objCommon.DateConvertionForEmail(ds_DateTime.Tables[0].Rows[0]["DateFormat"].ToString(), Convert.ToDateTime(ds_SelLeave.Tables[0].Rows[0]["Leave_FromDate"]).ToString("MM/dd/yyyy"));
                                strLeaveToDateForEmail = objCommon.DateConvertionForEmail(ds_DateTime.Tables[0].Rows[0]["DateFormat"].ToString(), Convert.ToDateTime(ds_SelLeave.Tables[0].Rows[0]["Leave_ToDate"]).ToString("MM/dd/yyyy"));
                                strApplicationDateForEmail = objCommon.DateConvertionForEmail(ds_DateTime.Tables[0].Rows[0]["DateFormat"].ToString(), Convert.ToDateTime(ds_SelLeave.Tables[0].Rows[0]["Leave_ApplicationDate"]).ToString("MM/dd/yyyy"));
                            }
                        }
                        strSessionFrom = ds_SelLeave.Tables[0].Rows[0]["Leave_SessionFrom"].ToString();
                        strSessionTo = ds_SelLeave.Tables[0].Rows[0]["Leave_SessionTo"].ToString();
                        strLeaveReason = ds_SelLeave.Tables[0].Rows[0]["Reason"].ToString();
                        numberOfDays = Convert.ToDouble(ds_SelLeave.Tables[0].Rows[0]["NumberOfDays"]);
                        strLeaveStatus = ds_SelLeave.Tables[0].Rows[0]["Status"].ToString();
                        // Convert.ToInt16 throws for ids above 32767, and the catch then reports
                        // DeletionStatus "-1".
                        short shtLeaveTypeId = Convert.ToInt16(ds_SelLeave.Tables[0].Rows[0]["LeaveType_Id"]);
                        _isborrow = Convert.ToBoolean(ds_SelLeave.Tables[0].Rows[0]["IsBorrow"]);

                        // A rejected application is removed with no balance adjustment and no
                        // mail, and mailStatus reports "1".
                        if (strLeaveStatus == "Rejected")
                        {
                            objLeaveApplicationEventData.Delete_LeaveApplication(LeaveAppid, empAutoID);
                            deletestatus.DeletionStatus="1";
                            deletestatus.mailStatus="1";
                        }
                        else if (strLeaveStatus == "Pending")
                        {
                            // A pending application is removed first, then YearClosureUpdate runs
                            // with the approval flag worked out above, and then the notification
                            // is attempted.
                            objLeaveApplicationEventData.Delete_LeaveApplication(LeaveAppid, empAutoID);
                            YearClosureUpdate(strLeaveStatus1, empAutoID, strTypeOfLeave, numberOfDays, shtLeaveTypeId, _isborrow, intYearSetting_Id, strFromDate, strToDate);

                            int emailStatus = 0;

                            string strHRdMailId = string.Empty;
                            string strAuthorityMailId = string.Empty;

                            DataSet dsCheckMail = new DataSet();
                            DataSet dsCheckHRMail = new DataSet();
                            DataSet dsEmp = new DataSet();
                            
                            string strMailDesc = string.Empty;
                            string levelName = string.Empty;

                            strMailDesc = "deleted";
                            // Employee details are looked up by empAutoID, not by the Employee_Id
                            // read from the application.
                            dsEmp = objLeaveApplicationEventData.GetEmployeeDetails(empAutoID);
                            if (dsEmp.Tables[0].Rows.Count > 0)
                            {
                                strEmpCodeId = Convert.ToString(dsEmp.Tables[0].Rows[0]["Employee_Code_Id"]);
                                strEmpFirstName = Convert.ToString(dsEmp.Tables[0].Rows[0]["Employee_FirstName"]) + " " + Convert.ToString(dsEmp.Tables[0].Rows[0]["Employee_LastName"]);
                                levelName = dsEmp.Tables[0].Rows[0]["levelName"].ToString();
                                strEmpMailId = dsEmp.Tables[0].Rows[0]["emailId"].ToString();
                            }
                            // The reporting-to address is the main recipient. The sanction
                            // authority address is optional and stays empty unless a non-empty
                            // EmailId is found.
                            dsCheckHRMail = objPermissionEventData.SelectMailIdOfReportingTo(empAutoID);
                            dsCheckMail = objPermissionEventData.SelectMailIdOfSanctionAuthority(empAutoID);
                            strAuthorityMailId = string.Empty;
                            if (dsCheckMail != null)
                            {
                                if (dsCheckMail.Tables.Count > 0)
                                {
                                    if (dsCheckMail.Tables[0].Rows.Count > 0)
                                    {
                                        if (dsCheckMail.Tables[0].Rows[0]["EmailId"] != System.DBNull.Value)
                                        {
                                            if (dsCheckMail.Tables[0].Rows[0]["EmailId"].ToString() != "")
                                            {
                                                strAuthorityMailId = dsCheckMail.Tables[0].Rows[0]["EmailId"].ToString();
                                            }
                                        }
                                    }
                                }
                            }

                            // Mail is attempted only when the first reporting-to row has a
                            // non-null, non-empty EmailId.
                            if (dsCheckHRMail.Tables[0].Rows.Count > 0)
                            {
                                if (dsCheckHRMail.Tables[0].Rows[0]["EmailId"] != System.DBNull.Value)
                                {
                                    if (dsCheckHRMail.Tables[0].Rows[0]["EmailId"].ToString() != string.Empty)
                                    {
                                        strHRdMailId = dsCheckHRMail.Tables[0].Rows[0]["EmailId"].ToString();
                                        // Mail goes out only when the licence check above returned
                                        // 0, so inside this branch the action code always resolves
                                        // to "delete". The employee's own address is passed again
                                        // as loginEmailId, which makes it the sender.
                                        if (mailstatus == 0)
                                        {
                                            emailStatus = PrepareMailContentAndSent(strEmpMailId, strHRdMailId, strAuthorityMailId, numberOfDays, strLeaveFromDateForEmail, strLeaveToDateForEmail, strApplicationDateForEmail, strEmpFirstName, strEmpCodeId, strLeaveReason, levelName, strTypeOfLeave, LeaveAppid, strEmpMailId, strSessionFrom, strSessionTo, mailstatus == 0 ? "delete" : "Angdelete", "", "", "", "", "", "", "", "", "", "", "");
                                        }
                                    }
                                }
                            }
                            // DeletionStatus is "1" after a pending delete even when no mail was
                            // sent. mailStatus is then "0" or the result of
                            // PrepareMailContentAndSent.
                            deletestatus.DeletionStatus="1";
                            deletestatus.mailStatus=emailStatus.ToString();
                        }
                    }
                }
                else
                {
                    deletestatus.DeletionStatus="0";
                    deletestatus.mailStatus="0";
                }
            }
            catch
            {
                // mailStatus is not set here, so it keeps any value assigned before the exception.
                deletestatus.DeletionStatus="-1";
            }
        return deletestatus;
        }
        

        /// <summary>
        /// Runs after a pending application is deleted, and acts only when the status is
        /// "ApprovalNotRequired". For leave type "Leave" it calls UpdateYearClosureByLeaveSanction
        /// with "R" for ordinary leave or "RB" for borrowed leave, passing empAutoID twice. For
        /// every leave type it then calls UpdateProcessedDataFlag over the date range with 0. Any
        /// other status does nothing.
        /// </summary>
        public static void YearClosureUpdate(string strLeaveStatus, int empAutoID, string strTypeOfLeave, double lblNumberofdaysapplied, int LeaveTypeId, bool IsBorrow, int YearSettingID, string LeaveFromDate, string LeaveToDate)
        {
            if (strLeaveStatus == "ApprovalNotRequired")
            {
                if (strTypeOfLeave == "Leave")
                {
                    double noOfDaysRequired = Convert.ToDouble(lblNumberofdaysapplied);
                    if (IsBorrow == false)
                    {
                        objLeaveApplicationEventData.UpdateYearClosureByLeaveSanction(noOfDaysRequired, LeaveTypeId, empAutoID, "R", empAutoID, YearSettingID);
                    }
                    else
                    {
                        objLeaveApplicationEventData.UpdateYearClosureByLeaveSanction(noOfDaysRequired, LeaveTypeId, empAutoID, "RB", empAutoID, YearSettingID);

                    }
                }
                objLeaveApplicationEventData.UpdateProcessedDataFlag(empAutoID, LeaveFromDate, LeaveToDate, 0);
            }

        }

        /// <summary>
        /// Always returns a list with exactly one CurrentYearAvailedLeaves. responseCode 1 carries
        /// the first row's three values. responseCode 0 means no data and -1 means an exception;
        /// both come with zero totals.
        /// </summary>
        public static List<CurrentYearAvailedLeaves> getCurrentYearAvailedLeaveDetails(string empAutoID, string empCodeID)
        {
            List<CurrentYearAvailedLeaves> objCurrentYearAvailedLeaves = new List<CurrentYearAvailedLeaves>();
            LeaveApplicationEventData objLeaveApplicationEventData = new LeaveApplicationEventData();
            DataSet prevLeaveDetails = new DataSet();
            try
            {
                prevLeaveDetails = objLeaveApplicationEventData.GetPreviousLeaveDetails(empAutoID, empCodeID);; 
                if (prevLeaveDetails != null)
                {
                    if (prevLeaveDetails.Tables.Count > 0)
                    {
                        if (prevLeaveDetails.Tables[0].Rows.Count > 0)
                        {

                            CurrentYearAvailedLeaves objCurrentYearAvail = new CurrentYearAvailedLeaves();
                            // The values are read by column position 0, 1 and 2, so the data
                            // layer's column order must match these three fields. A DBNull in any
                            // of them throws, and the catch then produces the -1 result.
                            objCurrentYearAvail.totLeaveAvailed_CurrentYear = Convert.ToDecimal(prevLeaveDetails.Tables[0].Rows[0][0]);
                            objCurrentYearAvail.totLeaveAvailed_CurrentMonth = Convert.ToDecimal(prevLeaveDetails.Tables[0].Rows[0][1]);
                            objCurrentYearAvail.totLeavePending_CurrentMonth = Convert.ToDecimal(prevLeaveDetails.Tables[0].Rows[0][2]);
                            objCurrentYearAvail.responseCode = 1;                            
                            objCurrentYearAvailedLeaves.Add(objCurrentYearAvail);
                        }
                        else
                        {
                            CurrentYearAvailedLeaves objCurrentYearAvail = new CurrentYearAvailedLeaves();
                            objCurrentYearAvail.totLeaveAvailed_CurrentYear = 0;
                            objCurrentYearAvail.totLeaveAvailed_CurrentMonth = 0;
                            objCurrentYearAvail.totLeavePending_CurrentMonth = 0;
                            objCurrentYearAvail.responseCode = 0;
                            objCurrentYearAvailedLeaves.Add(objCurrentYearAvail);
                        }
                    }
                    else
                    {
                        CurrentYearAvailedLeaves objCurrentYearAvail = new CurrentYearAvailedLeaves();
                        objCurrentYearAvail.totLeaveAvailed_CurrentYear =0 ;
                        objCurrentYearAvail.totLeaveAvailed_CurrentMonth = 0;
                        objCurrentYearAvail.totLeavePending_CurrentMonth = 0;
                        objCurrentYearAvail.responseCode = 0;
                        objCurrentYearAvailedLeaves.Add(objCurrentYearAvail);
                    }
                }
                else
                {
                    CurrentYearAvailedLeaves objCurrentYearAvail = new CurrentYearAvailedLeaves();
                    objCurrentYearAvail.totLeaveAvailed_CurrentYear = 0;
                    objCurrentYearAvail.totLeaveAvailed_CurrentMonth = 0;
                    objCurrentYearAvail.totLeavePending_CurrentMonth = 0;
                    objCurrentYearAvail.responseCode = 0;
                    objCurrentYearAvailedLeaves.Add(objCurrentYearAvail);
                }
            }
            catch
            {
                CurrentYearAvailedLeaves objCurrentYearAvail = new CurrentYearAvailedLeaves();
                objCurrentYearAvail.totLeaveAvailed_CurrentYear = 0;
                objCurrentYearAvail.totLeaveAvailed_CurrentMonth = 0;
                objCurrentYearAvail.totLeavePending_CurrentMonth = 0;
                objCurrentYearAvail.responseCode = -1;
                objCurrentYearAvailedLeaves.Add(objCurrentYearAvail);
            }
            return objCurrentYearAvailedLeaves; 
        }
    }
}
