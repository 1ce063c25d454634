/*
 * Runs shift-exchange stored procedures, plus two plain SQL statements on
 * TA_Tbl_TempShiftExchange, through an Enterprise Library Database. The connection is first built
 * from the "DBConnection" configuration entry, then the constructor replaces it with a SqlDatabase
 * on the decrypted connection string whenever decryption yields text. Stored procedure values are
 * passed positionally, so each call's argument order must follow the procedure's parameter order.
 * The lookup methods share ds_ShiftId, each call overwriting the last result, and every method
 * rethrows database errors to its caller.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Web;
using Microsoft.Practices.EnterpriseLibrary.Data;


namespace TimeCheckMobileWcfService.BAL
{
    public class ShiftExchangeEventData
    {
        int ShiftId;
        string ShiftName;
        DataSet ds_ShiftId = new DataSet();
        DataSet ds_ShiftName = new DataSet();
        /// <summary>
        /// This initializer runs before the constructor body, so a valid "DBConnection" entry is
        /// needed even when the decrypted string later replaces this connection.
        /// </summary>
        Database DBCon = DatabaseFactory.CreateDatabase("DBConnection");

        public ShiftExchangeEventData()
        {
            string strENConnnectionString = string.Empty;
            strENConnnectionString = Cryptographys.Cryptography.GetDecryptedConnectionString();
            // An empty string means decryption failed, so the factory-built connection is kept.
            if (strENConnnectionString != string.Empty)
            {
                ResetDatabaseConnection(strENConnnectionString);
            }
        }

        public void ResetDatabaseConnection(string strDecryptedString)
        {
            // Every later method on this instance uses the new connection.
            DBCon = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(strDecryptedString);
        }

        #region public methods

        //TO FETCH SHIFTID FROM ALLOCATION
        public int SelectShiftId(string Employeecode, string year, string month, string date)
        {
            try
            {
                ds_ShiftId = DBCon.ExecuteDataSet("Proc_TA_SelectShiftId", Employeecode, year, month, date);

                // Reads the first column of the first row: no rows throws IndexOutOfRangeException
                // and a DBNull value fails to convert, both rethrown.
                ShiftId = Convert.ToInt32(ds_ShiftId.Tables[0].Rows[0][0]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ShiftId;
        }

        //TO FETCH SHIFTID FROM ALLOCATION - Group level
        public DataSet SelectShiftId_Group(string year, string month, string date, string XMLData)
        {
            try
            {
                // The group variant sends XMLData in place of an employee code and returns the
                // whole DataSet.
                ds_ShiftId = DBCon.ExecuteDataSet("Proc_TA_SelectShiftId_Group", year, month, date, XMLData);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds_ShiftId;
        }

        //TO FETCH SHIFTID FROM ALLOCATION
        public DataTable SelectPermanentShiftId(string Employeecode, string year, string month, string date)
        {
            try
            {
                // Same procedure as SelectShiftId, but the whole first table is returned rather
                // than one value.
                ds_ShiftId = DBCon.ExecuteDataSet("Proc_TA_SelectShiftId", Employeecode, year, month, date);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Tables[0] is read after the try, so a result with no table throws here.
            return ds_ShiftId.Tables[0];
        }

        public int CheckShiftExchangeEmployee(string level, string EmployeeId)
        {
            int count;
            DataSet Ds_CheckIfEmployee = new DataSet();
            try
            {

                Ds_CheckIfEmployee = DBCon.ExecuteDataSet("Proc_TA_CheckShiftExchangeEmployee", level, EmployeeId);
                // The first column of the first row is taken as the count; an empty result throws.
                count = Convert.ToInt32(Ds_CheckIfEmployee.Tables[0].Rows[0][0]);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return count;
        }

        //Fetch Shift Exchange Details
        public DataSet SelectShiftExchangeDetails(int EmpID, string mode, string fromdate, string todate, string UserGroupName, string GradeLevel, string LevelRights, int ParentId)
        {
            DataSet dsList = new DataSet();
            try
            {
                dsList = DBCon.ExecuteDataSet("Proc_TA_GetShiftExchangeDetails", EmpID, mode, fromdate, todate, UserGroupName, GradeLevel, LevelRights, ParentId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsList;
        }

        //To fetch TempShift for exchange
        public DataTable SelectTemporaryShiftId(string Employeecode, string year, string month, string date)
        {
            try
            {
                // Overwrites the same shared ds_ShiftId as the permanent-shift lookups.
                ds_ShiftId = DBCon.ExecuteDataSet("Proc_TA_SelectTemporaryShiftId", Employeecode, year, month, date);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds_ShiftId.Tables[0];
        }


        //To fetch Shift name from shiftId
        public string SelectShiftName(int ShiftId)
        {
            try
            {
                ds_ShiftName = DBCon.ExecuteDataSet("Proc_TA_SelectEmployeeShift", ShiftId);
                // A DBNull value becomes an empty string through Convert.ToString, while no rows
                // at all throws.
                ShiftName = Convert.ToString(ds_ShiftName.Tables[0].Rows[0][0]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ShiftName;
        }


        //TO INSERT TEMPORARY SHIFT ALLOCATION ON SHIFT EXCHANGE
        public void UpdateTempShift_ShiftExch(int EmployeeID, int Shift, int date, int month, int year, int EmpId, string Timestamp, string Dateshift)
        {
            try
            {

                // Date parts are ints here in date, month, year order, unlike the year, month,
                // date strings of the lookups.
                DbCommand cmd = DBCon.GetStoredProcCommand("Proc_TA_UpdateTempShiftAlloc", EmployeeID, Shift, date, month, year, EmpId, Timestamp, Dateshift);
                // A timeout of 0 lets the command wait without limit.
                cmd.CommandTimeout = 0;
                DBCon.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //TO INSERT EMPLOYEES' PERMANENT SHIFTID IN SHIFTEXCHANGE TABLE
        public void InsertEmployeeShiftExchange(int levelId, string date, int Employee1ID, int Employee1ActualShift, int Employee2ID, int Employee2ActualShift, int EmpId, string TimeStamp, int YearSettingsId)
        {
            try
            {

                DbCommand cmd = DBCon.GetStoredProcCommand("Proc_TA_InsertShiftExchange", levelId, date, Employee1ID, Employee1ActualShift, Employee2ID, Employee2ActualShift, EmpId, TimeStamp, YearSettingsId);
                cmd.CommandTimeout = 0;
                DBCon.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        //TO DELETE EMPLOYEES FROM TA_Tbl_TempShiftExchange UPON SHIFT EXCHANGE
        public void Delete_EmployeeDetails()
        {
            try
            {

                // Removes every row of the table, not one employee's.
                DbCommand cmd = DBCon.GetSqlStringCommand("DELETE FROM TA_Tbl_TempShiftExchange");
                cmd.CommandTimeout = 0;
                DBCon.ExecuteNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        //TO FETCH EMPLOYEECODE FROM TA_Tbl_TempShiftExchange TABLE
        public string GetEmployeeCode()
        {
            DataSet ds = new DataSet();
            string EmployeeCode = "";
            try
            {
                ds = DBCon.ExecuteDataSet(CommandType.Text, "SELECT EmployeeId FROM TA_Tbl_TempShiftExchange");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // An empty table gives "" instead of throwing; only the first row's EmployeeId is
            // read.
            if (ds.Tables[0].Rows.Count > 0)
            {
                EmployeeCode = Convert.ToString(ds.Tables[0].Rows[0][0]);
            }
            return EmployeeCode;
        }

        #endregion
    }
}
