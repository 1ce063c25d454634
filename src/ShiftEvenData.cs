/*
 * Calls the shift, company and approval-settings stored procedures through an Enterprise Library
 * database. As in the other data classes, the constructor replaces the factory-built DBConnection
 * database with a SqlDatabase on Cryptography's string when that string is non-empty. Reads return
 * DataSets, or an int taken from a named column or from a scalar, and writes run as non-queries.
 * Arguments are bound positionally, so their order must match each procedure's parameters. The
 * Check methods share the count field, which holds whichever value was read last.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using DataAccessLayer;
using Microsoft.Practices.EnterpriseLibrary;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using Cryptographys;

public class ShiftEvenData
{
     /// <summary>
     /// Built from the DBConnection configuration entry before the constructor body runs, and the
     /// constructor may replace it.
     /// </summary>
     Database dbCon = DatabaseFactory.CreateDatabase("DBConnection");
     /// <summary>
     /// Each Check method overwrites and returns this field, so it reflects only the most recent
     /// check on this instance.
     /// </summary>
     int count;
     public ShiftEvenData()
     {
         string ConStr = string.Empty;
         ConStr = Cryptography.GetDecryptedConnectionString();
         if (ConStr != string.Empty)
         {
             this.ResetDatabaseConnection(ConStr);
         }
     }

     /// <summary>
     /// Replaces dbCon with a SqlDatabase on the given string, and every later call on this
     /// instance uses it.
     /// </summary>
     public void ResetDatabaseConnection(string strDecryptedString)
     {
         DbProviderFactory DBFactory = this.dbCon.DbProviderFactory;
         dbCon = new SqlDatabase(strDecryptedString);
     }

     #region SelectShift

     /// <summary>
     /// ExecuteDataSet with a procedure name and values builds the command itself. These select
     /// calls therefore run with the default command timeout rather than the 0 set elsewhere.
     /// </summary>
     public DataSet SelectShift(String usergroupname, String UserLevels, int ParentId)
     {
         DataSet dsShift = new DataSet();
         try
         {
             dsShift = dbCon.ExecuteDataSet("Proc_TA_SelectShift", usergroupname, UserLevels, ParentId);
         }
         catch (Exception ex)
         {
             throw (ex);
         }
         return dsShift;
     }
     #endregion
     #region SelectShiftDetails

     /// <summary>
     /// Takes the same three filter values as SelectShift, in the same order, for the details
     /// procedure.
     /// </summary>
     public DataSet SelectShiftDetails(String usergroupname, String UserLevels, int ParentId)
     {
         DataSet dsShiftdetails = new DataSet();
         try
         {
             dsShiftdetails = dbCon.ExecuteDataSet("Proc_TA_SelectShiftDetails", usergroupname, UserLevels, ParentId);
         }
         catch (Exception ex)
         {
             throw (ex);
         }
         return dsShiftdetails;
     }
     #endregion


     /// <summary>
     /// Builds the command explicitly so the timeout can be set to 0, meaning no time limit. The
     /// eight values are bound in the order listed.
     /// </summary>
     public DataSet SelectEmployeeForShiftReAllocation(string FromDate, string ToDate, string EmployeeCodeId, int ShiftId, string EmployeeName, string UserGroupName, int ParentId, int LoggedInEmployeeId)
     {
         DataSet DsSelectCompany = new DataSet();
         try
         {
             DbCommand cmd = dbCon.GetStoredProcCommand("Proc_Ta_Employee_ForShiftReAllocation",  FromDate, ToDate,
                                                        EmployeeCodeId, ShiftId, EmployeeName, UserGroupName, ParentId,
                                                        LoggedInEmployeeId);

             cmd.CommandTimeout = 0;
             DsSelectCompany = dbCon.ExecuteDataSet(cmd);

         }
         catch (Exception ex)
         {
             throw (ex);
         }
         return DsSelectCompany;
     }

     #region SelectShiftByCompany

     /// <summary>
     /// Takes a single level id as the company filter and, like the other ExecuteDataSet(name,
     /// values) calls, keeps the default timeout.
     /// </summary>
     public DataSet SelectShiftByCompany(Int32 iLevelID)
     {
         DataSet dsShift = new DataSet();
         try
         {
             dsShift = dbCon.ExecuteDataSet("Proc_TA_SelectShiftByCompany", iLevelID);
         }
         catch (Exception ex)
         {
             throw (ex);
         }
         return dsShift;
     }
     #endregion

     #region SearchShift

     /// <summary>
     /// ShiftID is passed before the company id, and since both are ints a swapped call would still
     /// compile.
     /// </summary>
     public DataSet SearchShift(Int32 ShiftID, int iCompanyID)
     {
         DataSet dsShift = new DataSet();
         try
         {
             dsShift = dbCon.ExecuteDataSet("Proc_TA_SelectSearchShift", ShiftID, iCompanyID);
         }
         catch (Exception ex)
         {
             throw (ex);
         }
         return dsShift;
     }
     #endregion

     #region SearchShiftByShortName

     /// <summary>
     /// The short name and the company id are bound by position, in that order.
     /// </summary>
     public DataSet SearchShiftByShortName(String  strShortName, int iCompanyID)
     {
         DataSet dsShift = new DataSet();
         try
         {
             dsShift = dbCon.ExecuteDataSet("Proc_TA_SelectSearchShiftByShortName", strShortName, iCompanyID);
         }
         catch (Exception ex)
         {
             throw (ex);
         }
         return dsShift;
     }
     #endregion

     #region SelectShiftById

     /// <summary>
     /// Returns the rows Proc_TA_ShiftDetailsById yields for one shift id.
     /// </summary>
     public DataSet SelectShiftById(Int32 ShiftId)
     {
         DataSet dsShift = new DataSet();
         try
         {
             dsShift = dbCon.ExecuteDataSet("Proc_TA_ShiftDetailsById", ShiftId);
         }
         catch (Exception ex)
         {
             throw (ex);
         }
         return dsShift;
     }
     #endregion

     #region InsertShift

     /// <summary>
     /// Sends 28 values to Proc_TA_InsertShift in declaration order. Times arrive as strings and
     /// ShiftWorkingDayOvertime as a float, and this method neither parses nor checks them.
     /// Swapping two string arguments would still compile but bind them to the wrong parameters.
     /// </summary>
     public void InsertShift(Int32 levelId, String ShiftName, String ShiftShortName, String ShiftDescription, String ShiftStartTime, String ShiftEndTime, 
         String FirstHalfStartTime, String FirstHalfEndTime, String SecondHalfStartTime, String SecondHalfEndTime, String ShiftGraceInTime,
        String ShiftGraceOutTime, String ShiftBreakStartTime1, String ShiftBreakEndTime1, String ShiftBreakStartTime2, String ShiftBreakEndTime2,
         String ShiftBreakStartTime3, String ShiftBreakEndTime3, String ShiftMinTimeOT, String ShiftMaxTimeOT, float ShiftWorkingDayOvertime, 
         String ShiftTotalWorkingHours, String strFirstHalfWorkHrs,
String strSecondHalfWorkHrs,
string Emp_ID,Int32 DefaultShift,Int32 ServiceType,Int32 int24HrsShift)
     {
         try
         {
             DbCommand cmd = dbCon.GetStoredProcCommand("Proc_TA_InsertShift", levelId, ShiftName, ShiftShortName, 
                 ShiftDescription, ShiftStartTime, ShiftEndTime, FirstHalfStartTime, FirstHalfEndTime, SecondHalfStartTime,
                 SecondHalfEndTime, ShiftGraceInTime, ShiftGraceOutTime, ShiftBreakStartTime1, ShiftBreakEndTime1, 
                 ShiftBreakStartTime2, ShiftBreakEndTime2, ShiftBreakStartTime3, ShiftBreakEndTime3, ShiftMinTimeOT, 
                 ShiftMaxTimeOT, ShiftWorkingDayOvertime, ShiftTotalWorkingHours,
                 strFirstHalfWorkHrs,
                 strSecondHalfWorkHrs,
                 Emp_ID, DefaultShift,ServiceType,int24HrsShift);
             cmd.CommandTimeout = 0;
             dbCon.ExecuteNonQuery(cmd);
         }
         catch (Exception ex)
         {
             throw (ex);
         }
     }
     #endregion

     #region CheckShiftName Insert

     /// <summary>
     /// Reads SCount from the first row of the first table into the shared count field and returns
     /// it. If no row comes back, Rows[0] throws, and a DBNull value makes Convert.ToInt32 throw.
     /// </summary>
     public int CheckShiftName(Int32 companyId, string ShiftName)
     {
         DataSet dstechnicianinfo = new DataSet();
         try
         {
             dstechnicianinfo = dbCon.ExecuteDataSet("Proc_TA_CheckShift", companyId, ShiftName);
             // Convert.ToInt32 accepts any numeric column type, so a 64-bit count of 1 becomes 1.
             count = Convert.ToInt32(dstechnicianinfo.Tables[0].Rows[0]["SCount"]);
         }
         catch (Exception ex)
         {
             throw (ex);
         }
         return count;
     }
     #endregion

     #region CheckShiftShortName Insert

     /// <summary>
     /// Same pattern as CheckShiftName, run against the short-name procedure and reading the same
     /// SCount column.
     /// </summary>
     public int CheckShiftShortName(Int32 companyId, string ShiftShortName)
     {
         DataSet dstechnicianinfo = new DataSet();
         try
         {
             dstechnicianinfo = dbCon.ExecuteDataSet("Proc_TA_CheckShiftShortName", companyId, ShiftShortName);
             count = Convert.ToInt32(dstechnicianinfo.Tables[0].Rows[0]["SCount"]);
         }
         catch (Exception ex)
         {
             throw (ex);
         }
         return count;
     }
     #endregion

     #region UpdateShift

     /// <summary>
     /// Also sends 28 values, but with ShiftId second and no 24-hour flag, so its argument order
     /// differs from InsertShift's.
     /// </summary>
     public void UpdateShift(Int32 levelId, Int32 ShiftId, String ShiftName, String ShiftShortName, String ShiftDescription,
         String ShiftStartTime, String ShiftEndTime, String ShiftFirstHalfStartTime, String ShiftFirstHalfEndTime, 
         String ShiftSecondHalfStartTime, String ShiftSecondHalfEndTime, String ShiftGraceInTime, String ShiftGraceOutTime, 
         String ShiftBreakStartTime1, String ShiftBreakEndTime1, String ShiftBreakStartTime2, String ShiftBreakEndTime2, 
         String ShiftBreakStartTime3, String ShiftBreakEndTime3, String ShiftMinTimeOT, String ShiftMaxTimeOT, 
         float ShiftWorkingDayOvertime, String ShiftTotalWorkingHours,
         String strFirstHalfWorkHrs,
String strSecondHalfWorkHrs,
string Emp_ID,
Int32 DefaultShift,Int32 ServiceType)
     {
         try
         {
             DbCommand cmd = dbCon.GetStoredProcCommand("Proc_TA_UpdateShiftDetails", levelId, ShiftId, ShiftName, 
                 ShiftShortName, ShiftDescription, ShiftStartTime, ShiftEndTime, ShiftFirstHalfStartTime, 
                 ShiftFirstHalfEndTime, ShiftSecondHalfStartTime, ShiftSecondHalfEndTime, ShiftGraceInTime, 
                 ShiftGraceOutTime, ShiftBreakStartTime1, ShiftBreakEndTime1, ShiftBreakStartTime2, ShiftBreakEndTime2, ShiftBreakStartTime3,
                 ShiftBreakEndTime3, ShiftMinTimeOT, ShiftMaxTimeOT, ShiftWorkingDayOvertime, ShiftTotalWorkingHours,
                 strFirstHalfWorkHrs,
                 strSecondHalfWorkHrs,  Emp_ID, 
                 DefaultShift,ServiceType);
             cmd.CommandTimeout = 0;
             dbCon.ExecuteNonQuery(cmd);
         }
         catch (Exception ex)
         {
             throw (ex);
         }
     }
     #endregion

     #region CheckShiftName Update

     /// <summary>
     /// Unlike the insert checks, this reads the SName column rather than SCount and passes ShiftId
     /// between the company id and the name.
     /// </summary>
     public int CheckShiftNameUpdate(Int32 companyId, Int32 ShiftId, string ShiftName)
     {
         DataSet dstechnicianinfo = new DataSet();
         try
         {
             dstechnicianinfo = dbCon.ExecuteDataSet("Proc_TA_CheckShiftUpdate", companyId, ShiftId, ShiftName);
             count = Convert.ToInt32(dstechnicianinfo.Tables[0].Rows[0]["SName"]);
         }
         catch (Exception ex)
         {
             throw (ex);
         }
         return count;
     }
     #endregion

     #region CheckShiftShortName Update

     /// <summary>
     /// Reads SName like CheckShiftNameUpdate and throws the same way when no row comes back.
     /// </summary>
     public int CheckShiftShortNameUpdate(Int32 companyId, Int32 ShiftId, string ShiftShortName)
     {
         DataSet dstechnicianinfo = new DataSet();
         try
         {
             dstechnicianinfo = dbCon.ExecuteDataSet("Proc_TA_CheckShiftShortNameUpdate", companyId, ShiftId, ShiftShortName);
             count = Convert.ToInt32(dstechnicianinfo.Tables[0].Rows[0]["SName"]);
         }
         catch (Exception ex)
         {
             throw (ex);
         }
         return count;
     }
     #endregion

     #region DeleteShift

     /// <summary>
     /// Passes the shift id and the audit employee id, in that order, as a non-query with no time
     /// limit.
     /// </summary>
     public void DeleteShift(Int32 ShiftId, Int32 auditEmpId)
     {
         try
         {
             DbCommand cmd = dbCon.GetStoredProcCommand("Proc_TA_DeleteShift", ShiftId, auditEmpId);
             cmd.CommandTimeout = 0;
             dbCon.ExecuteNonQuery(cmd);
         }
         catch (Exception ex)
         {
             throw (ex);
         }
     }

     #endregion

     #region DeleteRestoreShiftAll
     /// <summary>
     /// DeleteShiftAll, PermanentDeleteShiftAll and RestoreShiftAll all call
     /// Proc_TA_DeleteRestoreShiftAll with identical arguments. The action taken therefore depends
     /// only on the DeleteRestoreOption string the caller passes, not on which method is called.
     /// ShiftIds is sent as a single string.
     /// </summary>
     public void DeleteShiftAll(String ShiftIds, String DeleteRestoreOption, Int32 auditEmpId)
     {
         try
         {
             DbCommand cmd = dbCon.GetStoredProcCommand("Proc_TA_DeleteRestoreShiftAll", ShiftIds, DeleteRestoreOption, auditEmpId);
             cmd.CommandTimeout = 0;
             dbCon.ExecuteNonQuery(cmd);
         }
         catch (Exception ex)
         {
             throw (ex);
         }
     }
     /// <summary>
     /// Same body as DeleteShiftAll; see the note there.
     /// </summary>
     public void PermanentDeleteShiftAll(String ShiftIds, String DeleteRestoreOption, Int32 auditEmpId)
     {
         try
         {
             DbCommand cmd = dbCon.GetStoredProcCommand("Proc_TA_DeleteRestoreShiftAll", ShiftIds, DeleteRestoreOption, auditEmpId);
             cmd.CommandTimeout = 0;
             dbCon.ExecuteNonQuery(cmd);
         }
         catch (Exception ex)
         {
             throw (ex);
         }
     }
     public void RestoreShiftAll(String ShiftIds, String DeleteRestoreOption, Int32 auditEmpId)
     {
         try
         {
             DbCommand cmd = dbCon.GetStoredProcCommand("Proc_TA_DeleteRestoreShiftAll", ShiftIds, DeleteRestoreOption, auditEmpId);
             cmd.CommandTimeout = 0;
             dbCon.ExecuteNonQuery(cmd);
         }
         catch (Exception ex)
         {
             throw (ex);
         }

     }

     #endregion

     #region CheckShiftName

     /// <summary>
     /// Takes no arguments and returns whatever Proc_TA_CheckShiftName selects.
     /// </summary>
     public DataSet CheckShiftId()
     {
         DataSet dsshift = new DataSet();
         try
         {
             dsshift = dbCon.ExecuteDataSet("Proc_TA_CheckShiftName");
         }
         catch (Exception ex)
         {
             throw (ex);
         }
         return dsshift;
     }

     #endregion

     #region CheckShift_Delete

     /// <summary>
     /// Reads ShiftCount from the first row. For example, a first-row ShiftCount of 3 returns 3 and
     /// also leaves 3 in count.
     /// </summary>
     public int CheckShift_Delete(int ShiftId)
     {
         DataSet dsshift = new DataSet();
         try
         {
             dsshift = dbCon.ExecuteDataSet("Proc_TA_CheckShiftDelete", ShiftId);
             count = Convert.ToInt32(dsshift.Tables[0].Rows[0]["ShiftCount"]);
         }
         catch (Exception e)
         {
             throw (e);
         }
         return count;
     }

     #endregion

     #region CheckShift_Restore

     /// <summary>
     /// Same as CheckShift_Delete, run against the restore procedure and reading ShiftCount.
     /// </summary>
     public int CheckShift_Restore(int ShiftId)
     {
         DataSet dsshift = new DataSet();
         try
         {
             dsshift = dbCon.ExecuteDataSet("Proc_TA_CheckShiftRestore", ShiftId);
             count = Convert.ToInt32(dsshift.Tables[0].Rows[0]["ShiftCount"]);
         }
         catch (Exception e)
         {
             throw (e);
         }
         return count;
     }

     #endregion

     #region SelectCompany

     /// <summary>
     /// Filters by user group, user levels and parent id, in the same order as the shift selects.
     /// </summary>
     public DataSet SelectCompany(String userGroupName, String userLevels, int ParentId)
     {
         DataSet DsSelectCompany = new DataSet();
         try
         {
             DsSelectCompany = dbCon.ExecuteDataSet("Proc_TA_SelectCompany", userGroupName, userLevels, ParentId);

         }
         catch (Exception ex)
         {
             throw (ex);
         }
         return DsSelectCompany;
     }

     #endregion
     #region SelectCompanyForOverTime
     /// <summary>
     /// Takes the same three filters as SelectCompany, for the overtime variant of the procedure.
     /// </summary>
     public DataSet SelectCompanyForOverTime(String userGroupName, String userLevels, int ParentId)
     {
         DataSet DsSelectCompany = new DataSet();
         try
         {
             DsSelectCompany = dbCon.ExecuteDataSet("Proc_TA_SelectCompanyForOverTime", userGroupName, userLevels, ParentId);

         }
         catch (Exception ex)
         {
             throw (ex);
         }
         return DsSelectCompany;
     }
     #endregion

     #region Select Default Shift Count

     /// <summary>
     /// ExecuteScalar returns the first column of the first row. Convert.ToInt32 turns a null
     /// result, from no row, into 0, while DBNull throws.
     /// </summary>
     public int SelectDefaultShiftcount(int ParentId)
     {
         Int32 SCount;
         try
         {
             DbCommand cmd = dbCon.GetStoredProcCommand("Proc_Ta_CheckDefaultShiftCount", ParentId);
             cmd.CommandTimeout = 0;
             SCount = Convert.ToInt32(dbCon.ExecuteScalar(cmd));
         }
         catch (Exception ex)
         {
             throw (ex);
         }
         return SCount;
     }

     #endregion
     #region Select Default Shift Count

     /// <summary>
     /// Same as SelectDefaultShiftcount, with ShiftId added after ParentId.
     /// </summary>
     public int SelectDefaultShiftcountForUpdate(int ParentId,int ShiftId)
     {
         Int32 SCount;
         try
         {
             DbCommand cmd = dbCon.GetStoredProcCommand("Proc_Ta_CheckDefaultShiftCountForUpdate", ParentId, ShiftId);
             cmd.CommandTimeout = 0;
             SCount = Convert.ToInt32(dbCon.ExecuteScalar(cmd));
         }
         catch (Exception ex)
         {
             throw (ex);
         }
         return SCount;
     }

     #endregion

     #region ApprovalSettings

     /// <summary>
     /// Type is passed as the fourth value, after the group, levels and parent filters.
     /// </summary>
     public DataSet SelectCompanyWithApprovalSettings(String userGroupName, String userLevels, int ParentId,string Type)
     {
         DataSet DsSelectCompany = new DataSet();
         try
         {
             DsSelectCompany = dbCon.ExecuteDataSet("Proc_TA_SelectCompanyWithApprovalSettings", userGroupName, userLevels, ParentId,Type);

         }
         catch (Exception ex)
         {
             throw (ex);
         }
         return DsSelectCompany;
     }

     #endregion

    
     #region SelectApprovalSettings

     public DataSet SelectApprovalSettings(Int32 intCompanyId)
     {
         DataSet DsSelectCompany = new DataSet();
         try
         {
             DsSelectCompany = dbCon.ExecuteDataSet("Proc_TA_SelectApprovalSettings", intCompanyId);

         }
         catch (Exception ex)
         {
             throw (ex);
         }
         return DsSelectCompany;
     }

     #endregion

     #region GetApprovalStatus

     /// <summary>
     /// The scalar is cast directly to string. A null result gives null, while DBNull or a
     /// non-string value throws InvalidCastException.
     /// </summary>
     public string GetApprovalStatus(int EmpAutoId, string EmpCodeID, bool ReportBasedOn)
     {
         string strSelectCommand = string.Empty;
         try
         {
             DbCommand cmd = dbCon.GetStoredProcCommand("Proc_Ta_GetApprovalStatus", EmpAutoId, EmpCodeID, ReportBasedOn);
             cmd.CommandTimeout = 0;
             strSelectCommand = (string)dbCon.ExecuteScalar(cmd);
         }
         catch (Exception ex)
         {
             throw (ex);
         }
         return strSelectCommand;
     }

    


     #endregion
     #region InsertUpdateApprovalSettings

     /// <summary>
     /// Sends ten int values in declaration order, company id first and Emp_Id last, as one
     /// non-query with no time limit.
     /// </summary>
     public void InsertUpdateApprovalSettings(Int32 intCompanyId, Int32 intPattern, Int32 intRoster, Int32 intOTApproval,
         Int32 intLeaveSanction, Int32 intPermissionSanction, Int32 intManualEntry, Int32 intOnDutyEntry,
         Int32 Approval,Int32 Emp_Id)
     {
         try
         {
             DbCommand cmd = dbCon.GetStoredProcCommand("Proc_TA_InsertUpdateApprovalSettings", intCompanyId, intPattern,
                 intRoster, intOTApproval, intLeaveSanction, intPermissionSanction, intManualEntry, intOnDutyEntry,Approval,Emp_Id);
             cmd.CommandTimeout = 0;
             dbCon.ExecuteNonQuery(cmd);
         }
         catch (Exception ex)
         {
             throw (ex);
         }
     }

     #endregion
}
