/*
 * Runs named stored procedures for the service through an Enterprise Library Database held in the
 * db field, and adds helpers that reshape date strings, hash passwords and build browser script.
 * Field setup first creates db from the "DBConnection" configuration entry. The constructor then
 * replaces db with a SqlDatabase built on the decrypted connection string when that string is not
 * empty, so the db-based methods that follow run against it. Select_DateandTimeFormat and
 * SelectFromProtectionTable go through objDataAccess instead, and CheckSuperAdminUser opens its
 * own SqlConnection. The page-check methods read Edition and Demo from the current session to
 * choose procedure names, so they need an HttpContext with session state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Cryptographys;
using System.Web.SessionState;
using System.Security.Principal;
using System.Web.UI;
using System.Collections;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.IO;

using System.Security.Cryptography;
using TimeCheckMobileWcfService.BAL;
using System.Drawing;
using System.Drawing.Imaging;
using DataAccessLayer;


    public class cls_Common
    {
        /// <summary>
        /// Separate data-access object. CheckDatabaseExists, Select_DateandTimeFormat and
        /// SelectFromProtectionTable use it, so replacing db in the constructor does not change
        /// what these calls connect to.
        /// </summary>
        DataAccess objDataAccess = new DataAccess();
        /// <summary>
        /// Holds the bytes of the last file read by ConvertByte. The same array is also that
        /// method's return value.
        /// </summary>
        private byte[] image;
        /// <summary>
        /// Built from the "DBConnection" configuration entry when the object is created. The
        /// constructor may then overwrite it, and all later db calls use whichever instance is
        /// current.
        /// </summary>
        Database db = DatabaseFactory.CreateDatabase("DBConnection");
        /// <summary>
        /// Set by ConvertByte to the client-supplied name of the uploaded file.
        /// </summary>
        string strFileName = "";

        //Constructor of class-File
        public cls_Common()
        {
            // Field initializers have already run at this point, so db exists before this code
            // decides whether to swap it.
            string strDecryptedString = string.Empty;
            strDecryptedString = Cryptography.GetDecryptedConnectionString();

            // if connectionString is empty
            if (strDecryptedString == string.Empty)
            {
            }
            else
            {
                // An empty decrypted string leaves db on the configured "DBConnection" database.
                // Any other value rebuilds db on that string.
                ResetDatabaseConnection(strDecryptedString);
            }

          

        }

        //Reset Database Connection
        public void ResetDatabaseConnection(string strDecryptedString)
        {
            // Replaces db with a SQL Server database object. Every db-based call made after this,
            // by any method of this instance, uses the new connection string.
            DbProviderFactory dbFactory = db.DbProviderFactory;
            db = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(strDecryptedString);
        }

        public byte[] ConvertByte(FileUpload fp)
        {
            // Reads the whole posted file into memory. It also records the client's file name in
            // strFileName as a side effect.
            strFileName = fp.PostedFile.FileName;
            Stream fs = fp.PostedFile.InputStream;
            BinaryReader br = new BinaryReader(fs);
            // The stream length is cast to int and the bytes are read in a single call. The
            // returned array is the same one stored in the image field.
            image = br.ReadBytes((int)fs.Length);
            // The stream is closed first and then the reader, which wraps that stream, so both are
            // released before the bytes are returned.
            fs.Close();
            br.Close();
            return image;
        }

        /// <summary>
        /// Splits on commas with no trimming and keeps empty entries. For example, "a,,b " gives
        /// "a", "" and "b " (three items), and an empty input gives one empty string. A null input
        /// throws before the loop.
        /// </summary>
        public static string[] commaStringToArray(string strComma)
        {
            string[] strParts = strComma.Split(new char[] { ',' });
            string[] strResult = new string[strParts.Length];
            for (int i = 0; i < strParts.Length; i++)
            {
                // Each element is copied into a new array of the same length, so the result
                // matches the split parts position by position.
                strResult[i] = System.Convert.ToString(strParts[i]);
            }
            return strResult;
        }

        /// <summary>
        /// Values are handed to the procedure by position. The direct (int) cast throws
        /// InvalidCastException if the scalar comes back null, DBNull or a non-int type.
        /// </summary>
        public int UserAccessRights_MobileApp(string userName)
        {
            int val = 0;
            try
            {
                val = (int)(db.ExecuteScalar("Proc_TA_UserAccessRights_MobileApp", userName));
            }
            catch (Exception ex)
            {
                // Every exception is rethrown to the caller, so failures in this class reach the
                // service layer as they are and are not swallowed.
                throw ex;
            }
            return val;
        }

        public DataSet UserAuthenticate(string username, string password)
        {
            DataSet ds = new DataSet();
            try
            {
                // Returns whatever result sets the login procedure produces. The caller decides
                // whether the credentials matched by inspecting the rows.
                ds = db.ExecuteDataSet("Proc_TA_UserLogin", username, password);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        public DataSet SelectUserName(string username, string password)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = db.ExecuteDataSet("Proc_TA_SelectUserName", username, password);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        public void GetParentLevels_FromLevelID(int LevelID)
        {
            // The command is built before the try block, so an error while preparing it is not
            // caught by the catch below. Any result the procedure returns is discarded by
            // ExecuteNonQuery.
            DbCommand dbComm = db.GetStoredProcCommand("Proc_editLevel", LevelID);
            try
            {
                db.ExecuteNonQuery(dbComm);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataSet GetOrgLevel_FromLevelID(int LevelID)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = db.ExecuteDataSet("Proc_TA_GetLevelName_FromLevelID", LevelID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        public DataSet GetParentLevels()
        {
            DataSet ds = new DataSet();
            try
            {
                ds = db.ExecuteDataSet("Proc_TA_ParentIDs");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        public DataSet GetYearsetting()
        {
            DataSet ds = new DataSet();
            try
            {
                ds = db.ExecuteDataSet("Proc_TA_SelectYearSetting");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        public DataSet GetSuccessiveYearsetting()
        {
            DataSet ds = new DataSet();
            try
            {
                ds = db.ExecuteDataSet("Proc_TA_SuccessiveYearSettings");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        public DataSet getNewsBanner(string position)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = db.ExecuteDataSet("Proc_TA_getNews", position);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        public int AdminUserAuthenticate(string username, string password)
        {
            DataSet ds = new DataSet();
            int uid = 0;
            try
            {
                // Username and password are passed positionally. The password is sent exactly as
                // the caller supplies it, with no hashing here.
                ds = db.ExecuteDataSet("Proc_TA_AdminLogin", username, password);
                // If the procedure returns no rows, reading Rows[0] throws, and the caller gets an
                // exception rather than a zero UID.
                uid = Convert.ToInt32(ds.Tables[0].Rows[0]["UID"]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Dispose runs only on the success path, because any exception has already been
            // rethrown above.
            ds.Dispose();
            return uid;
        }

        public DataSet getUserMenu(int parentId, int groupId, string strType)
        {
            DataSet ds = new DataSet();
            try
            {
                // parentId, groupId and strType map in that order onto the procedure's parameters.
                ds = db.ExecuteDataSet("Proc_TA_GetUserMenu", parentId, groupId, strType);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        public DataSet getReportMenu(string ReportsMenu, int GroupId)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = db.ExecuteDataSet("Proc_TA_ReportsSubMenu", ReportsMenu, GroupId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        /// <summary>
        /// Overload that adds strType and calls a different procedure from the two-argument
        /// version. The argument count decides which procedure runs.
        /// </summary>
        public DataSet getReportMenu(string ReportsMenu, int GroupId, string strType)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = db.ExecuteDataSet("Proc_TA_ReportsSubMenuForExpress", ReportsMenu, GroupId, strType);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        public DataSet getmastersSubMenu(int ReportsMenu)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = db.ExecuteDataSet("Proc_TA_getmastersSubMenu", ReportsMenu);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        public DataSet CheckUserStatus()
        {
            DataSet ds = new DataSet();
            try
            {
                ds = db.ExecuteDataSet("Proc_TA_CheckUserStatus");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        public void UpdateUserStatus(string UserId, string IpAddress, DateTime LoginTime, bool Status, string SessionId)
        {
            try
            {
                // A CommandTimeout of 0 lets ADO.NET wait with no time limit. The same setting is
                // used on the other session-status commands below.
                DbCommand dbComm = db.GetStoredProcCommand("Proc_TA_UpdateUserStatus", UserId, IpAddress, LoginTime, Status, SessionId);
                dbComm.CommandTimeout = 0;
                db.ExecuteNonQuery(dbComm);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The one-argument overload calls a different procedure from the three-argument overload
        /// below, which also passes the IP address and session id.
        /// </summary>
        public void UpdateExistingUserStatusFalse(string UserId)
        {
            try
            {
                DbCommand dbComm = db.GetStoredProcCommand("Proc_TA_UpdateExistingUserStatusFalse", UserId);
                dbComm.CommandTimeout = 0;
                db.ExecuteNonQuery(dbComm);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void UpdateExistingUserStatusFalse(string UserId, string Ipaddress, string SessionId)
        {
            try
            {
                DbCommand dbComm = db.GetStoredProcCommand("Proc_TA_UpdateConcurrentUser", UserId, Ipaddress, SessionId);
                dbComm.CommandTimeout = 0;
                db.ExecuteNonQuery(dbComm);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int CheckConcurrentUserCount()
        {
            int countValue = 0;
            try
            {
                DbCommand dbComm = db.GetStoredProcCommand("Proc_TA_CheckConcurrentUserCount");
                dbComm.CommandTimeout = 0;
                // Convert.ToInt32 turns a null scalar into 0, but a DBNull value throws
                // InvalidCastException.
                countValue = Convert.ToInt32(db.ExecuteScalar(dbComm));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return countValue;
        }

        public void LogoutUser(string UserId, string Ipaddress, string SessionId)
        {
            try
            {
                // Runs the logout procedure for one user's own session, identified by user id, IP
                // address and session id together.
                DbCommand dbComm = db.GetStoredProcCommand("Proc_TA_LogoutUserOwn", UserId, Ipaddress, SessionId);
                dbComm.CommandTimeout = 0;
                db.ExecuteNonQuery(dbComm);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void LogoutAdmin(string UserId)
        {
            try
            {
                DbCommand dbComm = db.GetStoredProcCommand("Proc_TA_LogoutAdmin", UserId);
                dbComm.CommandTimeout = 0;
                db.ExecuteNonQuery(dbComm);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataSet SelectGroupName(int GroupID)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = db.ExecuteDataSet("Proc_TA_Select_UserGroupName", GroupID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        //Converting Date in MM/DD/YYYY format to the given format
        public string DateConvertionForEmail(string Format, string strDateTime)
        {
            string dd = "";
            string mm = "";
            string yy = "";
            string strConvertedDate = "";

            // Expects fixed positions in an MM/DD/YYYY string. For example, "12/25/2024" gives mm
            // "12", dd "25" and yy "2024". A shorter string throws from Substring.
            mm = strDateTime.Substring(0, 2);
            dd = strDateTime.Substring(3, 2);
            yy = strDateTime.Substring(6, 4);

            // The format string must match one of the two literals exactly. Any other value falls
            // through to the day-month name-year form.
            if (Format == "dd/MM/yyyy")
            {
                strConvertedDate = dd + "/" + mm + "/" + yy;
            }
            else if (Format == "MM/dd/yyyy")
            {
                strConvertedDate = mm + "/" + dd + "/" + yy;
            }
            else
            {
                // "12/25/2024" becomes "25-Dec-2024" under an English culture. The month name
                // comes from the current culture, and mm must parse as a month number.
                strConvertedDate = dd + "-" + System.Globalization.DateTimeFormatInfo.CurrentInfo.GetAbbreviatedMonthName(Convert.ToInt32(mm)) + "-" + yy;
            }
            return strConvertedDate;
        }

        //Converting Date in yyyy-mm-dd format to the given format
        public string DateConvertionForEmailOnduty(string Format, string strDateTime)
        {
            string dd = "";
            string mm = "";
            string yy = "";
            string strConvertedDate = "";


            // Fixed positions for yyyy-mm-dd. For example, "2024-12-25" gives yy "2024", mm "12"
            // and dd "25", and then "25/12/2024" for the dd/MM/yyyy format.
            yy = strDateTime.Substring(0, 4);
            mm = strDateTime.Substring(5, 2);
            dd = strDateTime.Substring(8, 2);

            if (Format == "dd/MM/yyyy")
                strConvertedDate = dd + "/" + mm + "/" + yy;
            else if (Format == "MM/dd/yyyy")
                strConvertedDate = mm + "/" + dd + "/" + yy;
            else
                strConvertedDate = dd + "-" + System.Globalization.DateTimeFormatInfo.CurrentInfo.GetAbbreviatedMonthName(Convert.ToInt32(mm)) + "-" + yy;

            return strConvertedDate;
        }

        //Converting Date in the given format to Sql Expected Format
        public string DateConvertion(string Format, string strDateTime)
        {
            // An empty input returns an empty string without reading Format. Other input is cut at
            // the positions where each token appears in Format, so the two strings must line up
            // character for character.
            if (strDateTime == "")
            {
                return "";
            }
            else
            {
                //Get MM VALUE
                int ddStartIndex = -2;
                // -2 marks "token not found". IndexOf itself returns -1, so -2 cannot collide with
                // a real position.
                int ddLength = 0;
                String dd = "";
                // "MMM" is searched first so that a three-letter month name is read instead of
                // only two of its characters. In this method dd holds the month segment.
                int dvIndex = Format.IndexOf("MMM");
                if (dvIndex == -1)
                {
                    int ddIndex = Format.IndexOf("MM");
                    if (ddIndex >= 0)
                    {
                        ddStartIndex = ddIndex;
                        ddLength = 2;
                    }
                }
                else
                {
                    ddStartIndex = dvIndex;
                    ddLength = 3;
                }

                if (ddStartIndex != -2)
                {
                    // With Format "dd/MM/yyyy" and "25/12/2024", MM is at index 3, so this takes
                    // "12".
                    dd = strDateTime.Substring(ddStartIndex, ddLength);
                }

                //Get DD VALUE
                int mmStartIndex = -2;
                int mmLength = 0;
                String mm = "";
                // In this method mm holds the day segment. For the same example, "dd" is at index
                // 0 and this takes "25".
                int mmIndex = Format.IndexOf("dd");
                if (mmIndex >= 0)
                {
                    mmStartIndex = mmIndex;
                    mmLength = 2;
                }

                if (mmStartIndex != -2)
                {
                    mm = strDateTime.Substring(mmStartIndex, mmLength);
                }

                //Get YY VALUE
                int yyStartIndex = -2;
                int yyLength = 0;
                String yy = "";
                // "yyyy" is checked before "yy" because "yy" would also match inside "yyyy" and
                // take only two digits.
                int yearIndex = Format.IndexOf("yyyy");
                if (yearIndex == -1)
                {
                    int yyIndex = Format.IndexOf("yy");
                    if (yyIndex >= 0)
                    {
                        yyStartIndex = yyIndex;
                        yyLength = 2;
                    }
                }
                else
                {
                    yyStartIndex = yearIndex;
                    yyLength = 4;
                }

                if (yyStartIndex != -2)
                {
                    yy = strDateTime.Substring(yyStartIndex, yyLength);
                }


                String sqlDate = "";
                // With a month name, "25-Dec-2024" under "dd-MMM-yyyy" becomes "25/Dec/2024".
                // Otherwise the numeric example becomes "2024/12/25", which is year/month/day.
                if (dvIndex >= 0)
                {
                    sqlDate = mm + "/" + dd + "/" + yy;
                }
                else
                {
                    sqlDate = yy + "/" + dd + "/" + mm;
                }
                DateTime dtTest = new DateTime();
                try
                {
                    // The parse only validates the string under the current culture. Its result is
                    // discarded, and a FormatException is rethrown to the caller.
                    dtTest = DateTime.Parse(sqlDate);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                return sqlDate;
            }
        }

        /// <summary>
        /// Splits a date-time string laid out as Format into date and time parts. FormatType "D"
        /// returns the date, "T" returns the time, "B" returns both joined by a space, and any
        /// other value returns an empty string. Both parts are validated before returning.
        /// </summary>
        public string DateTimeConvertion(string Format, string strDateTime, string FormatType)
        {
            if (strDateTime == "")
            {
                return "";
            }
            else
            {

                //Get MM VALUE
                int ddStartIndex = -2;
                int ddLength = 0;
                String dd = "";
                // The date part is extracted the same way as in DateConvertion. Only the order
                // used to rebuild a numeric date differs.
                int dvIndex = Format.IndexOf("MMM");
                if (dvIndex == -1)
                {
                    int ddIndex = Format.IndexOf("MM");
                    if (ddIndex >= 0)
                    {
                        ddStartIndex = ddIndex;
                        ddLength = 2;
                    }
                }
                else
                {
                    ddStartIndex = dvIndex;
                    ddLength = 3;
                }

                if (ddStartIndex != -2)
                {
                    dd = strDateTime.Substring(ddStartIndex, ddLength);
                }

                //Get DD VALUE
                int mmStartIndex = -2;
                int mmLength = 0;
                String mm = "";
                int mmIndex = Format.IndexOf("dd");
                if (mmIndex >= 0)
                {
                    mmStartIndex = mmIndex;
                    mmLength = 2;
                }

                if (mmStartIndex != -2)
                {
                    mm = strDateTime.Substring(mmStartIndex, mmLength);
                }

                //Get YY VALUE
                int yyStartIndex = -2;
                int yyLength = 0;
                String yy = "";
                int yearIndex = Format.IndexOf("yyyy");
                if (yearIndex == -1)
                {
                    int yyIndex = Format.IndexOf("yy");
                    if (yyIndex >= 0)
                    {
                        yyStartIndex = yyIndex;
                        yyLength = 2;
                    }
                }
                else
                {
                    yyStartIndex = yearIndex;
                    yyLength = 4;
                }

                if (yyStartIndex != -2)
                {
                    yy = strDateTime.Substring(yyStartIndex, yyLength);
                }


                String sqlDate = "";
                if (dvIndex >= 0)
                {
                    sqlDate = mm + "/" + dd + "/" + yy;
                }
                else
                {
                    // Numeric dates are rebuilt here as month/day/year. For example, "25/12/2024"
                    // under "dd/MM/yyyy" gives "12/25/2024", and the parse below must accept that
                    // order in the current culture.
                    sqlDate = dd + "/" + mm + "/" + yy;
                }
                DateTime dtTest = new DateTime();
                try
                {
                    dtTest = DateTime.Parse(sqlDate);
                }
                catch (Exception ex)
                {
                    throw ex;
                }


                //Get hh VALUE
                int hhStartIndex = -2;
                int hhLength = 0;
                // The hour, minute and second values default to "00", so a Format without a time
                // gives "00:00:00".
                String hh = "00";
                // Lower-case "hh" is tried before "HH". Only the first one found is used, and both
                // read two characters.
                int hhIndex = Format.IndexOf("hh");
                if (hhIndex >= 0)
                {
                    hhStartIndex = hhIndex;
                    hhLength = 2;
                }
                else
                {
                    int HHIndex = Format.IndexOf("HH");
                    if (HHIndex >= 0)
                    {
                        hhStartIndex = HHIndex;
                        hhLength = 2;
                    }
                }

                if (hhStartIndex != -2)
                {
                    hh = strDateTime.Substring(hhStartIndex, hhLength);
                }


                //Get mm VALUE
                int minStartIndex = -2;
                int minLength = 0;
                String min = "00";
                // The search is case-sensitive, so "mm" finds minutes and not the "MM" month
                // token. For example, "dd/MM/yyyy hh:mm:ss tt" puts minutes at index 14.
                int minveIndex = Format.IndexOf("mm");
                if (minveIndex >= 0)
                {
                    minStartIndex = minveIndex;
                    minLength = 2;
                }

                if (minStartIndex != -2)
                {
                    min = strDateTime.Substring(minStartIndex, minLength);
                }

                //Get ss VALUE
                int ssStartIndex = -2;
                int ssLength = 0;
                String ss = "00";
                int ssIndex = Format.IndexOf("ss");
                if (ssIndex >= 0)
                {
                    ssStartIndex = ssIndex;
                    ssLength = 2;
                }

                if (ssStartIndex != -2)
                {
                    ss = strDateTime.Substring(ssStartIndex, ssLength);
                }

                //Get tt VALUE
                int ttStartIndex = -2;
                int ttLength = 0;
                String tt = "";
                // The AM/PM marker is read only when Format contains "tt". Otherwise it stays
                // empty and no space is added to the time.
                int ttIndex = Format.IndexOf("tt");
                if (ttIndex >= 0)
                {
                    ttStartIndex = ttIndex;
                    ttLength = 2;
                }

                if (ttStartIndex != -2)
                {
                    tt = strDateTime.Substring(ttStartIndex, ttLength);
                }


                //Get Time value
                String sqlTime = "";
                if (ttIndex >= 0)
                {
                    // For "25/12/2024 03:45:10 PM" this gives "03:45:10 PM". With FormatType "B"
                    // the result is "12/25/2024 03:45:10 PM".
                    sqlTime = hh + ":" + min + ":" + ss + " " + tt;
                }
                else
                {
                    sqlTime = hh + ":" + min + ":" + ss;
                }
                DateTime dtTest1 = new DateTime();
                try
                {
                    // Like the date check, this parse only rejects invalid times. A time such as
                    // "25:00:00" throws before anything is returned.
                    dtTest1 = DateTime.Parse(sqlTime);
                }
                catch (Exception ex)
                {
                    throw ex;
                }


                //return
                if (FormatType == "D")
                {
                    return sqlDate;
                }
                else if (FormatType == "T")
                {
                    return sqlTime;
                }
                else if (FormatType == "B")
                {
                    return sqlDate + " " + sqlTime;
                }
                else
                {
                    return "";
                }
            }
        }

        public string SelectAll(Control ctrl)
        {
            // Returns a script block that selects the text of the control's rendered element. It
            // uses ClientID because that is the id the browser sees after naming-container
            // prefixes are applied.
            string str = "<script language='javascript'>document.getElementById('" + ctrl.ClientID + "').select();</script>";

            return str;
        }

        public string KeepAlive()
        {
            // Session.Timeout is in minutes. A 20-minute timeout gives 20 * 60000 - 30000 =
            // 1,170,000 ms, so the ping fires half a minute before the session would expire.
            int refreshtime = (HttpContext.Current.Session.Timeout) * 60000 - 30000;

            StringBuilder str = new StringBuilder();

            str.Append("<script type='text/javascript'>");
            str.Append("var count=0;");
            str.Append("var max = 6;");
            str.Append("function Reconnect(){");
            str.Append("count++;");
            str.Append("var d = new Date();");
            str.Append("var curr_hour = d.getHours();");
            str.Append("var curr_min = d.getMinutes();");
            // count is incremented before the test against max 6, so the page requests
            // reconnect.aspx at most five times. Each request loads it as a 1x1 image.
            str.Append("if (count < max){");
            str.Append("window.status = 'Refreshed ' + count.toString() + ' time(s) [' + curr_hour + ':' + curr_min + ']';");
            str.Append("var img = new Image(1,1);");
            str.Append("img.src = 'reconnect.aspx';");
            str.Append("}");
            str.Append("}");
            str.Append("window.setInterval('Reconnect()',");
            str.Append(refreshtime.ToString() + ");");
            str.Append("</script>");

            return str.ToString();

        }

        #region Check Pages

        public DataSet GetRowsCountAllTables()
        {
            DataSet ds = new DataSet();
            string procName = "Proc_TA_GetRowsCountAllPage";
            // Edition "1" switches to the standard-edition procedure. A Demo value of "Standard"
            // or "Express" does the same even when Edition is set to something else.
            if (System.Web.HttpContext.Current.Session["Edition"] != null)
            {
                if (System.Web.HttpContext.Current.Session["Edition"].ToString() == "1")
                {
                    procName = "Proc_TA_GetRowsCountAllPageStandard";
                }
            }
            // Reading Session here throws when there is no current HttpContext or no session
            // state, for example outside a request.
            if (System.Web.HttpContext.Current.Session["Demo"] != null)
                if (System.Web.HttpContext.Current.Session["Demo"].ToString() == "Standard" ||
                    System.Web.HttpContext.Current.Session["Demo"].ToString() == "Express")
                    procName = "Proc_TA_GetRowsCountAllPageStandard";
            ds = db.ExecuteDataSet(procName);
            return ds;
        }

        public void UpdateRowsCountAllTables()
        {
            string procName = "Proc_TA_UpdateRowsCount";
            if (System.Web.HttpContext.Current.Session["Edition"] != null)
            {
                if (System.Web.HttpContext.Current.Session["Edition"].ToString() == "1")
                {
                    procName = "Proc_TA_UpdateRowsCountStandard";
                }
            }
            if (System.Web.HttpContext.Current.Session["Demo"] != null)
                if (System.Web.HttpContext.Current.Session["Demo"].ToString() == "Standard" ||
                    System.Web.HttpContext.Current.Session["Demo"].ToString() == "Express")
                    procName = "Proc_TA_UpdateRowsCountStandard";
            // Runs by procedure name with no parameters or result. GetRowsCountAllTables and
            // GetRowsCountInTable read the counts it refreshes.
            db.ExecuteNonQuery(procName);
        }

        public DataSet GetRowsCountInTable(int PageID)
        {
            DataSet ds = new DataSet();
            string procName = "Proc_TA_GetRowsCountInPage";
            if (System.Web.HttpContext.Current.Session["Edition"] != null)
            {
                if (System.Web.HttpContext.Current.Session["Edition"].ToString() == "1")
                {
                    procName = "Proc_TA_GetRowsCountInPageStandard";
                }
            }
            if (System.Web.HttpContext.Current.Session["Demo"] != null)
                if (System.Web.HttpContext.Current.Session["Demo"].ToString() == "Standard" ||
                    System.Web.HttpContext.Current.Session["Demo"].ToString() == "Express")
                    procName = "Proc_TA_GetRowsCountInPageStandard";
            // Chooses the procedure with the same Edition and Demo rules as above, then passes
            // PageID as its only argument.
            ds = db.ExecuteDataSet(procName, PageID);
            return ds;
        }

        public DataSet GetCheckMandatory()
        {
            DataSet ds = new DataSet();
            string procName = "Proc_TA_CheckMandatoryPage";
            if (System.Web.HttpContext.Current.Session["Edition"] != null)
            {
                if (System.Web.HttpContext.Current.Session["Edition"].ToString() == "1")
                {
                    procName = "Proc_TA_CheckMandatoryPageStandard";
                }
            }
            if (System.Web.HttpContext.Current.Session["Demo"] != null)
                if (System.Web.HttpContext.Current.Session["Demo"].ToString() == "Standard" ||
                    System.Web.HttpContext.Current.Session["Demo"].ToString() == "Express")
                    procName = "Proc_TA_CheckMandatoryPageStandard";
           
            ds = db.ExecuteDataSet(procName);
            return ds;

        }

        public string CheckDatabaseExists(string conString)
        {
            return objDataAccess.CheckDatabaseExists(conString);
        }

        public int CheckSuperAdminUser(string conString, string UserName, string strPassword)
        {

            SqlConnection sqlConnection;
            string sqlConnString = conString;

            // The plain password is replaced by its hashed form before it is sent as @PassWord, so
            // the procedure receives the same value PasswordEncryption would produce.
            strPassword = PasswordEncryption(strPassword);

            int countValue = 0;
            // Uses the connection string passed in, not db, so this check can run against a
            // database other than the current one.
            sqlConnection = new SqlConnection(sqlConnString);
            string procName = "Proc_TA_CheckSuperAdminUser";

            try
            {
                sqlConnection.Open();

                SqlCommand sqlCommand = new SqlCommand();

                SqlParameter sqlParameter = new SqlParameter("@Username", UserName);

                SqlParameter sqlParameter1 = new SqlParameter("@PassWord", strPassword);

                SqlParameter[] sqlParameterArray = new SqlParameter[] { sqlParameter, sqlParameter1 };

                sqlCommand.Connection = sqlConnection;
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.CommandText = procName;
                sqlCommand.Parameters.AddRange(sqlParameterArray);
                sqlCommand.CommandTimeout = 0;
                // The first column of the first row is returned as an int. A null scalar becomes
                // 0.
                countValue = Convert.ToInt32(sqlCommand.ExecuteScalar());
                sqlCommand.Parameters.Clear();
            }

            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The connection is closed in finally, so it is released whether the command
                // succeeds or throws.
                sqlConnection.Close();
            }

            return countValue;
        }

        public string PasswordEncryption(string EPassword)
        {
            MD5 encryptor = MD5.Create();
            // Hashes the ASCII bytes of the input with MD5 and returns them as Base64. The 16-byte
            // digest always produces a 24-character string, and ASCII encoding turns any non-ASCII
            // character into '?' first.
            byte[] bytesToBeEncrypted = System.Text.Encoding.ASCII.GetBytes(EPassword);
            byte[] encryptedPassword = encryptor.ComputeHash(bytesToBeEncrypted);
            EPassword = Convert.ToBase64String(encryptedPassword);
            return EPassword;
        }

        public DataSet getEmployeeAutoId(string EmployeeCodeId)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = (DataSet)db.ExecuteDataSet("Proc_TA_GetEmployeeAutoId", EmployeeCodeId);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ds;
        }

        public int CheckPageExistsInLicense(int pageID)
        {
            int val = 0;
            try
            {
                // The direct cast throws if the procedure returns no row or a non-int value,
                // instead of returning 0.
                val = (int)(db.ExecuteScalar("Proc_TA_CheckPageExistsInLicense", pageID));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return val;
        }

        #endregion

        public DataTable GetErrorVersionDetails(string PageName, string TrackingPlatform, string ErrorMsg, string ErrorText)
        {
            DataSet dsUsers = new DataSet();
            try
            {
                dsUsers = db.ExecuteDataSet("Proc_TA_GetErrorVersionDetails", PageName, TrackingPlatform, ErrorMsg, ErrorText);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Returns the first result table, or an empty DataTable when the procedure returns no
            // result sets, so callers never receive null.
            return (dsUsers.Tables.Count > 0) ? dsUsers.Tables[0] : new DataTable();
        }

        public DateTime CurrentMonthStartDate()
        {
            DateTime dt = DateTime.Now;
            // Keeps the current time of day. For example, the 17th at 14:30 minus 16 days gives
            // the 1st at 14:30.
            dt = dt.AddDays(-(dt.Day - 1));
            return dt;
        }
        //Added for Email Schedulers
        public DataTable GetParentLevelIdsForEmailScheduler(int EmailLevelid)
        {
            DataSet dsUsers = new DataSet();
            try
            {
                dsUsers = db.ExecuteDataSet("Proc_Ta_GetParentLevelIdsForEmailScheduler", EmailLevelid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Takes the first result table without checking Tables.Count. If no result set comes
            // back, this throws.
            return dsUsers.Tables[0];
        }

        public DataSet GetYearsettingForLeaveReport()
        {
            DataSet ds = new DataSet();
            try
            {
                ds = db.ExecuteDataSet("Proc_TA_SelectYearSettingForLeaveReport");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        public DataSet Select_DateandTimeFormat()
        {
            DataSet dataSetDateTimeFormat = new DataSet();
            try
            {
                // Runs through objDataAccess rather than db, so the connection swap done in the
                // constructor does not apply here.
                dataSetDateTimeFormat = objDataAccess.ExecuteDataSet("Proc_TA_DateandTimeFormat");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dataSetDateTimeFormat;
        }

        public int SelectGradeLevel(string EmpAutoID)
        {
            DataSet ds = new DataSet();
            int Grade_Level = 0;
            try
            {
                ds = db.ExecuteDataSet("Proc_TA_SelectGradeLevel", EmpAutoID);
                // Returns 0 when the procedure gives no table or no rows. Otherwise it returns the
                // first row's Grade_Level.
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        Grade_Level = Convert.ToInt32(ds.Tables[0].Rows[0]["Grade_Level"]);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Grade_Level;
        }

        public DataSet GetEmployeeGroupName(int EmployeeId)
        {
            DataSet ds = new DataSet();
            try
            {
                DbCommand dbComm = db.GetStoredProcCommand("Proc_TA_SelectEmployeeGroupName", EmployeeId);
                dbComm.CommandTimeout = 0;
                ds = db.ExecuteDataSet(dbComm);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        public DataSet SelectFromProtectionTable()
        {
            DataSet dsProtection = new DataSet();
            try
            {
                // Also goes through objDataAccess instead of db.
                dsProtection = objDataAccess.ExecuteDataSet("Proc_TA_SelectTA_Tbl_LIC_Details");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsProtection;

        }

        public DataSet SelectLevelRights(int GroupID)
        {
            DataSet ds = new DataSet();
            try
            {
               // Uses an explicit command so its timeout can be set to 0, which means no limit.
               DbCommand dbComm = db.GetStoredProcCommand("Proc_TA_SelectLevelRights", GroupID);
                dbComm.CommandTimeout = 0;
                ds = db.ExecuteDataSet(dbComm);
               
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ds;
        }

        public void CheckPages(int iPageID)
        {
            // Builds a FileInfo from the request path. The resulting name is not used later in
            // this method.
            string path = HttpContext.Current.Request.Url.AbsolutePath;
            FileInfo fi = new FileInfo(path);
            string name = fi.Name;


            // Works through a new instance, which runs the constructor again and so decrypts and
            // resets its own database connection.
            cls_Common Common = new cls_Common();
            // Row counts are refreshed before reading, so the per-page count reflects the current
            // data.
            Common.UpdateRowsCountAllTables();
            DataSet dsRowCount = new DataSet();
            dsRowCount = Common.GetRowsCountInTable(iPageID);

            if (dsRowCount != null)
            {
                if (dsRowCount.Tables.Count > 0)
                {
                    if (dsRowCount.Tables[0].Rows.Count > 0)
                    {
                        // A non-null count above zero for this page ends the method immediately.
                        if (dsRowCount.Tables[0].Rows[0]["Rows"] != System.DBNull.Value &&
                            Convert.ToInt16(dsRowCount.Tables[0].Rows[0]["Rows"]) > 0)
                        {
                            return;
                        }
                    }
                }
            }

            DataSet dsRows = new DataSet();
            // The counts are refreshed a second time before the full list is read.
            Common.UpdateRowsCountAllTables();
            dsRows = Common.GetRowsCountAllTables();
            if (dsRows != null)
            {
                if (dsRows.Tables.Count > 0)
                {
                    if (dsRows.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsRows.Tables[0].Rows.Count; i++)
                        {
                            // The loop stops at the first row whose count is zero. The method
                            // returns at that row whether or not its PageId matches iPageID.
                            if (dsRows.Tables[0].Rows[i]["Rows"] != System.DBNull.Value &&
                                Convert.ToInt16(dsRows.Tables[0].Rows[i]["Rows"]) == 0)
                            {
                                string strModulename = "";
                                string strPagename = "";
                                string strPageFullPath = "";
                                int intPageId = 0;

                                if (dsRows.Tables[0].Rows[i]["Module"] != System.DBNull.Value)
                                {
                                    strModulename = System.Convert.ToString(dsRows.Tables[0].Rows[i]["Module"]);
                                }
                                if (dsRows.Tables[0].Rows[i]["Page"] != System.DBNull.Value)
                                {
                                    strPagename = System.Convert.ToString(dsRows.Tables[0].Rows[i]["Page"]);
                                }
                                if (dsRows.Tables[0].Rows[i]["PageFullPath"] != System.DBNull.Value)
                                {
                                    strPageFullPath = System.Convert.ToString(dsRows.Tables[0].Rows[i]["PageFullPath"]);
                                }
                                if (dsRows.Tables[0].Rows[i]["PageId"] != System.DBNull.Value)
                                {
                                    // PageId is converted with ToInt16, so values outside the
                                    // Int16 range throw OverflowException.
                                    intPageId = Convert.ToInt16(dsRows.Tables[0].Rows[i]["PageId"]);
                                }

                                if (intPageId == iPageID)
                                    return;
                                return;
                            }
                        }
                    }
                }
            }

        }

        public int GetConcurrentUserCount()
        {
            int countValue = 0;
            
            return countValue;
        }

        public int GetCompanyId(int intEmployeeId)
        {
            DataSet ds = new DataSet();
            LeaveApplicationEventData objLeaveApplication = new LeaveApplicationEventData();
            // Gets the employee's level row. intLevelId stays 0 when any table, row or levelID
            // value is missing.
            ds = objLeaveApplication.GetEmployeeLevel(Convert.ToInt32(intEmployeeId));

            int intLevelId = 0;
            if (ds != null)
            {
                if (ds.Tables.Count != 0)
                {
                    if (ds.Tables[0].Rows.Count != 0)
                    {
                        if (ds.Tables[0].Rows[0]["levelID"] != System.DBNull.Value)
                        {
                            intLevelId = Convert.ToInt32(ds.Tables[0].Rows[0]["levelID"]);
                        }
                    }
                }
            }

            org_levelsEventData objLevel = new org_levelsEventData();
            // Passes the level id to GetOrgParentLevels_FromID and then calls GetOrgParentLevels.
            // The LevelID of the first row returned is the result, or 0 when there are no rows.
            objLevel.GetOrgParentLevels_FromID(intLevelId);
            DataSet dsParentLevel = new DataSet();
            dsParentLevel = objLevel.GetOrgParentLevels();
            int levelid = 0;
            if (dsParentLevel != null)
            {
                // Tables[0] is read without checking Tables.Count, so a result with no tables
                // throws here.
                if (dsParentLevel.Tables[0].Rows.Count > 0)
                {
                    levelid = Convert.ToInt32(dsParentLevel.Tables[0].Rows[0]["LevelID"].ToString());
                }
            }

            return levelid;
        }

        public void LogoutUsers()
        {
            string strKey = string.Empty;
            DictionaryEntry item = new DictionaryEntry();
            EmployeeEventData objEmployeeEventData = new EmployeeEventData();

            // Enumerating the ASP.NET cache yields DictionaryEntry values, which is why each item
            // is cast before its key is read.
            foreach (Object o in HttpContext.Current.Cache)
            {

                item = (DictionaryEntry)o;

                // Every cache key except "ActiveYearSetting" is treated as a user key. Each one
                // has its last logout recorded and its cache entry removed.
                if (item.Key.ToString() != "ActiveYearSetting")
                {
                    strKey = item.Key.ToString();
                    objEmployeeEventData.UpdateLastLogout(strKey);

                    // The entry is removed using the upper-cased key. Cache keys are
                    // case-sensitive, so this matches only entries stored under an upper-case key.
                    HttpContext.Current.Cache.Remove(strKey.ToUpper());
                }
            }
        }
    }
