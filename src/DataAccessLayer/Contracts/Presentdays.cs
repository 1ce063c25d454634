/*
 * Turns the first row of a per-employee date-range report into one PresentDays summary.
 * Dashboard.getTotalPresentAndLeaveDaysMyCalendar passes the employee code and the two date
 * strings to GetReports. It copies named columns from table 0, row 0, and stores in responseCode
 * whether data was found, missing, or the read failed. The result is always a list holding exactly
 * one PresentDays.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TimeCheckMobileWcfService.BAL;

namespace TimeCheckMobileWcfService.Contracts
{
    /// <summary>
    /// Has no [DataContract] attribute, so if the data contract serializer handles it, every public
    /// read/write property is included.
    /// </summary>
    public class PresentDays
    {
        public decimal totPresentDays { get; set; }
        public decimal totLeaveDays { get; set; }
        public decimal totAbsentDays { get; set; }
        public decimal totOffDays { get; set; }
        public decimal totHolidayDays { get; set; }
        public decimal totworkingDays { get; set; }
        public int responseCode { get; set; }
        public string ClockInTime { get; set; }
        public string ClockOutTime { get; set; }
        public string ClockInLocName { get; set; }
        public string ClockOutLocName { get; set; }
        public string ClockInLatValue { get; set; }
        public string ClockOutLatValue { get; set; }
        public string ClockInLongValue { get; set; }
        public string ClockOutLongValue { get; set; }
    }
    public static class Dashboard
    {
        /// <summary>
        /// The return value is never null and never empty. Callers tell the outcome apart by
        /// responseCode: 1 means data was read, 0 means no result, and -1 means an exception was
        /// caught.
        /// </summary>
        public static List<PresentDays> getTotalPresentAndLeaveDaysMyCalendar(string empCodeID,string selectedDate,string selectedtodate)
        {
            List<PresentDays> LstPrices = new List<PresentDays>();
            GetReports gr = new GetReports();
            DataSet dt = new DataSet();
            PresentDays d = new PresentDays();
            try
            {
                dt = gr.GetTotalPresentAndLeaveDays_SelectedMonth(empCodeID, selectedDate, selectedtodate);
                if (dt != null)
                {
                    if (dt.Tables.Count >0)
                    {
                        // Only row 0 is read; any further rows in the table are ignored.
                        if (dt.Tables[0].Rows.Count > 0)
                        {
                            // Convert.ToDecimal throws on a DBNull cell or a non-numeric value,
                            // and a missing column name also throws. Either way, control goes to
                            // the catch block.
                            d.totPresentDays = Convert.ToDecimal(dt.Tables[0].Rows[0]["PresentDays"]);
                            d.totLeaveDays = Convert.ToDecimal(dt.Tables[0].Rows[0]["leaveDays"]);
                            d.totAbsentDays = Convert.ToDecimal(dt.Tables[0].Rows[0]["AbsentDays"]);
                            d.totHolidayDays = Convert.ToDecimal(dt.Tables[0].Rows[0]["HolidayDays"]);
                            d.totOffDays = Convert.ToDecimal(dt.Tables[0].Rows[0]["OffDays"]);
                            d.totworkingDays = Convert.ToDecimal(dt.Tables[0].Rows[0]["TotalWorkingDays"]);
                            // Convert.ToString turns a DBNull cell into an empty string, so a null
                            // clock time comes back as "" rather than failing.
                            d.ClockInTime = Convert.ToString(dt.Tables[0].Rows[0]["ClockInTime"]);
                            d.ClockOutTime = Convert.ToString(dt.Tables[0].Rows[0]["ClockOutTime"]);
                            d.ClockInLocName = Convert.ToString(dt.Tables[0].Rows[0]["ClkInLocName"]);
                            d.ClockOutLocName = Convert.ToString(dt.Tables[0].Rows[0]["ClkOutLocName"]);
                            d.ClockInLatValue = Convert.ToString(dt.Tables[0].Rows[0]["ClkInLatValue"]);
                            d.ClockInLongValue = Convert.ToString(dt.Tables[0].Rows[0]["ClkInLongValue"]);
                            d.ClockOutLatValue = Convert.ToString(dt.Tables[0].Rows[0]["ClkOutLatValue"]);
                            // responseCode becomes 1 only after every conversion above has
                            // succeeded. For example, PresentDays=20 and leaveDays=1.5 yield
                            // totals 20 and 1.5 with code 1.
                            d.ClockOutLongValue = Convert.ToString(dt.Tables[0].Rows[0]["ClkOutLongValue"]); d.responseCode = 1;
                        }
                        else
                        {
                            // In the no-data branches the location and coordinate strings are
                            // never assigned, so they stay null, while the clock times are "".
                            d.totPresentDays = d.totLeaveDays = d.totAbsentDays = d.totHolidayDays = d.totOffDays = d.totworkingDays = 0;
                            d.responseCode = 0;
                            d.ClockInTime = d.ClockOutTime = "";
                        }
                    }
                    else
                    {
                        d.totPresentDays = d.totLeaveDays = d.totAbsentDays = d.totHolidayDays = d.totOffDays = d.totworkingDays = 0;
                        d.responseCode = 0;
                        d.ClockInTime = d.ClockOutTime = "";
                    }
                }
                else
                {
                    d.totPresentDays = d.totLeaveDays = d.totAbsentDays = d.totHolidayDays = d.totOffDays = d.totworkingDays = 0;
                    d.responseCode = 0;
                    d.ClockInTime = d.ClockOutTime = "";
                }
            }
            catch
            {
                // Only four totals are zeroed here. totHolidayDays and totOffDays keep any value
                // assigned before the failure, and the location fields keep theirs.
                d.totPresentDays=d.totLeaveDays=d.totAbsentDays=d.totworkingDays = 0;
                d.responseCode = -1;
                d.ClockInTime = d.ClockOutTime ="";
            }
            LstPrices.Add(d);
            return LstPrices;
        }

    }
}
