/*
 * Turns one employee's monthly attendance report into a list of ReportItems for the client.
 * GetIndividualEmployeeAttendanceDetails normalises the two dates, asks
 * GetReports.SelectMonthlyAttendanceReport for the rows, and maps each row of the first table to
 * one item marked "Success". Any exception is returned instead as an item whose ResponseCode holds
 * the exception text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using TimeCheckMobileWcfService.BAL;

namespace TimeCheckMobileWcfService.Contracts
{
    /// <summary>
    /// One attendance day, with session statuses, times, late and early minutes, and clock-in and
    /// clock-out location with coordinates. Everything is text except the minute counts, the two
    /// visibility flags and ProcessDate.
    /// </summary>
    [DataContract]
    public class ReportItems
    {
        [DataMember]
        public string FirstSession { get; set; }

        [DataMember]
        public string SecondSession { get; set; }

        [DataMember]
        public string Date { get; set; }

        [DataMember]
        public string Day { get; set; }

        [DataMember]
        public string Month { get; set; }

        [DataMember]
        public string InTime { get; set; }

        [DataMember]
        public string OutTime { get; set; }

        [DataMember]
        public string HoursWork { get; set; }

        [DataMember]
        public string ResponseCode { get; set; }

        [DataMember]
        public int LATEINMIN { get; set; }

        [DataMember]
        public int EARLYOUTMIN { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public Nullable<DateTime> ProcessDate { get; set; }

        [DataMember]
        public string ClockInLocName { get; set; }

        [DataMember]
        public string ClockOutLocName { get; set; }

        /// <summary>
        /// True when the row's InLocation text is non-empty.
        /// </summary>
        [DataMember]
        public bool InlocationIsvisible { get; set; }

        /// <summary>
        /// True when the row's OutLocation text is non-empty.
        /// </summary>
        [DataMember]
        public bool OutlocationIsvisible { get; set; }

        [DataMember]
        public string ClockInLatValue { get; set; }

        [DataMember]
        public string ClockOutLatValue { get; set; }

        [DataMember]
        public string ClockInLongValue { get; set; }

        [DataMember]
        public string ClockOutLongValue { get; set; }
    }

    /// <summary>
    /// Stateless apart from the shared static objCommon used for date normalisation.
    /// </summary>
    public static class Reports
    {
        private static cls_Common objCommon = new cls_Common();
        /// <summary>
        /// Dates are normalised to MM/dd/yyyy before the query. The other
        /// SelectMonthlyAttendanceReport arguments are either fixed literals or passed straight
        /// through. parentLevelId is narrowed with Convert.ToInt16, which throws above 32767 and
        /// lands in the catch. A result with no rows gives an empty list.
        /// </summary>
        public static List<ReportItems> GetIndividualEmployeeAttendanceDetails(string LevelRights, string EmpCodeId, string StartDate, string EndDate, string UserGroupName, int parentLevelId, long Employee_Id, string GradeLevel)
        {
            GetReports objReports = new GetReports();
            List<ReportItems> ReportItemList = new List<ReportItems>();
            try
            {
                DataSet dsReport = new DataSet();
                string formattedDateString = "MM/dd/yyyy";
                StartDate = objCommon.DateConvertion(formattedDateString, StartDate);
                EndDate = objCommon.DateConvertion(formattedDateString, EndDate);
                ReportItemList.Clear();
                dsReport = objReports.SelectMonthlyAttendanceReport(
                   "", StartDate, EndDate, "",
                   LevelRights, EmpCodeId, 0, 0,
                   UserGroupName, GradeLevel, "",
                   Convert.ToInt16(parentLevelId), Convert.ToInt32(0), "BOTH", 0, 0, Employee_Id, 8);

                // Guards against a null dataset or a missing first table, in which case the list
                // stays empty.
                if (dsReport != null && dsReport.Tables.Count > 0 && dsReport.Tables[0] != null)
                {
                    foreach (DataRow dr in dsReport.Tables[0].Rows)
                    {
                        ReportItems objReportItems = new ReportItems();
                        // Convert.ToString turns a DBNull into an empty string, so a missing text
                        // column gives an empty value. Convert.ToDateTime and Convert.ToInt32
                        // throw on DBNull, so a null processDate, LATEINMIN or EARLYOUTMIN sends
                        // control to the catch.
                        objReportItems.FirstSession = Convert.ToString(dr["FIRSTSESSION"]);
                        objReportItems.SecondSession = Convert.ToString(dr["SECONDSESSION"]);
                        objReportItems.HoursWork = dr["HRSWORK"].ToString();
                        objReportItems.InTime = dr["INTIME"].ToString();
                        objReportItems.OutTime = dr["OUTTIME"].ToString();
                        objReportItems.Day = dr["processDay"].ToString();
                        // Date keeps the raw column text, while ProcessDate holds the same value
                        // converted to a DateTime.
                        objReportItems.Date = dr["processDate"].ToString();
                        objReportItems.ProcessDate = Convert.ToDateTime(dr["processDate"]);
                        objReportItems.Month = dr["processMonth"].ToString();
                        objReportItems.LATEINMIN = Convert.ToInt32(dr["LATEINMIN"]);
                        objReportItems.EARLYOUTMIN = Convert.ToInt32(dr["EARLYOUTMIN"]);
                        objReportItems.Status = Convert.ToString(dr["StatusCode"]);
                        objReportItems.ClockInLocName = Convert.ToString(dr["InLocation"]);
                        objReportItems.ClockOutLocName = Convert.ToString(dr["OutLocation"]);
                        objReportItems.InlocationIsvisible = Convert.ToString(dr["InLocation"]) != string.Empty;
                        objReportItems.OutlocationIsvisible = Convert.ToString(dr["OutLocation"]) != string.Empty;
                        objReportItems.ClockInLatValue = Convert.ToString(dr["InLatitude"]);
                        objReportItems.ClockInLongValue = Convert.ToString(dr["InLongitude"]);
                        objReportItems.ClockOutLatValue = Convert.ToString(dr["OutLatitude"]);
                        objReportItems.ClockOutLongValue = Convert.ToString(dr["OutLongitude"]);
                        objReportItems.ResponseCode = "Success";
                        ReportItemList.Add(objReportItems);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rows mapped before the failure stay in the list. The error item is appended
                // after them, with the full exception text as its ResponseCode.
                ReportItems objReportItems = new ReportItems();
                objReportItems.ResponseCode = ex.ToString();
                ReportItemList.Add(objReportItems);

            }
            return ReportItemList;
        }
    }
}
