-- On-duty procedures: list, read, insert (with its checks), delete, sanction and counts of on-duty entries.
DELIMITER //

-- A date and a time ('hh:mm AM') as one DATETIME; the date alone without a time; NULL for text that is neither.
CREATE FUNCTION Fn_TA_ODDateTime(p_Date VARCHAR(30), p_Time VARCHAR(20)) RETURNS DATETIME DETERMINISTIC
RETURN IF(IFNULL(TRIM(p_Time), '') = '', Fn_TA_Date(p_Date), TIMESTAMP(Fn_TA_Date(p_Date), Fn_TA_Time(p_Time))) //

-- Op 24: entries of a date range ('01/01/1900' = no limit); every employee's (p_All = 1) or the caller's own
-- and those of the employees at the levels the group sees.
CREATE PROCEDURE Proc_TA_OnDutyEntryList(IN p_All INT, IN p_EmpFirstName VARCHAR(100), IN p_EmpCodeId VARCHAR(50),
    IN p_StartDate VARCHAR(30), IN p_EndDate VARCHAR(30), IN p_SwipeCard VARCHAR(50), IN p_UserGroupName VARCHAR(50),
    IN p_EmpAutoId VARCHAR(20))
BEGIN
    DECLARE v_From DATE DEFAULT Fn_TA_Date(p_StartDate);
    DECLARE v_To DATE DEFAULT Fn_TA_Date(p_EndDate);
    IF v_From = '1900-01-01' THEN SET v_From = NULL; END IF;
    IF v_To = '1900-01-01' THEN SET v_To = NULL; END IF;
    SELECT e.Employee_Id AS EmployeeID, o.Onduty_ID, DATE_FORMAT(o.Onduty_EntryDate, '%m/%d/%Y') AS OndutyEntry_Date,
        DATE_FORMAT(o.Onduty_FromDate, '%m/%d/%Y') AS Onduty_FromDate, o.Onduty_FromTime,
        DATE_FORMAT(o.Onduty_ToDate, '%m/%d/%Y') AS Onduty_ToDate, o.Onduty_ToTime, o.Onduty_Reason, o.Onduty_Status,
        TRIM(CONCAT(e.Employee_FirstName, ' ', e.Employee_LastName)) AS Employee_Name, e.Employee_Code_Id AS EmpID
    FROM TA_Tbl_OnDuty o JOIN TA_Tbl_Employee e ON e.Employee_Id = o.Emp_Id
    WHERE (p_All = 1 OR e.Employee_Id = p_EmpAutoId OR e.LevelId IN (SELECT l.LevelId FROM TA_Tbl_UserGroupLevels l
            JOIN TA_Tbl_UserGroup g ON g.GroupId = l.GroupId WHERE g.GroupName = p_UserGroupName))
      AND (IFNULL(p_EmpFirstName, '') = '' OR e.Employee_FirstName LIKE CONCAT('%', p_EmpFirstName, '%'))
      AND (IFNULL(p_EmpCodeId, '') = '' OR e.Employee_Code_Id = p_EmpCodeId)
      AND (IFNULL(p_SwipeCard, '') = '' OR e.SwipeCardNo = p_SwipeCard)
      AND (v_From IS NULL OR o.Onduty_ToDate >= v_From) AND (v_To IS NULL OR o.Onduty_FromDate <= v_To)
    ORDER BY o.Onduty_FromDate DESC, o.Onduty_ID DESC;
END //

-- Op 24, SuperAdmin: every employee's entries; dates 'yyyy/MM/dd'.
CREATE PROCEDURE Proc_TA_SelectManualEntryOnDutyForTable(IN p_EmpFirstName VARCHAR(100), IN p_EmpCodeId VARCHAR(50),
    IN p_StartDate VARCHAR(30), IN p_EndDate VARCHAR(30), IN p_SwipeCard VARCHAR(50), IN p_UserGroupName VARCHAR(50),
    IN p_UserLevels VARCHAR(500), IN p_GradeLevel VARCHAR(20), IN p_EmpAutoId VARCHAR(20), IN p_ParentID INT)
    CALL Proc_TA_OnDutyEntryList(1, p_EmpFirstName, p_EmpCodeId, p_StartDate, p_EndDate, p_SwipeCard, p_UserGroupName, p_EmpAutoId) //

-- Op 24, other groups: the employee's own entries and those of the employees at the levels the group sees.
CREATE PROCEDURE Proc_TA_SelectOnDutyEntryByID(IN p_EmployeeCodeId VARCHAR(50), IN p_EmpFirstName VARCHAR(100),
    IN p_EmpCodeId VARCHAR(50), IN p_StartDate VARCHAR(30), IN p_EndDate VARCHAR(30), IN p_SwipeCard VARCHAR(50),
    IN p_UserGroupName VARCHAR(50), IN p_UserLevels VARCHAR(500), IN p_GradeLevel VARCHAR(20), IN p_EmpAutoId VARCHAR(20),
    IN p_ParentID INT)
    CALL Proc_TA_OnDutyEntryList(0, p_EmpFirstName, p_EmpCodeId, p_StartDate, p_EndDate, p_SwipeCard, p_UserGroupName, p_EmpAutoId) //

-- Ops 25, 26, 33, 34: one entry with its employee; dates as 'MM/dd/yyyy' text.
CREATE PROCEDURE Proc_TA_GetODEntryById(IN p_ODID BIGINT)
BEGIN
    SELECT e.Employee_Id, e.Employee_Code_Id, o.Onduty_ID, DATE_FORMAT(o.Onduty_EntryDate, '%m/%d/%Y') AS Onduty_EntryDate,
        DATE_FORMAT(o.Onduty_FromDate, '%m/%d/%Y') AS Onduty_FromDate, o.Onduty_FromTime,
        DATE_FORMAT(o.Onduty_ToDate, '%m/%d/%Y') AS Onduty_ToDate, o.Onduty_ToTime, o.Onduty_Reason, o.Onduty_Status,
        TRIM(CONCAT(e.Employee_FirstName, ' ', e.Employee_LastName)) AS Employee_Name, e.Reporting_To, e.Leave_Sanc_Authority
    FROM TA_Tbl_OnDuty o JOIN TA_Tbl_Employee e ON e.Employee_Id = o.Emp_Id
    WHERE o.Onduty_ID = p_ODID;
END //

-- Op 25: the latest approver's comment first, then the applicant's (one row while nobody has answered).
CREATE PROCEDURE Proc_TA_GetOnDutyConversation(IN p_ODApplicationId BIGINT)
BEGIN
    SELECT c.Comments, c.Emp_Id, c.TimeStamp FROM TA_Tbl_OnDutyConversation c
    WHERE c.Onduty_ID = p_ODApplicationId
      AND c.Conversation_Id IN ((SELECT MIN(Conversation_Id) FROM TA_Tbl_OnDutyConversation WHERE Onduty_ID = p_ODApplicationId),
                                (SELECT MAX(Conversation_Id) FROM TA_Tbl_OnDutyConversation WHERE Onduty_ID = p_ODApplicationId))
    ORDER BY c.Conversation_Id DESC;
END //

-- Op 26: the entry, its time entries and its conversation.
CREATE PROCEDURE Proc_TA_DeleteOndutyEntry(IN p_OndutyEntryId BIGINT, IN p_UserId BIGINT)
BEGIN
    DELETE FROM TA_Tbl_ManualTimeEntry WHERE Onduty_ID = p_OndutyEntryId;
    DELETE FROM TA_Tbl_OnDutyConversation WHERE Onduty_ID = p_OndutyEntryId;
    DELETE FROM TA_Tbl_OnDuty WHERE Onduty_ID = p_OndutyEntryId;
END //

-- Op 27 checks. DateOfJoining as 'MM/dd/yyyy'.
CREATE PROCEDURE Proc_TA_GetDateOfJoining(IN p_EmpCodeid VARCHAR(50), IN p_xmlData TEXT, IN p_ManualEntryDate VARCHAR(30),
    IN p_Parameter VARCHAR(5))
BEGIN
    SELECT DATE_FORMAT(e.DateOfJoining, '%m/%d/%Y') AS DateOfJoining FROM TA_Tbl_Employee e WHERE e.Employee_Code_Id = p_EmpCodeid;
END //

-- ManualEntry 1 when a permission (not rejected) overlaps the on-duty span, else 0; always one row.
CREATE PROCEDURE Proc_TA_CheckPermissionForManualEntry_OD(IN p_EmpCode VARCHAR(50), IN p_InDate VARCHAR(30),
    IN p_InTime VARCHAR(20), IN p_OutDate VARCHAR(30), IN p_OutTime VARCHAR(20))
BEGIN
    DECLARE v_Found INT DEFAULT 0;
    DECLARE v_In DATETIME DEFAULT Fn_TA_ODDateTime(p_InDate, p_InTime);
    DECLARE v_Out DATETIME DEFAULT Fn_TA_ODDateTime(p_OutDate, p_OutTime);
    SELECT IF(COUNT(*) > 0, 1, 0) INTO v_Found FROM TA_Tbl_Permission p JOIN TA_Tbl_Employee e ON e.Employee_Id = p.Employee_Id
    WHERE e.Employee_Code_Id = p_EmpCode AND p.Status <> 'Rejected'
      AND TIMESTAMP(p.Permission_Date, STR_TO_DATE(p.Permission_FromTime, '%h:%i %p')) < v_Out
      AND TIMESTAMP(p.Permission_Date, STR_TO_DATE(p.Permission_ToTime, '%h:%i %p')) > v_In;
    SELECT v_Found AS ManualEntry;
END //

-- ManualEntry 1 when a manual or on-duty time entry (not rejected) overlaps the span, else 0; always one row.
CREATE PROCEDURE Proc_TA_CheckManualODEntry(IN p_EmpCode VARCHAR(50), IN p_InDate VARCHAR(30),
    IN p_InTime VARCHAR(20), IN p_OutDate VARCHAR(30), IN p_OutTime VARCHAR(20))
BEGIN
    DECLARE v_Found INT DEFAULT 0;
    DECLARE v_In DATETIME DEFAULT Fn_TA_ODDateTime(p_InDate, p_InTime);
    DECLARE v_Out DATETIME DEFAULT Fn_TA_ODDateTime(p_OutDate, p_OutTime);
    SELECT IF(COUNT(*) > 0, 1, 0) INTO v_Found FROM TA_Tbl_ManualTimeEntry m
    WHERE m.EmployeeId = p_EmpCode AND m.Status <> 'Rejected' AND m.OutTime <> ''
      AND Fn_TA_ODDateTime(m.InDate, m.InTime) < v_Out AND Fn_TA_ODDateTime(m.OutDate, m.OutTime) > v_In;
    SELECT v_Found AS ManualEntry;
END //

-- The sessions of a leave (not rejected) on the date ('MM/dd/yyyy'), in the code's spelling:
-- 'First half'/'Second half' from, 'First half'/'Second half' to; a full day is 'First half' to 'Second half'.
CREATE PROCEDURE Proc_TA_CheckLeaveForOnDuty(IN p_strDate VARCHAR(30), IN p_EmployeeCodeId VARCHAR(50))
BEGIN
    DECLARE v_Date DATE DEFAULT Fn_TA_ODDateTime(p_strDate, NULL);
    SELECT IF(v_Date = l.Leave_FromDate AND l.Leave_SessionFrom LIKE 'Second%', 'Second half', 'First half') AS Leave_SessionFrom,
           IF(v_Date = l.Leave_ToDate AND l.Leave_SessionTo LIKE 'First%', 'First half', 'Second half') AS Leave_SessionTo
    FROM TA_Tbl_LeaveApplication l JOIN TA_Tbl_Employee e ON e.Employee_Id = l.Employee_Id
    WHERE e.Employee_Code_Id = p_EmployeeCodeId AND l.IsDeleted = 0 AND l.Status <> 'Rejected'
      AND v_Date BETWEEN l.Leave_FromDate AND l.Leave_ToDate
    ORDER BY l.LeaveApplication_Id;
END //

-- Status of a new entry by the employee's approvers: both (different) Pending, one Forwarded, none Approved.
CREATE PROCEDURE Proc_Ta_GetApprovalStatus(IN p_EmpAutoId INT, IN p_EmpCodeID VARCHAR(50), IN p_ReportBasedOn TINYINT(1))
BEGIN
    DECLARE v_Status VARCHAR(20) DEFAULT '';
    SELECT CASE WHEN e.Reporting_To <> 0 AND e.Leave_Sanc_Authority <> 0 AND e.Reporting_To <> e.Leave_Sanc_Authority THEN 'Pending'
                WHEN e.Reporting_To <> 0 OR e.Leave_Sanc_Authority <> 0 THEN 'Forwarded' ELSE 'Approved' END
    INTO v_Status FROM TA_Tbl_Employee e WHERE e.Employee_Id = p_EmpAutoId;
    SELECT v_Status;
END //

-- Op 27: stores the entry and the applicant's comment; answers the new id.
CREATE PROCEDURE Proc_TA_InsertOnDutyEntryForTable(IN p_Type VARCHAR(5), IN p_Onduty_ID INT, IN p_EmployeeID VARCHAR(50),
    IN p_EntryDate DATETIME, IN p_OndutyType INT, IN p_IncludeWeekOff INT, IN p_FromDate VARCHAR(30), IN p_FromTime VARCHAR(20),
    IN p_ToDate VARCHAR(30), IN p_ToTime VARCHAR(20), IN p_Reason VARCHAR(500), IN p_Status VARCHAR(20), IN p_Emp_Id INT,
    IN p_FromSession VARCHAR(20), IN p_ToSession VARCHAR(20))
BEGIN
    DECLARE v_Id INT;
    INSERT INTO TA_Tbl_OnDuty (Onduty_EmployeeID, Emp_Id, Onduty_EntryDate, Onduty_Type, IncludeWeekOff, Onduty_FromDate,
        Onduty_FromTime, Onduty_ToDate, Onduty_ToTime, Onduty_Reason, Onduty_Status, From_Session, To_Session)
    VALUES (p_EmployeeID, p_Emp_Id, p_EntryDate, p_OndutyType, p_IncludeWeekOff, Fn_TA_ODDateTime(p_FromDate, NULL),
        p_FromTime, Fn_TA_ODDateTime(p_ToDate, NULL), p_ToTime, p_Reason, p_Status, p_FromSession, p_ToSession);
    SET v_Id = LAST_INSERT_ID();
    INSERT INTO TA_Tbl_OnDutyConversation (Onduty_ID, Emp_Id, Comments, Status) VALUES (v_Id, p_Emp_Id, p_Reason, p_Status);
    SELECT v_Id AS Onduty_ID;
END //

-- Op 27: the time entry of one day of an on-duty entry.
CREATE PROCEDURE Proc_TA_InsertOnDutyEntry(IN p_EmployeeId VARCHAR(50), IN p_Now DATETIME, IN p_InDate VARCHAR(30),
    IN p_InTime VARCHAR(20), IN p_InPunchType VARCHAR(20), IN p_OutDate VARCHAR(30), IN p_OutTime VARCHAR(20),
    IN p_OutPunchType VARCHAR(20), IN p_InReaderId INT, IN p_OutReaderId INT, IN p_Reason VARCHAR(500), IN p_RouteId INT,
    IN p_Status VARCHAR(20), IN p_UserId INT, IN p_YearSettings_Id VARCHAR(10), IN p_IsOnDuty INT, IN p_ShiftID VARCHAR(10),
    IN p_ShiftDate VARCHAR(20), IN p_OndutyID INT)
BEGIN
    INSERT INTO TA_Tbl_ManualTimeEntry (EmployeeId, ManualEntryDate, InDate, InTime, InPunchType, OutDate, OutTime, OutPunchType,
        InReaderId, OutReaderId, Reason, RouteId, Status, TimeStamp, UserId, YearSettings_Id, IsOnDuty, ShiftID, ShiftDate, Onduty_ID)
    VALUES (p_EmployeeId, p_Now, p_InDate, p_InTime, p_InPunchType, p_OutDate, p_OutTime, p_OutPunchType, p_InReaderId,
        p_OutReaderId, p_Reason, p_RouteId, p_Status, DATE_FORMAT(p_Now, '%m/%d/%Y %H:%i:%s'), p_UserId, p_YearSettings_Id,
        p_IsOnDuty, p_ShiftID, p_ShiftDate, p_OndutyID);
END //

-- Op 32: entries for sanction. p_ForAll 1 = every employee's (SuperAdmin), else those the approver is
-- reporting-to or sanction authority of. Empty/'All' status, empty code/name, 0 category or level = no filter.
CREATE PROCEDURE Proc_TA_OnDutySanctionList(IN p_ForAll INT, IN p_EmpId INT, IN p_LevelId VARCHAR(20), IN p_Status VARCHAR(20),
    IN p_EmployeeId VARCHAR(50), IN p_EmployeeName VARCHAR(100), IN p_Category INT, IN p_FromDate VARCHAR(30), IN p_ToDate VARCHAR(30))
BEGIN
    DECLARE v_From DATE DEFAULT Fn_TA_ODDateTime(p_FromDate, NULL);
    DECLARE v_To DATE DEFAULT Fn_TA_ODDateTime(p_ToDate, NULL);
    SELECT e.Employee_Code_Id, e.Employee_FirstName, lv.name, DATE_FORMAT(o.Onduty_EntryDate, '%m/%d/%Y') AS Onduty_EntryDate,
        DATE_FORMAT(o.Onduty_FromDate, '%m/%d/%Y') AS Onduty_FromDate, o.Onduty_FromTime, o.Onduty_Reason,
        o.Onduty_Status AS OnDuty_Status, DATE_FORMAT(o.Onduty_ToDate, '%m/%d/%Y') AS Onduty_ToDate, o.Onduty_ToTime,
        o.Onduty_ID, e.Leave_Sanc_Authority
    FROM TA_Tbl_OnDuty o JOIN TA_Tbl_Employee e ON e.Employee_Id = o.Emp_Id LEFT JOIN TA_Tbl_OrgLevels lv ON lv.id = e.LevelId
    WHERE (p_ForAll = 1 OR e.Reporting_To = p_EmpId OR e.Leave_Sanc_Authority = p_EmpId)
      AND (IFNULL(p_Status, '') IN ('', 'All') OR o.Onduty_Status = p_Status)
      AND (IFNULL(p_LevelId, '') IN ('', '0') OR e.LevelId = p_LevelId)
      AND (IFNULL(p_EmployeeId, '') = '' OR e.Employee_Code_Id = p_EmployeeId)
      AND (IFNULL(p_EmployeeName, '') = '' OR e.Employee_FirstName LIKE CONCAT('%', p_EmployeeName, '%'))
      AND (IFNULL(p_Category, 0) = 0 OR e.CategoryId = p_Category)
      AND (v_From IS NULL OR o.Onduty_ToDate >= v_From) AND (v_To IS NULL OR o.Onduty_FromDate <= v_To)
    ORDER BY o.Onduty_FromDate, o.Onduty_ID;
END //

CREATE PROCEDURE Proc_TA_GetOnDutyEntrySanctionForSuperAdmin(IN p_Employee_Id INT, IN p_LevelId VARCHAR(20), IN p_Status VARCHAR(20),
    IN p_EmployeeId VARCHAR(50), IN p_EmployeeName VARCHAR(100), IN p_EmployeeCategory INT, IN p_EmployeeType INT,
    IN p_From_Date VARCHAR(30), IN p_To_Date VARCHAR(30), IN p_Zero INT, IN p_SwipeCard VARCHAR(50), IN p_UserGroupName VARCHAR(50),
    IN p_ParentID INT)
BEGIN
    CALL Proc_TA_OnDutySanctionList(1, p_Employee_Id, p_LevelId, p_Status, p_EmployeeId, p_EmployeeName, p_EmployeeCategory,
        p_From_Date, p_To_Date);
END //

CREATE PROCEDURE Proc_TA_GetOnDutyEntrySanctionForUser(IN p_Employee_Id INT, IN p_LevelId VARCHAR(20), IN p_Status VARCHAR(20),
    IN p_EmployeeId VARCHAR(50), IN p_EmployeeName VARCHAR(100), IN p_EmployeeCategory INT, IN p_EmployeeType INT,
    IN p_From_Date VARCHAR(30), IN p_To_Date VARCHAR(30), IN p_Zero INT, IN p_SwipeCard VARCHAR(50), IN p_UserGroupName VARCHAR(50),
    IN p_ParentID INT)
BEGIN
    CALL Proc_TA_OnDutySanctionList(0, p_Employee_Id, p_LevelId, p_Status, p_EmployeeId, p_EmployeeName, p_EmployeeCategory,
        p_From_Date, p_To_Date);
END //

-- Ops 33, 34: the new status and remarks, on the entry and its time entries.
CREATE PROCEDURE Proc_TA_OndutyApplicationApproved(IN p_ODID INT, IN p_Status VARCHAR(20), IN p_Remarks VARCHAR(500), IN p_auEmpId INT)
BEGIN
    UPDATE TA_Tbl_OnDuty SET Onduty_Status = p_Status, Remarks = p_Remarks, Sanctioned_By = p_auEmpId WHERE Onduty_ID = p_ODID;
    UPDATE TA_Tbl_ManualTimeEntry SET Status = p_Status WHERE Onduty_ID = p_ODID;
END //

CREATE PROCEDURE Proc_TA_UpdateOnDutyApplicationConversation(IN p_ODApplicationId BIGINT, IN p_Status VARCHAR(20),
    IN p_Remarks VARCHAR(500), IN p_EmpAutoId INT)
BEGIN
    INSERT INTO TA_Tbl_OnDutyConversation (Onduty_ID, Emp_Id, Comments, Status) VALUES (p_ODApplicationId, p_EmpAutoId, p_Remarks, p_Status);
END //

-- Op 35: how many entries the approver sees (SuperAdmin: all) are Approved, Forwarded and Pending.
CREATE PROCEDURE Proc_TA_GetOnDutyEntrySanctionCountDetails(IN p_Employee_Id INT, IN p_UserGroupName VARCHAR(50))
BEGIN
    DECLARE v_Approved INT DEFAULT 0;
    DECLARE v_Forwarded INT DEFAULT 0;
    DECLARE v_Pending INT DEFAULT 0;
    SELECT IFNULL(SUM(o.Onduty_Status = 'Approved'), 0), IFNULL(SUM(o.Onduty_Status = 'Forwarded'), 0),
           IFNULL(SUM(o.Onduty_Status = 'Pending'), 0)
    INTO v_Approved, v_Forwarded, v_Pending
    FROM TA_Tbl_OnDuty o JOIN TA_Tbl_Employee e ON e.Employee_Id = o.Emp_Id
    WHERE p_UserGroupName = 'SuperAdmin' OR e.Reporting_To = p_Employee_Id OR e.Leave_Sanc_Authority = p_Employee_Id;
    SELECT v_Approved AS Approved, v_Forwarded AS Forwarded, v_Pending AS Pending;
END //

DELIMITER ;
