/*
 * Wraps calls to SQL Server stored procedures for employee records, family details, leave
 * policies, year and month closure, login tracking and lookup lists, and hands the results back as
 * DataSets, DataTables, scalars or nothing. One Database object per instance is built from the
 * "DBConnection" configuration entry and, when the constructor gets a decrypted connection string,
 * replaced by a SqlDatabase on that string; every later call on the instance uses whichever one is
 * current. Most methods pass their arguments to Enterprise Library positionally, so the value
 * order has to match the procedure's parameter order. Failures mostly propagate to the caller, but
 * a few methods absorb them and return 0, null or an empty DataSet instead.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Microsoft.Practices.EnterpriseLibrary.Data;

/// <summary>
/// Holds no state besides the shared Database object, so each instance is independent and calls on
/// it can come in any order once it is built.
/// </summary>
public class EmployeeEventData
{
    /// <summary>
    /// Built from configuration when the instance is created, before the constructor body runs; the
    /// constructor may then swap it out, so methods must not assume it is still the configured
    /// database.
    /// </summary>
    private Database db = DatabaseFactory.CreateDatabase("DBConnection");
    /// <summary>
    /// Runs the configured database first and then asks Cryptographys.Cryptography for a decrypted
    /// connection string, which takes over for every method on this instance.
    /// </summary>
    public EmployeeEventData()
    {

        string strDecrypted = string.Empty;
        strDecrypted = Cryptographys.Cryptography.GetDecryptedConnectionString();
        // An empty result keeps the configured database; any other string replaces it below.
        if (strDecrypted == string.Empty)
        {
        }
        else
        {
            ResetDatabaseConnection(strDecrypted);
        }
    }

    /// <summary>
    /// Public, so a caller can point an existing instance at another SQL Server connection string
    /// at any time; calls made after it use the new database, calls already running keep the old
    /// object.
    /// </summary>
    public void ResetDatabaseConnection(string strDecryptedString)
    {
        System.Data.Common.DbProviderFactory oldfactory = db.DbProviderFactory;
        // Always creates a SqlDatabase whatever provider the configured entry used, so the string
        // must be a SQL Server connection string.
        db = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(strDecryptedString);
    }

    /// <summary>
    /// The attribute lets design-time tools such as ObjectDataSource offer this as the default
    /// insert method; it has no effect at run time.
    /// </summary>
    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert, true)]
    public void Insert_EmployeeDetails(int LevelID, string usergroupID, int designationID, int busrouteID, string empfirstname, string empmiddlename,
        string emplastname, string fathername, string mothername, string dob, string dobrecord, string bloodgroup, string emailID, string contactaddress,
        string permanentaddress, string phoneno, string mobileno, string gender, string maritalstatus, string nationality, int religion, byte[] photo, string personalmailID,
       string passportno, string pexpiry, string visano, string vexpiry, string vehicletype, string vehicleno, string anniversary, int nativeplace,
        string district, int state, int country, int spouseno, int childrenno, string empcodeID, string doj, int reportingto, int leave_sanc_authority,
        float prevexp, float basicsalary, bool HostelWorker, string username, string password, string qual_join, string qual_employment, bool outdoor,
        bool compoff_eligible, bool OT_eligible, bool ESIeligible, bool PFeligible, bool ExclReport, bool empstatus, string swipecardno, int intEmpCategory,
        int intEmpType,int EmpID, string strBasicSalEffDate, string strDesigEffDate, int intYearSettingsId, string strLevelEffDate, string strEmpCatEffDate, 
        string strEmpTypeEffDate, int intFlexibleTimings,string inActiveDate,string CustomField1,string CustomField2,string CustomField3,string CustomField4,
        string CustomField5,bool bApplnMode)
    {

        try
        {
            // Enterprise Library discovers the procedure's parameters and fills them strictly by
            // position, so 'I' and the 0 in the employee-id slot lead the list and every argument
            // after them must stay in this exact order; update_Employeedetails calls the same
            // procedure with 'U' and a real id in those two slots.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_InsertEmployeeDetails", 'I', 0, LevelID, usergroupID, designationID, busrouteID,
                empfirstname, empmiddlename, emplastname, fathername, mothername, dob, dobrecord, bloodgroup, emailID, contactaddress, permanentaddress, 
                phoneno, mobileno, gender, maritalstatus, nationality, religion, photo, personalmailID, passportno, pexpiry, visano, vexpiry,
                vehicletype, vehicleno, anniversary, nativeplace, district, state, country, spouseno, childrenno, empcodeID, doj, reportingto, leave_sanc_authority, 
                prevexp, basicsalary, HostelWorker, username, password, qual_join, qual_employment, outdoor, compoff_eligible, OT_eligible, ESIeligible,
                PFeligible, ExclReport, empstatus, swipecardno, intEmpCategory, intEmpType, EmpID, strBasicSalEffDate, strDesigEffDate, intYearSettingsId,
                strLevelEffDate, strEmpCatEffDate, strEmpTypeEffDate, intFlexibleTimings, inActiveDate,
                CustomField1, CustomField2, CustomField3, CustomField4, CustomField5, bApplnMode);

            // A CommandTimeout of 0 lets ADO.NET wait without limit, so a slow procedure blocks
            // the request instead of timing out.
            dbCommand.CommandTimeout = 0;
            // Returns nothing; the caller learns of success only by the absence of an exception.
            db.ExecuteNonQuery(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    /// <summary>
    /// Marked as a default select for data-source designers, like several other methods here.
    /// </summary>
    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
    public DataSet Select_EmployeeDetails(string UserGroupName, string UserLevels, string GradeLevel, int ParentId)
    {
        DataSet eventRows = new DataSet();
        try
        {
            // The same procedure also serves Select_EmployeeDetailsbyName, which passes 'N' with a
            // shorter argument list; here 'A' and an empty string lead, followed by the filters.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_EmployeeDetailsForUpdate", 'A', "", UserGroupName, UserLevels, GradeLevel, ParentId);
            dbCommand.CommandTimeout = 0;
            eventRows = db.ExecuteDataSet(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    // For MonthClosure
    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
    public DataSet Select_EmployeeDetailsForMonthClosure(string MonthClosureEndDate, string Levels, string UserGroupName, int ParentId,
        int MonthCloseID, int AuditEmpId, int intProcessedCount, string ProcessType, string strEmployees, string stremployeecodeId, string stremployeeName)
    {
        DataSet eventRows = new DataSet();
        try
        {
            // No mode character here, unlike most procedures in this class; the eleven values go
            // across in signature order.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_EmployeeDetailsForPayrollProcess",
                   MonthClosureEndDate, Levels, UserGroupName, ParentId, MonthCloseID, AuditEmpId, intProcessedCount, ProcessType, strEmployees, stremployeecodeId, stremployeeName);
            dbCommand.CommandTimeout = 0;
            eventRows = db.ExecuteDataSet(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
    public DataSet Select_ActiveEmployeeDetails()
    {
        DataSet eventRows = new DataSet();
        try
        {
            // Takes no filters, so the whole result set returned by the procedure comes back in
            // one DataSet.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_ActiveEmployeeDetails");
            dbCommand.CommandTimeout = 0;
            eventRows = db.ExecuteDataSet(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
    public DataTable SelectEmployeeOTEligible(string strEmployeeCodeId)
    {
        DataSet eventRows = new DataSet();
        try
        {
            // Returns only the first table of the result, which callers bind directly.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_GetEmployeeOTEligible", strEmployeeCodeId);
            dbCommand.CommandTimeout = 0;
            eventRows = db.ExecuteDataSet(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }

        // If the procedure yields no result set, indexing Tables[0] throws an
        // IndexOutOfRangeException instead of returning an empty table.
        return eventRows.Tables[0];
    }

    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
    public DataSet Select_EmployeeDetailsbyId(int EmployeeId)
    {
        DataSet eventRows = new DataSet();
        try
        {
            // This ExecuteDataSet overload builds its own command, so it keeps the provider's
            // default timeout rather than the unlimited one used where a DbCommand is made
            // explicitly.
            eventRows = db.ExecuteDataSet("Proc_TA_SelectEmployeeDetails", EmployeeId);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
    public DataSet Select_EmployeeDetailsNewbyId(int EmployeeId)
    {
        DataSet eventRows = new DataSet();
        try
        {
            // Same layout as the other mode calls: 'P', the employee id and an empty string fill
            // the three positional slots.
            eventRows = db.ExecuteDataSet("Proc_TA_SelectEmployeeDetailsNew", 'P', EmployeeId, "");
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
    public DataSet Select_EmployeeDetailsbyName(string EmployeeName, string UserGroupName)
    {
        DataSet eventRows = new DataSet();
        try
        {
            // Shares its procedure with Select_EmployeeDetails but passes 'N' and only the name
            // and group.
            eventRows = db.ExecuteDataSet("Proc_TA_EmployeeDetailsForUpdate", 'N', EmployeeName, UserGroupName);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
    public DataSet Search_EmployeeDetailsbyName(string EmployeeName, string empId, string UserGroupName, string UserLevels, string GradeLevel,
        string strEmpSwipeCard, string strSwipeCard, int ParentId, int EmployeeAutoId, bool bApplnMode, int item0, int employeeCategory, 
        int EmployeeType, string Gender, int EmpAutoID)
    {
        DataSet eventRows = new DataSet();
        try
        {
            // Fifteen search values go across in signature order, so the duplicated-looking ids
            // (EmployeeAutoId, EmpAutoID, empId) each land in their own procedure slot and must
            // not be swapped.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_EmployeeDetailsForSearch", EmployeeName, empId, UserGroupName, UserLevels,
                GradeLevel, strEmpSwipeCard, strSwipeCard, ParentId, EmployeeAutoId, bApplnMode, item0, employeeCategory, EmployeeType, Gender, EmpAutoID);
            dbCommand.CommandTimeout = 0;
            eventRows = db.ExecuteDataSet(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    /// <summary>
    /// Passes the two dates as strings; parsing and range logic happen inside the procedure.
    /// </summary>
    public DataSet GetYearSettingsId(string Fromdate, string ToDate)
    {
        DataSet eventRows = new DataSet();
        try
        {
            eventRows = db.ExecuteDataSet("Proc_TA_GetYearSettingId", Fromdate, ToDate);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    public DataSet CheckHolidayLeaveApplication(string Fromdate, string ToDate)
    {
        DataSet eventRows = new DataSet();
        try
        {
            // Also a stored procedure call, even though its name lacks the Proc_ prefix the others
            // use.
            eventRows = db.ExecuteDataSet("TA_Tbl_checkHolidayLeaveApplication", Fromdate, ToDate);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    // Update employee details
    public void update_Employeedetails(int employeeID, int LevelID, string usergroupID, int designationID, int busrouteID, string empfirstname, string empmiddlename,
        string emplastname, string fathername, string mothername, string dob, string dobrecord, string bloodgroup, string emailID, string contactaddress,
        string permanentaddress, string phoneno, string mobileno, string gender, string maritalstatus, string nationality, int religion, byte[] photo, string personalmailID,
        string passportno, string pexpiry, string visano, string vexpiry, string vehicletype, string vehicleno, string anniversary, int nativeplace,
        string district, int state, int country, int Spouseno, int childrenno, string empcodeID, string doj, int reportingto, int leave_sanc_authority,
        float prevexp, float basicsalary, bool HostelWorker, string username, string password, string qual_join, string qual_employment, int outdoor,
        int compoff_eligible, int OT_eligible, int ESIeligible, int PFeligible, int ExclReport, int empstatus, string swipecardno, int intEmpCategory, 
        int intEmpType, int EmpID, string strBasicSalEffDate, string strDesigEffDate, int intYearSettingsId, string strLevelEffDate, string strEmpCatEffDate,
        string strEmpTypeEffDate, int intFlexibleTimings, string InActiveDate, string strCustomField1, string strCustomField2, string strCustomField3, 
        string strCustomField4, string strCustomField5, bool bApplnMode)
    {

        try
        {
            // Mirrors Insert_EmployeeDetails against the same procedure but with 'U' and the real
            // employeeID up front; an empty string goes in the password slot, and the eligibility
            // flags arrive as ints here where the insert takes bools, both forwarded positionally.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_InsertEmployeeDetails", 'U', employeeID, LevelID, usergroupID,
                designationID, busrouteID, empfirstname, empmiddlename, emplastname, fathername, mothername, dob, dobrecord, bloodgroup, emailID, contactaddress, permanentaddress, phoneno, mobileno,
                gender, maritalstatus, nationality, religion, photo, personalmailID, passportno, pexpiry, visano, vexpiry, vehicletype, vehicleno,
                anniversary, nativeplace, district, state, country, Spouseno, childrenno, empcodeID, doj, reportingto, leave_sanc_authority, prevexp,
                basicsalary, HostelWorker, username, "", qual_join, qual_employment, outdoor, compoff_eligible, OT_eligible, ESIeligible, PFeligible,
                ExclReport, empstatus, swipecardno, intEmpCategory, intEmpType, EmpID, strBasicSalEffDate, strDesigEffDate, intYearSettingsId,
                strLevelEffDate, strEmpCatEffDate, strEmpTypeEffDate, intFlexibleTimings, InActiveDate, strCustomField1,
                strCustomField2, strCustomField3, strCustomField4, strCustomField5, bApplnMode);

            dbCommand.CommandTimeout = 0;
            db.ExecuteNonQuery(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    public void delete_Employees(string EmployeeIDs, string strType, int auditEmpId, bool bApplnMode)
    {
        try
        {
            // EmployeeIDs is one string, so several employees can go in a single call; how it is
            // split and what strType selects is up to the procedure.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_DeleteEmployeedetails", EmployeeIDs, strType, auditEmpId, bApplnMode);
            dbCommand.CommandTimeout = 0;
            db.ExecuteNonQuery(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    public DataSet GetEmployeesDetailsForDuplicationChecking(string EmployeeIDs)
    {
        DataSet eventRows = new DataSet();
        try
        {
            // Also takes the ids as one string, matching the format used by delete_Employees.
            eventRows = db.ExecuteDataSet("Proc_TA_GetEmployeesDetailsForDuplicationChecking", EmployeeIDs);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    public DataSet select_Designationdetails(int LevelID)
    {
        DataSet eventRows = new DataSet();
        try
        {
            // Returns whatever designation rows the procedure yields for the level; an unknown
            // level simply produces the procedure's result.
            eventRows = db.ExecuteDataSet("Proc_TA_GetDesignationByLevelId", LevelID);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    public int SelectFlexibleEmployeeDetails(int LevelID)
    {
        int intVal = 0;
        try
        {
            // Convert.ToInt32 turns a null scalar (no rows) into 0 but throws on a DBNull value.
            intVal = Convert.ToInt32(db.ExecuteScalar("Proc_TA_GetCountFlexibleTimings", LevelID));
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return intVal;
    }

    public DataSet select_CommonDesignation()
    {
        DataSet eventRows = new DataSet();
        try
        {
            // No filter, so every designation row the procedure returns is handed back.
            eventRows = db.ExecuteDataSet("Proc_TA_GetDesignation");
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    public DataSet select_Usergroupdetails()
    {
        DataSet eventRows = new DataSet();
        try
        {
            eventRows = db.ExecuteDataSet("Proc_TA_GetUsergroupDetails");
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    public DataSet select_Busdetails()
    {
        DataSet eventRows = new DataSet();
        try
        {
            // Same procedure and arguments as GetRouteDetails, so the two methods return identical
            // data.
            eventRows = db.ExecuteDataSet("Proc_TA_GetTransportation_VehicleDetails");
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    public DataSet GetRouteDetails()
    {
        DataSet eventRows = new DataSet();
        try
        {
            // Identical call to select_Busdetails.
            eventRows = db.ExecuteDataSet("Proc_TA_GetTransportation_VehicleDetails");
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    public DataSet SelectReportingPerson(int TitleID)
    {
        DataSet eventRows = new DataSet();
        try
        {
            // TitleID is the only filter passed to the sanction-authority procedure.
            eventRows = db.ExecuteDataSet("Proc_TA_LeavSancAuthority", TitleID);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    public DataSet SelectCountries()
    {
        DataSet eventRows = new DataSet();
        try
        {
            // The lookup procedure takes a type character and a parent id; countries use 'C' with
            // 0 because they have no parent.
            eventRows = db.ExecuteDataSet("Proc_TA_LookupTable", 'C', 0);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    public DataSet SelectStates(int countryID)
    {
        DataSet eventRows = new DataSet();
        try
        {
            // Same procedure as SelectCountries with 'S' and the country id as parent.
            eventRows = db.ExecuteDataSet("Proc_TA_LookupTable", 'S', countryID);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    public DataSet SelectCities(int StateID)
    {
        DataSet eventRows = new DataSet();
        try
        {
            // Same procedure again with 'T', narrowed by the state id.
            eventRows = db.ExecuteDataSet("Proc_TA_LookupTable", 'T', StateID);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    //  Validation For Employee Module

    public int CheckDuplicateEmployeeCode(string EmployeeCode, int LevelId,bool bApplnMode)
    {
        DataSet eventRows = new DataSet();
        int Status = 0;
        try
        {
            // Used for new records; the update variant below takes the employee's own id instead
            // of a level so that record can be excluded from its own check.
            eventRows = db.ExecuteDataSet("Proc_TA_CheckDuplicateEmployeeCode", EmployeeCode, LevelId,bApplnMode);
            // return as 1 or 0
            Status = Convert.ToInt32(eventRows.Tables[0].Rows[0]["EID"]);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return Status;
    }

    public int CheckDuplicateEmployeeCodeupdate(string EmployeeCode, int Employeeid, bool bApplnMode)
    {
        DataSet eventRows = new DataSet();
        int Status = 0;
        try
        {
            // Same pattern as CheckDuplicateEmployeeCode but keyed by the employee id.
            eventRows = db.ExecuteDataSet("Proc_TA_CheckDuplicateEmployeeCodeupdate", EmployeeCode, Employeeid, bApplnMode);
            // return as 1 or 0
            Status = Convert.ToInt32(eventRows.Tables[0].Rows[0]["EID"]);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return Status;
    }

    public int CheckDuplicateEmployeeSwipeCardAddupdate(string EmployeeSwipeCard, string Employeeid, string inType)
    {
        DataSet eventRows = new DataSet();
        int Status = 0;
        try
        {
            // Both the id and inType are strings, so the procedure decides how to read them.
            eventRows = db.ExecuteDataSet("Proc_TA_CheckDuplicateEmployeeSwipeCardAddupdate", EmployeeSwipeCard, Employeeid, inType);
            // return as 1 or 0
            Status = Convert.ToInt32(eventRows.Tables[0].Rows[0]["EID"]);
        }
        catch
        {
        }
        // Any failure in the block above, including a missing row or column, is absorbed and
        // leaves Status at 0, which reads the same as a 0 from the procedure.
        return Status;
    }

    // Inserting Children's details
    public void InsertChildrenDetails(int Empid, string name, string date, int Employeeid)
    {
        try
        {
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_InsertChildrendetails", Empid, name, date, Employeeid);
            dbCommand.CommandTimeout = 0;
            db.ExecuteNonQuery(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    public int select_MaxEmpID()
    {
        DataSet eventRows = new DataSet();
        int MaxId = 0;

        try
        {
            // Reads the MaxID column of the first row; an empty result or DBNull throws instead of
            // yielding 0, unlike select_MaxEmpLeavepolicyID.
            eventRows = db.ExecuteDataSet("Proc_TA_SelectMaxEmpID");

            MaxId = Convert.ToInt32(eventRows.Tables[0].Rows[0]["MaxID"]);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return MaxId;
    }

    public DataSet select_ChildrenDetails(int empid)
    {
        DataSet eventRows = new DataSet();
        try
        {
            eventRows = db.ExecuteDataSet("Proc_TA_SelectChildrenDetails", empid);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    public void delete_EmployeeChildren(int employeeID)
    {
        try
        {
            // Removes children by employee id; delete_EmployeeChildrenupdate calls a differently
            // named procedure with the same argument.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_DeleteChildrenDetails", employeeID);
            dbCommand.CommandTimeout = 0;
            db.ExecuteNonQuery(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    // Deleting Employee-Children Details for Update Records

    public void delete_EmployeeChildrenupdate(int employeeID)
    {
        try
        {
            // Separate procedure from Proc_TA_DeleteChildrenDetails, used on the update path.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_DeleteEmployeeChildrenDetails", employeeID);
            dbCommand.CommandTimeout = 0;
            db.ExecuteNonQuery(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    //  Inserting Spouse's Details

    public void InsertSpouseDetails(int Empid, string name, string date, int Employeeid)
    {
        try
        {
            // Same argument layout as InsertChildrenDetails, writing to the spouse procedure.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_InsertSpousedetails", Empid, name, date, Employeeid);
            dbCommand.CommandTimeout = 0;
            db.ExecuteNonQuery(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    public DataSet select_SpouseDetails(int empid)
    {
        DataSet eventRows = new DataSet();
        try
        {
            eventRows = db.ExecuteDataSet("Proc_TA_SelectSpouseDetails", empid);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    public void delete_EmployeeSpouse(int employeeID)
    {
        try
        {
            // One id removes the spouse rows the procedure matches for that employee.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_DeleteSpouseDetails", employeeID);
            dbCommand.CommandTimeout = 0;
            db.ExecuteNonQuery(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    // Inserting Employee -Leave Policy Details

    public void InsertLeavePolicy(int EmployeeId, int LpId, string from, string to, int auEmpId)
    {
        try
        {
            // The from and to dates go as strings, so their format must be one the procedure can
            // convert.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_InsertEmp_LeavePolicy", EmployeeId, LpId, from, to, auEmpId);
            dbCommand.CommandTimeout = 0;
            db.ExecuteNonQuery(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    public void InsertEmpLeavePolicyDetails(int EmployeeId, int EmpPolicyID, int policyID, int LeaveId, decimal days, int auEmpId)
    {
        try
        {
            // days is decimal, so fractional leave such as 1.5 days passes through without
            // rounding.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_InsertEmpLeavePolicydetails", EmployeeId, EmpPolicyID, policyID, LeaveId, days, auEmpId);
            dbCommand.CommandTimeout = 0;
            db.ExecuteNonQuery(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    // Selecting Employees Leave Policy Details

    public DataSet select_EmpLeavePolicyDetails(int policyid)
    {
        DataSet eventRows = new DataSet();
        try
        {
            // Keyed by policy id, not employee id, unlike select_EmpLeavepolicyDetails further
            // down.
            eventRows = db.ExecuteDataSet("Proc_TA_EmpLeavePolicy", policyid);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    public int select_MaxEmpLeavepolicyID()
    {
        DataSet eventRows = new DataSet();
        int MaxId = 0;

        try
        {
            // Returns 0 when there is no table or no row; a DBNull in MaxID still throws because
            // only the Updated variant checks for it.
            eventRows = db.ExecuteDataSet("Proc_TA_SelectMAXEmpLeavepolicyID");
            if (eventRows.Tables.Count > 0)
            {
                if (eventRows.Tables[0].Rows.Count > 0)
                {
                    MaxId = Convert.ToInt32(eventRows.Tables[0].Rows[0]["MaxID"]);
                }
            }
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return MaxId;
    }

    public int select_MaxEmpLeavepolicyIDUpdated(string strFromDate, string strToDate, int EmployeeID)
    {
        DataSet eventRows = new DataSet();
        int MaxId = 0;
        try
        {
            // Checks table, row and DBNull in turn, so any of those three empty cases returns 0;
            // for example, an employee with no policy in the date range gives a DBNull MaxID and
            // the method returns 0.
            eventRows = db.ExecuteDataSet("Proc_TA_SelectMAXEmpLeavepolicyIDUpdated", strFromDate, strToDate, EmployeeID);

            if (eventRows.Tables.Count > 0)
            {
                if (eventRows.Tables[0].Rows.Count > 0)
                {
                    if (eventRows.Tables[0].Rows[0]["MaxID"] != System.DBNull.Value)
                    {
                        MaxId = Convert.ToInt32(eventRows.Tables[0].Rows[0]["MaxID"]);
                    }
                }
            }
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return MaxId;
    }

    public DataSet select_EmpLeavepolicyDetails(int Empid)
    {
        DataSet eventRows = new DataSet();
        try
        {
            // Keyed by employee id; the procedure name is passed exactly as the database defines
            // it.
            eventRows = db.ExecuteDataSet("Proc_TA_SelectEmp_LeavePolicyDetais", Empid);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    public DataSet select_EmpLeavepolicyLeaveDetails(int Empid)
    {
        DataSet eventRows = new DataSet();
        try
        {
            // Returns the leave rows of the employee's policy, not the policy headers.
            eventRows = db.ExecuteDataSet("Proc_TA_EmpLeavePolicyLeaveDetails", Empid);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    public DataSet select_EmpLeavepolicyDetailsForUpdateYearClosure(int Empid)
    {
        DataSet eventRows = new DataSet();
        try
        {
            // Failures are absorbed, so the caller gets the empty DataSet created above and cannot
            // tell an error from an employee with no data.
            eventRows = db.ExecuteDataSet("Proc_TA_EmpLeavePolicyDetailsForUpdateYearClosure", Empid);
        }
        catch
        {
        }
        return eventRows;
    }

    public void delete_EmployeeLeavePolicy(int employeeID)
    {
        try
        {
            // Removes the employee's leave policy rows for all years; the overload below limits
            // the removal to one year setting through a different procedure.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_DeleteEmpLeavePolicy", employeeID);
            dbCommand.CommandTimeout = 0;
            db.ExecuteNonQuery(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    public void delete_EmployeeLeavePolicy(int employeeID, int Yearsetting)
    {
        try
        {
            // Overload that hands the year setting to a separate year-close procedure instead of
            // removing every year.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_DeleteEmpLeavePolicy_Yearclose", employeeID, Yearsetting);
            dbCommand.CommandTimeout = 0;
            db.ExecuteNonQuery(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    //Year Closure

    public void InsertYearclosure(int LevelID, int Employee_Id, int LeavetypeID, decimal quota, int auEmpId)
    {
        try
        {
            // 'I' selects the same procedure's other branch than InsertYearclosure_Modify, which
            // passes 'U' with the identical remaining values.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_InsertYearclosure", 'I', LevelID, Employee_Id, LeavetypeID, quota, auEmpId);
            dbCommand.CommandTimeout = 0;
            db.ExecuteNonQuery(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    public void InsertYearclosure_Modify(int LevelID, int Employee_Id, int LeavetypeID, decimal quota, int auEmpId)
    {
        try
        {
            // Identical to InsertYearclosure except for 'U' in the first slot.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_InsertYearclosure", 'U', LevelID, Employee_Id, LeavetypeID, quota, auEmpId);
            dbCommand.CommandTimeout = 0;
            db.ExecuteNonQuery(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    public void InsertYearclosureNewLeaveTypes(int LevelID, int Employee_Id, int LeavetypeID, decimal quota, int auEmpId)
    {
        try
        {
            // Same values as InsertYearclosure but to a separate procedure, with no mode
            // character.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_InsertYearclosureNewLeaveTypes", LevelID, Employee_Id, LeavetypeID, quota, auEmpId);
            dbCommand.CommandTimeout = 0;
            db.ExecuteNonQuery(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    public string GetEmployeeGroupName(int EmployeeId)
    {
        DataSet eventRows = new DataSet();
        try
        {
            eventRows = db.ExecuteDataSet("Proc_TA_GetGroupNameForEmployee", EmployeeId);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        // Only the first column of the first row is read; with no rows the method returns an empty
        // string, and a DBNull also becomes an empty string through ToString.
        if (eventRows.Tables[0].Rows.Count > 0)
        {
            return eventRows.Tables[0].Rows[0][0].ToString();
        }
        else
        {
            return "";
        }
    }

    public DataSet select_EmpLP(int Empid)
    {
        DataSet eventRows = new DataSet();
        try
        {
            eventRows = db.ExecuteDataSet("Proc_TA_SelectforcheckLP", Empid);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    public int CountEmployee(int EmpId)
    {
        int Status = 0;
        try
        {
            // The scalar is converted with Convert.ToInt32, so a null result gives 0 and a DBNull
            // throws.
            Status = Convert.ToInt32(db.ExecuteScalar("Proc_TA_delEmployee", EmpId));

        }
        catch (Exception exception)
        {
            throw exception;
        }
        return Status;


    }

    // Employee DOJ For Attendance Calculation
    public DataSet GetEmployeeDateOfJoining(string EmpCodeid, string xmlData, string ManualEntryDate, string Parameter)
    {
        DataSet OrderEvent = new DataSet();
        try
        {

            // xmlData goes through as one string for the procedure to parse; Parameter picks its
            // mode.
            OrderEvent = db.ExecuteDataSet("Proc_TA_GetDateOfJoining", EmpCodeid, xmlData, ManualEntryDate, Parameter);


        }
        catch (Exception exception)
        {
            throw exception;
        }
        return OrderEvent;

    }

    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
    public DataTable SelectEmployeeByLevel(int LevelId, string UserGroupName, string GradeLevel)
    {
        DataSet eventRows = new DataSet();
        try
        {

            eventRows = db.ExecuteDataSet("Proc_TA_SelectEmployee", LevelId, UserGroupName, GradeLevel);

        }
        catch (Exception exception)
        {
            throw exception;
        }
        // Returns the first table only, so no result set means an IndexOutOfRangeException.
        return eventRows.Tables[0];
    }

    //For Email
    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
    public DataSet SelectSelectEmailByEmpId(string EmployeeCodeId)
    {
        DataSet eventRows = new DataSet();
        try
        {
            eventRows = db.ExecuteDataSet("Proc_TA_SelectEmailByEmpId", EmployeeCodeId);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    #region ADD-IN

    // To show previous login time
    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
    public DataSet GetLastLoginTime(string UserName)
    {
        DataSet eventRows = new DataSet();
        try
        {
            // Keyed by user name, not employee id, unlike most reads in this class.
            eventRows = db.ExecuteDataSet("Proc_TA_GetLastLogin", UserName);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    public void InsertUpdateLastLogin(string username)
    {

        try
        {
            // One procedure both inserts and updates the login row for the user, so calling it
            // twice is handled there.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_InsertUpdate_LastLogin", username);
            dbCommand.CommandTimeout = 0;
            db.ExecuteNonQuery(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    public void InsertUpdateLastLogout(string username)
    {

        try
        {
            // Same insert-or-update pattern as InsertUpdateLastLogin, for logout.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_InsertUpdate_LastLogout", username);
            dbCommand.CommandTimeout = 0;
            db.ExecuteNonQuery(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    //  For locking logout customization

    public void InsertUpdateLockLogin(string username, int IsActive)
    {

        try
        {
            // IsActive is an int passed straight through, so the procedure defines which values it
            // accepts.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_InsertUpdate_LoginLock", username, IsActive);
            dbCommand.CommandTimeout = 0;
            db.ExecuteNonQuery(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    public void UpdateLastLogout(string username)
    {

        try
        {
            // Separate procedure from InsertUpdate_LastLogout; this one only updates.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_Update_LastLogout", username);
            dbCommand.CommandTimeout = 0;
            db.ExecuteNonQuery(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    //  For locking logout customization

    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
    public DataSet GetLockLogin(string UserName)
    {
        DataSet eventRows = new DataSet();
        try
        {
            eventRows = db.ExecuteDataSet("Proc_TA_SelectLoginLock", UserName);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    public int GetUserNameExists(string UserName)
    {
        DataSet eventRows = new DataSet();
        int Status = 0;
        try
        {
            // Read from the UserCount column; a missing row or DBNull throws rather than reading
            // as 0.
            eventRows = db.ExecuteDataSet("Proc_TA_CheckUserExists", UserName);
            // return as 1 or 0
            Status = Convert.ToInt32(eventRows.Tables[0].Rows[0]["UserCount"]);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return Status;
    }

    #endregion ADD-IN

    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
    public DataSet SelectCategoryDetails(string strUserGroupName)
    {
        DataSet eventRows = new DataSet();
        try
        {

            // 'A' with id 0 selects the procedure's branch shared with
            // SelectCategoryDetailsEmployee, which passes 'I'.
            eventRows = db.ExecuteDataSet("Proc_TA_SelectCategoryDetails", 'A', 0, strUserGroupName);


        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
    public DataSet SelectCategoryDetailsEmployee(string strUserGroupName)
    {
        DataSet eventRows = new DataSet();
        try
        {

            // Same procedure and values as SelectCategoryDetails except 'I' in the first slot.
            eventRows = db.ExecuteDataSet("Proc_TA_SelectCategoryDetails", 'I', 0, strUserGroupName);


        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
    public DataSet SelectTypeDetailsEmployee(string strUserGroupName)
    {
        DataSet eventRows = new DataSet();
        try
        {

            // Same argument layout as the category calls, against the type procedure.
            eventRows = db.ExecuteDataSet("Proc_TA_SelectTypeDetails", 'I', 0, strUserGroupName);


        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    public DataSet SelectReligion()
    {
        DataSet eventRows = new DataSet();
        try
        {
            // No filter; returns all rows the procedure yields.
            eventRows = db.ExecuteDataSet("Proc_TA_SelectReligion");
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    public DataSet SelectCompanyEmployee(string nUserID)
    {
        DataSet eventRows = new DataSet();
        try
        {
            // nUserID is a string here even though it names an id.
            eventRows = db.ExecuteDataSet("Proc_TA_SelectCompanyEmployee", nUserID);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    public DataSet SelectEmployeeSwipeCardNo(int MaxID)
    {
        DataSet eventRows = new DataSet();
        try
        {
            // MaxID is the only value forwarded to the procedure.
            eventRows = db.ExecuteDataSet("Proc_TA_SelectEmployeeSwipeCardNo", MaxID);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    /// <summary>
    /// Works on a separate database reached through OLE DB by its own connection string, outside
    /// the Enterprise Library object used everywhere else.
    /// </summary>
    public void BioAdminUpdate(string strBioAdminConnection, string strTableName, string strRDBMS_MDBFlag, string strSwipeCardFieldName, string nUserId)
    {
        // Table and column names are joined into the text; only the swipe card value is bound.
        // With table T, flag F and field C the statement reads "Update T set F =null where C = ?".
        string strUpdate = "Update " + strTableName + " set " + strRDBMS_MDBFlag + " =null where " + strSwipeCardFieldName + " = ?";
        System.Data.OleDb.OleDbConnection oConnection = new System.Data.OleDb.OleDbConnection(strBioAdminConnection);
        oConnection.Open();
        System.Data.OleDb.OleDbCommand oCommand = new System.Data.OleDb.OleDbCommand(strUpdate, oConnection);
        // OLE DB matches parameters by position to each ?, so the name given here is ignored and
        // the single value fills the one placeholder.
        oCommand.Parameters.AddWithValue("@UserId", nUserId);
        try
        {
            oCommand.ExecuteNonQuery();
        }
        catch (Exception)
        {
        }
        // Runs only when Open succeeded, since an exception there leaves the method before this
        // point.
        oConnection.Close();
    }

    public int RawDataCountEmployee(string SwipeCardNo)
    {
        int result = 0;
        try
        {
            // Convert.ToInt32 gives 0 for a null scalar and throws on DBNull.
            result = Convert.ToInt32(db.ExecuteScalar("Proc_TA_SwipeCardNoExists", SwipeCardNo));
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return result;
    }

    public float GetEmployeeWorkedDays(string EmployeeId, string LeaveTypes, string FromDate, string ToDate)
    {
        DataSet eventRows = new DataSet();
        try
        {
            // LeaveTypes is one string, so several types can be sent in one call.
            eventRows = db.ExecuteDataSet("Proc_TA_GetEmployeeWorkedDays", EmployeeId, LeaveTypes, FromDate, ToDate);

            // Walks the result in stages; any missing table, row or a DBNull WorkedDays falls
            // through to the final return of 0, and a value such as 12.5 comes back as 12.5f.
            if (eventRows != null)
            {
                if (eventRows.Tables.Count > 0)
                {
                    if (eventRows.Tables[0].Rows.Count > 0)
                    {
                        if (eventRows.Tables[0].Rows[0]["WorkedDays"] != System.DBNull.Value)
                        {
                            return Convert.ToSingle(eventRows.Tables[0].Rows[0]["WorkedDays"]);
                        }
                    }
                }
            }
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return 0;
    }

    //  added to get employee Grade Level

    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
    public int SelectGradeLevel(string EmpAutoID)
    {
        DataSet eventRows = new DataSet();
        int intValue = 0;
        try
        {
            // Returns 0 when there is no table or row; a DBNull in Grade_Level still throws.
            eventRows = db.ExecuteDataSet("Proc_TA_SelectGradeLevel", EmpAutoID);
            if (eventRows.Tables.Count > 0)
            {
                if (eventRows.Tables[0].Rows.Count > 0)
                {
                    intValue = Convert.ToInt32(eventRows.Tables[0].Rows[0]["Grade_Level"]);
                }
            }
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return intValue;
    }

    public int CheckLeaveAndPermissionIsExistsWhileDeleteEmpLeavePolicy(int intEmpId, string leavePolicyFromDate, string leavePolicyToDate)
    {
        int isExists = 0;
        try
        {
            // Returns the procedure's scalar as an int; a null result gives 0.
            isExists = Convert.ToInt32(db.ExecuteScalar("Proc_TA_CheckLeaveAndPermissionWhileDeleteEmpLeavePolicy", intEmpId, leavePolicyFromDate, leavePolicyToDate));
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return isExists;
    }

    public DataSet SelectPreviousYearLeaveDetails(string Emp_Id)
    {
        // Parsed before the try block, so a non-numeric id throws a FormatException before any
        // database call, while a null string becomes 0.
        int ID = Convert.ToInt32(Emp_Id);
        DataSet eventRows = new DataSet();
        try
        {
            eventRows = db.ExecuteDataSet("Proc_TA_SelectPreviousYearLeaveDetails", ID);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    public void DeleteYearClosureLeaveTypedetails(int EmployeeIDs, string MappedLeaveTypes, int YearSettingId, int auditEmpId)
    {

        try
        {
            // Mapped leave types travel as one string for the procedure to split.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_DeleteYearClosureLeaveTypedetails", EmployeeIDs, MappedLeaveTypes, YearSettingId, auditEmpId);
            dbCommand.CommandTimeout = 0;
            db.ExecuteNonQuery(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    public DataSet GetCurrentLeaveQuota(int EmpID, int LeaveID)
    {
        DataSet eventRows = new DataSet();

        // No try block here, so database errors reach the caller unchanged.
        eventRows = db.ExecuteDataSet("Proc_TA_GetQuotaDetails", EmpID, LeaveID);

        return eventRows;
    }

    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
    public DataSet GetReportingToSanctionAuthorityByCodeID(string EmployeeCodeId)
    {
        DataSet eventRows = new DataSet();
        // Like GetCurrentLeaveQuota, this call has no try block around it.
        eventRows = db.ExecuteDataSet("Proc_TA_GetReportToAndSanctionAuthority", EmployeeCodeId);
        return eventRows;
    }

    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
    public DataSet Select_EmployeeForGroupPolicy(int EmpID, string LevelId,string UserGroupName, string GradeLevel, 
        string Designation, string LeavePolicyName, int ParentId, string empid, string empname)
    {
        DataSet eventRows = new DataSet();
        try
        {
            // Nine filters go across in signature order, with LevelId as a string even though
            // other methods take it as an int.
            eventRows = db.ExecuteDataSet("Proc_TA_SelectEmployeeForGroupPolicy",EmpID, LevelId, UserGroupName, GradeLevel, 
                Designation, LeavePolicyName, ParentId, empid, empname);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    // for monthly leavepolicy
    public void delete_EmployeeMonthlyLeavePolicy(int employeeID)
    {
        try
        {
            // Removes monthly leave policy rows for the employee, separate from
            // delete_EmployeeLeavePolicy.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_DeleteEmpMonthlyLeavePolicy", employeeID);
            dbCommand.CommandTimeout = 0;
            db.ExecuteNonQuery(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    public void InsertEmpLeavePolicyDetailsMonthly(int EmployeeId, int EmpPolicyID, int policyid, int LeaveId, int YearSettingID,
        float Month1, float Month2, float Month3, float Month4, float Month5, float Month6, float Month7, float Month8, float Month9,
        float Month10, float Month11, float Month12, int auEmpId)
    {
        try
        {
            // The first slot is null and EmpPolicyID precedes EmployeeId, so the procedure's order
            // differs from this method's own; the last two values are the server's local time and
            // false, fixed for every call.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_Insert_Emp_LeavePolicyDetailsMonthly", null, EmpPolicyID, EmployeeId,
                policyid, LeaveId, YearSettingID, Month1, Month2, Month3, Month4, Month5, Month6, Month7,
                Month8, Month9, Month10, Month11, Month12, auEmpId, System.DateTime.Now, false);
            dbCommand.CommandTimeout = 0;
            db.ExecuteNonQuery(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    //YearClosure
    public void UpdateMonthlyLeaveClosure(int LevelID, int Employee_Id, int LeavetypeID, System.DateTime MonthNumber, decimal quota, int auEmpId)
    {
        try
        {
            // 'P' separates this call from InsertMonthlyLeaveClosure, which sends 'I' with the
            // same remaining values.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_Insert_MonthlyLeaveClosure", 'P', LevelID, Employee_Id, LeavetypeID, 
                MonthNumber, quota, auEmpId);
            dbCommand.CommandTimeout = 0;
            db.ExecuteNonQuery(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    public void InsertMonthlyLeaveClosure(int LevelID, int Employee_Id, int LeavetypeID, System.DateTime MonthNumber, decimal quota, int auEmpId)
    {
        try
        {
            // Identical to UpdateMonthlyLeaveClosure except for 'I' in the first slot.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_Insert_MonthlyLeaveClosure", 'I', LevelID, Employee_Id, LeavetypeID,
                MonthNumber, quota, auEmpId);
            dbCommand.CommandTimeout = 0;
            db.ExecuteNonQuery(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    public int ValidateLeavePolicyByFilters(int EmpCategory, int EmpType, string Gender, int Religion, int LeavePolicyId)
    {
        int isvalid;
        try
        {
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_ValidateLeavePolicyByFilters", EmpCategory, EmpType, Gender, Religion,
                LeavePolicyId);
            dbCommand.CommandTimeout = 0;
            // Unboxes straight to int, so a null scalar throws a NullReferenceException and any
            // other numeric type throws an InvalidCastException.
            isvalid = (int)db.ExecuteScalar(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return isvalid;
    }

    //added for leave burn logic for empleave balance --- for leave available in balance

    public DataSet LoadLeaveType(int YearSettingsId)
    {
        DataSet Ds = new DataSet();
        try
        {
            // Failures return null instead of throwing, so callers must check for null before
            // reading tables.
            Ds = db.ExecuteDataSet("Proc_TA_LoadLeaveTypes", YearSettingsId );
        }
        catch (System.Exception)
        {
            return null;
        }
        return Ds;
    }

    public void InsertLeavetypeDetails(int EmployeeId, int LeaveTypeId, decimal PreviousYearBalance,decimal NoOfLeaveAvailed,int YearSettingsid)
    {
        try
        {
            // Previous balance and days availed are decimals, so half days pass through unchanged.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_InsertUpdate_EmpLeaveTypes",EmployeeId,LeaveTypeId,PreviousYearBalance, NoOfLeaveAvailed, YearSettingsid);
            dbCommand.CommandTimeout = 0;
            db.ExecuteNonQuery(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    public DataSet FillLeaveTypesforEmployee(int EmployeeId, int YearsettingsId)        
    {
        DataSet Ds = new DataSet();
        try
        {
            // Like LoadLeaveType, returns null on any failure.
            Ds = db.ExecuteDataSet("Proc_TA_FillingLeaveTypesforEmployeeMaster", EmployeeId, YearsettingsId);
        }
        catch (System.Exception)
        {
            return null;
        }
        return Ds;
    }

    public void DeleteLeaveType(int EmployeeId, int YearSettingsId) 
    {
        try 
        {
            // Errors are absorbed below, so the caller gets no sign whether the rows were removed.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_DeleteLeaveType", EmployeeId, YearSettingsId);
            dbCommand.CommandTimeout = 0;
            db.ExecuteNonQuery(dbCommand);
        } 
        catch(Exception)
        {
        }
    }

    // to store demo setups

    public void InsertandUpdateDemoType(string strDemoType)
    {

        try
        {
            // Sends one string and returns nothing.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_InsertDemoInfo", strDemoType);
            dbCommand.CommandTimeout = 0;
            db.ExecuteNonQuery(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    public DataSet SelectEmployeeEmailId(string LevelId, string EmployeeName, string EmployeeCodeId, 
        string UserGroupName, string GradeLevel)
    {
        DataSet eventRows = new DataSet();
        try
        {
            // LevelId goes last here though it comes first in the method signature, matching the
            // procedure's order rather than the caller's.
            eventRows = db.ExecuteDataSet("Proc_TA_SelectEmployeeEmailId", EmployeeName, EmployeeCodeId, 
                UserGroupName, GradeLevel, LevelId);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    public DataSet GetEmployeeEmailIds(string EmployeeIds)
    {
        DataSet eventRows = new DataSet();
        try
        {
            // EmployeeIds is one string so several ids go in a single call.
            eventRows = db.ExecuteDataSet("Proc_TA_GetEmployeeEmailIds", EmployeeIds);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    public void EmployeeBulkConfiguration(string Data, int Eligible, int FromYesToNo)
    {
        try
        {
            // Data is one string that can carry many employees; Eligible and FromYesToNo are ints
            // passed through.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_EmployeeBulkConfiguration", Data, Eligible, FromYesToNo);
            dbCommand.CommandTimeout = 0;
            db.ExecuteNonQuery(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }


    public DataSet SelectReportingPerson_Angler()
    {
        DataSet eventRows = new DataSet();
        try
        {
            // No filter; returns every reporting-to row the procedure yields.
            eventRows = db.ExecuteDataSet("Proc_TA_Get_ReportingToEmployeeDetails");
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    public DataSet SelectSanctioningPerson_Angler()
    {
        DataSet eventRows = new DataSet();
        try
        {
            // Same shape as SelectReportingPerson_Angler, for sanctioning persons.
            eventRows = db.ExecuteDataSet("Proc_TA_Get_SanctioningEmployeeDetails");
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert, true)]
    public void Insert_EmployeeEntranceDetails(string EmployeeCodeId, int deviceId)
    {

        try
        {
            // Marked as the default insert method for designers, as is
            // Insert_EmployeeEntranceDetails' neighbour UpdateempProfileDetails.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_InsertEmployeeEntranceDetails_Angler",
                EmployeeCodeId, deviceId);

            dbCommand.CommandTimeout = 0;
            db.ExecuteNonQuery(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }

    public DataSet LoadInEntrance()
    {
        DataSet eventRows = new DataSet();
        try
        {
            // No filter; returns all rows the procedure yields.
            eventRows = db.ExecuteDataSet("Proc_TA_GetEntrance_Angler");
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }


    public int ResetPassword(string EmployeeCodeId,string EncryptPassword)
    {
        int isReset=0;
        try
        {
            // Values go as an explicit object array, which is the same params call the other
            // methods make; the scalar is unboxed to int, so null or a non-int result throws.
            isReset= (int)db.ExecuteScalar("Proc_TA_ResetPassword", new object[] {EmployeeCodeId,EncryptPassword});
        }
        catch(Exception ex)
        {
            throw ex;
        }
        return isReset;
    }

    public DataSet GettingAttendanceDetails(string EmployeeCodeId, System.DateTime date)
    {
        DataSet eventRows = new DataSet();
        try
        {
            // Passes a DateTime object rather than a string, unlike most date arguments in this
            // class.
            eventRows = db.ExecuteDataSet("Proc_Ta_GettingAttendanceDetailsForSelectedDuration",  EmployeeCodeId, date);
        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    public DataSet GettingParentLevelDetails(string usergroupName)
    {
        DataSet eventRows = new DataSet();
        try
        {

            // Keyed by the user group name only.
            eventRows = db.ExecuteDataSet("Proc_TA_GetParentLevelDetailsUsingGroupName", usergroupName);

        }
        catch (Exception exception)
        {
            throw exception;
        }
        return eventRows;
    }

    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert, true)]
    public void UpdateempProfileDetails(int EmpAutoID, string fatherName, string motherName,
         string officialmail, string address, string bloodgrp, byte[] image)
    {

        try
        {
            // Although tagged as an insert, this calls an update procedure; the image bytes go
            // through unchanged as one value.
            DbCommand dbCommand = db.GetStoredProcCommand("Proc_TA_UpdateUserProfile",
                EmpAutoID, fatherName, motherName, officialmail, address, bloodgrp, image);

            dbCommand.CommandTimeout = 0;
            db.ExecuteNonQuery(dbCommand);
        }
        catch (Exception exception)
        {
            throw exception;
        }
    }
}
