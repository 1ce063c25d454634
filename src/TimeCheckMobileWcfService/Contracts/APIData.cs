/*
 * Turns punches from two sources into attendance records through a ManualEntryEventData instance
 * that each static class holds and shares across its calls. RealTimePunch takes a device punch log
 * and looks the user up. It converts the logged time and the punch type text into a stored date,
 * time and numeric code, then writes a raw punch, an error-log row or both, and reports Success or
 * Unsuccessful. MobileClockInAndOut writes a manual Shift In or Shift Out entry plus a mobile
 * clock record, optionally with location, and reports "1" or "-1". It also adds a holiday only
 * when an existence check returns zero.
 */
using System;
using System.Runtime.Serialization;
using System.Web;
using System.Data;
using TimeCheckMobileWcfService.BAL;


namespace TimeCheckMobileWcfService.Contracts
{
    #region AdaptivRealTime

    /// <summary>
    /// Used both as the request body, through RealTime, and as the reply, on which
    /// InsertRealTimeAPI fills only status.
    /// </summary>
    public class RealTimeRequest
    {
      
        [DataMember]
        public RealTime RealTime { get; set; }
        public string responseMessage { get; set; }
        public string status { get; set; }
        public string stgid { get; set; }


    }

    public class RealTime
    {
     
        public string OperationID { get; set; }

        public PunchLog PunchLog { get; set; }

        public string AuthToken { get; set; }

        public string Time { get; set; }

    }


    /// <summary>
    /// Type is one of the texts mapped to codes in InsertRealTimeAPI, and LogTime must match the
    /// pattern yyyy-MM-dd HH:mm:ss GMT followed by an offset such as +00:00, or ParseExact throws.
    /// </summary>
    public class PunchLog
    {
        public string Type { get; set; }
        public string Temperature { get; set; }
        public bool FaceMask { get; set; }
        public string InputType { get; set; }
        public string UserId { get; set; }
        public string LogTime { get; set; }

    }

    public static class RealTimePunch
    {
        /// <summary>
        /// One instance serves every call on this class for the life of the process.
        /// </summary>
        public static ManualEntryEventData objManual = new ManualEntryEventData();
        /// <summary>
        /// A missing Type, UserId or LogTime becomes "N/A", which the later checks treat like an
        /// empty value. stgid is passed unchanged to every write.
        /// </summary>
        public static RealTimeRequest InsertRealTimeAPI(string stgid, RealTimeRequest request)
        {          

            string sPunchDate ="";
            string sPunchOutTime = ""; 
            int Status = 0;
            RealTimeRequest response = new RealTimeRequest();              
            DataSet dsUsers = new DataSet();
            

            string strType = (request.RealTime.PunchLog.Type != null) ? request.RealTime.PunchLog.Type.ToString() : "N/A";
            string strUserId = (request.RealTime.PunchLog.UserId != null) ? request.RealTime.PunchLog.UserId.ToString() : "N/A";
            string strLogTime = (request.RealTime.PunchLog.LogTime != null) ? request.RealTime.PunchLog.LogTime.ToString() : "N/A";

                    

            // A missing or empty UserId skips the lookup and time conversion and goes straight to
            // the "Employee ID is Null" error-log row.
            if (strUserId != "" && strUserId != "N/A")
            {


                dsUsers = objManual.Search_EmployeeDetailsbyName(strUserId);
                // Any row count above zero in the first returned table counts as a known employee.
                int UserCheck = dsUsers.Tables["Table"].Rows.Count;

                        // Converts to UTC and then adds 5 h 30 min. For example, 20:00:00 GMT
                        // +00:00 becomes 01:30 on the next day, so sPunchDate is that next day at
                        // midnight and sPunchOutTime is 01:30 AM.
                        DateTime iTime = DateTimeOffset.ParseExact(strLogTime, "yyyy-MM-dd HH:mm:ss 'GMT' zzz", System.Globalization.CultureInfo.InvariantCulture).UtcDateTime.AddHours(5).AddMinutes(30);
                        sPunchDate = iTime.ToString("yyyy-MM-dd 00:00:00.000");
                        sPunchOutTime = iTime.ToString("hh:mm tt");

                        // Maps the punch text to a stored code: CheckOut to 1, CheckIn or CheckIN
                        // to 0, BreakIN or BreakIn to 2, BreakOut to 3. Any other text is kept as
                        // sent.
                        if (strType == "CheckOut")
                        {
                            strType = "1";                         
                        }
                        else if (strType == "CheckIn" ||  strType == "CheckIN")
                        {
                            strType = "0";                            
                        }
                        else if (strType == "BreakIN" || strType == "BreakIn")
                        {
                            strType = "2";                            
                        }
                        else if (strType == "BreakOut")
                        {
                            strType = "3";
                        }

                if (UserCheck > 0) { //the punch time and type also go with the raw punch of an employee not yet on TimeCheck
                        // Only this path sets Status to 1. A missing value, such as a Type of N/A,
                        // instead writes an error-log row and no raw punch.
                        if (strUserId != "" && strUserId != "N/A" && stgid != "" && stgid != "N/A" && sPunchDate != "" && sPunchDate != "" && sPunchOutTime != "" && sPunchOutTime != "N/A" && strType != "" && strType != "N/A")
                        {
                            objManual.InsertRawDataDetails(strUserId, stgid, sPunchDate, sPunchOutTime, strType);
                            Status = 1;
                        }
                        else
                        {
                            objManual.InsertRawDataDetailsErrorLog(strUserId, stgid, sPunchDate, sPunchOutTime, strType, "Mandatory Value NULL Error/ Check the Punch Madatory Values");
                        }
                    }
                    
                    else
                    {
                        // For an unknown employee both writes happen without the mandatory-value
                        // checks, and Status stays 0, so the reply reports Unsuccessful.
                        objManual.InsertRawDataDetails(strUserId, stgid, sPunchDate, sPunchOutTime, strType);
                        objManual.InsertRawDataDetailsErrorLog(strUserId, stgid, sPunchDate, sPunchOutTime, strType, "Add the Employee on Timecheck");

                    }
                }
            else
            {
                objManual.InsertRawDataDetailsErrorLog(strUserId, stgid, sPunchDate, sPunchOutTime, strType, "Employee ID is Null");
            }
              
                // responseMessage and stgid on the reply stay unset; only status is filled.
                if (Status == 1)
                {
                    response.status = "Success";                    
                }
                else
                {
                    response.status = "Unsuccessful";
                }


            
            return response;
        }
               

    }
    #endregion


    #region MobileClockInAndOut
    public static class  MobileClockInAndOut
    {
        public static ManualEntryEventData objManual = new ManualEntryEventData();
        /// <summary>
        /// Any punchType other than exactly "Clock In" is recorded as Shift Out. A Clock In stores
        /// the parsed punch date with the in-time fields filled. A Shift Out passes the current
        /// time as the entry date and puts the punch date and time in the out fields instead. Any
        /// exception, including an unparseable punchDate from Convert.ToDateTime, is reported as
        /// "-1", and "1" is set only after both writes return.
        /// </summary>
        public static ClockInAndOutModel InsertMobileClockInAndOut(string EmployeeId, string punchDate, string punchTime, string punchType, int UserId, string YearSettings_Id)
        {
            ClockInAndOutModel response = new ClockInAndOutModel();
            try
            {
                if (punchType == "Clock In")
                {
                    objManual.InsertManualEntry(EmployeeId, Convert.ToDateTime(punchDate), punchDate, punchTime, "Shift In", "", "", "", 0, 0,
                        "Shift In", 0, "Approved", DateTime.Now.ToString(), UserId, YearSettings_Id, 0, 2);
                }
                else
                {
                    objManual.InsertManualEntry(EmployeeId, DateTime.Now, "", "", "", punchDate, punchTime, "Shift Out", 0, 0,
                        "Shift Out", 0, "Approved", DateTime.Now.ToString(), UserId, YearSettings_Id, 0, 2);
                }
                objManual.InsertMobileClockInOut(EmployeeId, punchDate, punchTime, (punchType == "Clock In") ? "Shift In" : "Shift Out", "", "", "");
                response.responseMessage = "1";
            }
            catch (Exception)
            {
                response.responseMessage = "-1";
            }
            return response;
        }
        /// <summary>
        /// Follows the same flow as InsertMobileClockInAndOut, except that latitude, longitude and
        /// address go to both the manual entry and the mobile clock record.
        /// </summary>
        public static ClockInAndOutModel InsertClockInAndOutWithLocation(string EmployeeId, string punchDate, string punchTime, string punchType, int UserId, string YearSettings_Id,
            string latitude, string longitude, string address)
        {
            ClockInAndOutModel response = new ClockInAndOutModel();
            try
            {
                if (punchType == "Clock In")
                {
                    objManual.InsertManualEntryWithLoc(EmployeeId, Convert.ToDateTime(punchDate), punchDate, punchTime, "Shift In", "", "", "", 0, 0,
                        "Shift In", 0, "Approved", DateTime.Now.ToString(), UserId, YearSettings_Id, 0, 2, latitude, longitude, address);
                }
                else
                {
                    objManual.InsertManualEntryWithLoc(EmployeeId, DateTime.Now, "", "", "", punchDate, punchTime, "Shift Out", 0, 0,
                        "Shift Out", 0, "Approved", DateTime.Now.ToString(), UserId, YearSettings_Id, 0, 2, latitude, longitude, address);
                }
                objManual.InsertMobileClockInOut(EmployeeId, punchDate, punchTime, (punchType == "Clock In") ? "Shift In" : "Shift Out", latitude, longitude, address);
                response.responseMessage = "1";
            }
            catch (Exception)
            {
                response.responseMessage = "-1";
            }
            return response;
        }

        /// <summary>
        /// "Global Holiday" is stored as G and every other type as Y, while checkHoliday receives
        /// the original type text. Only a zero result from the check leads to an insert. This
        /// method has no try block, so exceptions from either call reach the caller.
        /// </summary>
        public static ClockInAndOutModel InsertHolidayAPI(string HolidayType, string HolidayFromdate, string HolidayTodate, string HolidayDescription, string YearSettings_Id, string CompanyNameLevel)
        {
            ClockInAndOutModel response = new ClockInAndOutModel();
       
            string HolidayTypetxt = (HolidayType == "Global Holiday") ? "G" : "Y";
            int checkHoliday = objManual.checkHoliday(HolidayType, HolidayFromdate, HolidayTodate, HolidayDescription);
            if(checkHoliday == 0)
            {
                objManual.InsertHoliday(HolidayTypetxt, HolidayFromdate, HolidayTodate, HolidayDescription, YearSettings_Id, CompanyNameLevel);
                response.responseMessage = "Success";
            }
            else
            {
                response.responseMessage = "Un Successfull Or Holiday Already Exicist on this Date " + HolidayFromdate + " to " + HolidayTodate;
            }
                  

            return response;
        }
    }

        #endregion

}
