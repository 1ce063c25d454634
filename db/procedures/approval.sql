-- Approval procedures: leave sanction lists and counts, approve/reject, comp-off (overtime) requisitions.
DELIMITER //

-- 1 when the level is p_Ancestor or lies under it ('' or 0 = every level).
CREATE FUNCTION Fn_TA_ApprovalLevelUnder(p_LevelId INT, p_Ancestor VARCHAR(20)) RETURNS INT READS SQL DATA
BEGIN
    DECLARE v_Id INT DEFAULT p_LevelId;
    DECLARE v_Seq INT DEFAULT 0;
    IF IFNULL(p_Ancestor, '') IN ('', '0') THEN RETURN 1; END IF;
    WHILE v_Id IS NOT NULL AND v_Id <> 0 AND v_Seq < 50 DO
        IF v_Id = p_Ancestor THEN RETURN 1; END IF;
        SET v_Id = (SELECT l.Parent_Id FROM TA_Tbl_OrgLevels l WHERE l.id = v_Id);
        SET v_Seq = v_Seq + 1;
    END WHILE;
    RETURN 0;
END //

-- Leave applications of the approver's employees (reporting-to or sanction authority), all for SuperAdmin.
-- Dates 01/01/1900 or none leave that side open; LevelId/ParentId '' or 0 are every level.
CREATE PROCEDURE Proc_TA_ApprovalLeaveList(IN p_EmpId INT, IN p_LevelId VARCHAR(20), IN p_Status VARCHAR(20),
    IN p_From DATE, IN p_To DATE, IN p_SwipeCard VARCHAR(50), IN p_Name VARCHAR(100), IN p_Code VARCHAR(50),
    IN p_Group VARCHAR(50), IN p_ParentId INT, IN p_Category INT)
BEGIN
    SELECT DATE_FORMAT(la.Leave_ApplicationDate, '%d/%m/%Y') AS Leave_ApplicationDate,
           CONCAT(DATE_FORMAT(la.Leave_FromDate, '%d/%m/%Y'), ' - ', DATE_FORMAT(la.Leave_ToDate, '%d/%m/%Y')) AS Duration,
           e.Employee_FirstName, e.Employee_Code_Id AS employeeid, la.LeaveApplication_Id, la.Status, la.Type,
           ol.name, la.Reason, la.NumberOfDays
    FROM TA_Tbl_LeaveApplication la
    JOIN TA_Tbl_Employee e ON e.Employee_Id = la.Employee_Id
    LEFT JOIN TA_Tbl_OrgLevels ol ON ol.id = e.LevelId
    WHERE la.IsDeleted = 0
      AND (p_Group = 'SuperAdmin' OR e.Reporting_To = p_EmpId OR e.Leave_Sanc_Authority = p_EmpId)
      AND (IFNULL(p_Status, '') = '' OR la.Status = p_Status)
      AND (p_From IS NULL OR p_From = '1900-01-01' OR la.Leave_ToDate >= p_From)
      AND (p_To IS NULL OR p_To = '1900-01-01' OR la.Leave_FromDate <= p_To)
      AND (IFNULL(p_SwipeCard, '') = '' OR e.SwipeCardNo = p_SwipeCard)
      AND (IFNULL(p_Name, '') = '' OR e.Employee_FirstName LIKE CONCAT('%', p_Name, '%'))
      AND (IFNULL(p_Code, '') = '' OR e.Employee_Code_Id LIKE CONCAT('%', p_Code, '%'))
      AND Fn_TA_ApprovalLevelUnder(e.LevelId, p_LevelId) = 1 AND Fn_TA_ApprovalLevelUnder(e.LevelId, p_ParentId) = 1
      AND (IFNULL(p_Category, 0) = 0 OR e.CategoryId = p_Category)
    ORDER BY la.Leave_FromDate, la.LeaveApplication_Id;
END //

CREATE PROCEDURE Proc_TA_GetLeaveSanctionDetails(IN p_EmpId INT, IN p_LevelId VARCHAR(20), IN p_Status VARCHAR(20),
    IN p_From DATETIME, IN p_To DATETIME, IN p_Zero INT, IN p_SwipeCard VARCHAR(50), IN p_Name VARCHAR(100),
    IN p_Code VARCHAR(50), IN p_Group VARCHAR(50), IN p_ParentId INT, IN p_Category INT, IN p_EmpType INT)
BEGIN
    CALL Proc_TA_ApprovalLeaveList(p_EmpId, p_LevelId, p_Status, DATE(p_From), DATE(p_To), p_SwipeCard, p_Name,
        p_Code, p_Group, p_ParentId, p_Category);
END //

-- SuperAdmin: every employee's applications; the dates come as sent (read with Fn_TA_Date).
CREATE PROCEDURE Proc_TA_GetLeaveSanctionDetailsForSuperAdmin(IN p_EmpId INT, IN p_LevelId VARCHAR(20),
    IN p_Status VARCHAR(20), IN p_From VARCHAR(30), IN p_To VARCHAR(30), IN p_Zero INT, IN p_SwipeCard VARCHAR(50),
    IN p_Name VARCHAR(100), IN p_Code VARCHAR(50), IN p_Group VARCHAR(50), IN p_ParentId INT, IN p_Category INT,
    IN p_EmpType INT)
BEGIN
    CALL Proc_TA_ApprovalLeaveList(p_EmpId, p_LevelId, p_Status, Fn_TA_Date(p_From), Fn_TA_Date(p_To),
        p_SwipeCard, p_Name, p_Code, 'SuperAdmin', p_ParentId, 0);
END //

-- Licensed branch only (10 values).
CREATE PROCEDURE Proc_TA_GetLeaveSanctionDetailsForSuperAdmin_Alex(IN p_LevelId VARCHAR(20), IN p_Status VARCHAR(20),
    IN p_From VARCHAR(30), IN p_To VARCHAR(30), IN p_Zero INT, IN p_SwipeCard VARCHAR(50), IN p_Name VARCHAR(100),
    IN p_Code VARCHAR(50), IN p_Group VARCHAR(50), IN p_ParentId INT)
BEGIN
    CALL Proc_TA_ApprovalLeaveList(0, p_LevelId, p_Status, Fn_TA_Date(p_From), Fn_TA_Date(p_To),
        p_SwipeCard, p_Name, p_Code, 'SuperAdmin', p_ParentId, 0);
END //

-- How many applications of the approver's employees are Approved, Forwarded and Pending.
CREATE PROCEDURE Proc_TA_GetLeaveCountSanctionDetails(IN p_EmpId INT, IN p_Group VARCHAR(50))
BEGIN
    SELECT COUNT(CASE WHEN la.Status = 'Approved' THEN 1 END) AS Approved,
           COUNT(CASE WHEN la.Status = 'Forwarded' THEN 1 END) AS Forwarded,
           COUNT(CASE WHEN la.Status = 'Pending' THEN 1 END) AS Pending
    FROM TA_Tbl_LeaveApplication la JOIN TA_Tbl_Employee e ON e.Employee_Id = la.Employee_Id
    WHERE la.IsDeleted = 0 AND (p_Group = 'SuperAdmin' OR e.Reporting_To = p_EmpId OR e.Leave_Sanc_Authority = p_EmpId);
END //

CREATE PROCEDURE Proc_TA_UpdateLeaveApplicationSanction(IN p_Id INT, IN p_Status VARCHAR(20), IN p_Remarks VARCHAR(500),
    IN p_ApproverId INT)
BEGIN
    UPDATE TA_Tbl_LeaveApplication SET Status = p_Status, Remarks = IFNULL(p_Remarks, ''), Sanctioned_By = p_ApproverId,
        Sanctioned_On = NOW()
    WHERE LeaveApplication_Id = p_Id;
END //

-- The approver's comment on the application (CommentsBy is the approver's id when unlicensed).
CREATE PROCEDURE Proc_TA_UpdateLeaveApplicationConversation(IN p_Id INT, IN p_Status VARCHAR(20), IN p_CommentsBy INT,
    IN p_Remarks VARCHAR(500), IN p_EmpId INT)
BEGIN
    INSERT INTO TA_Tbl_LeaveApplicationConversation (LeaveApplication_Id, Emp_Id, CommentsBy, Comments, Status)
    VALUES (p_Id, p_EmpId, p_CommentsBy, IFNULL(p_Remarks, ''), p_Status);
END //

-- Days of the current year's quota of this leave type not yet availed (2-value callers; see the report on §1.11).
CREATE PROCEDURE Proc_TA_GetRemainingNumberOfLeaves(IN p_EmpId INT, IN p_LeaveTypeId INT)
BEGIN
    SELECT CAST(IFNULL(SUM(c.Quota - c.Availed), 0) AS DOUBLE) AS RemainingNoOfLeaves
    FROM TA_Tbl_YearClosure c JOIN TA_Tbl_YearSettings y ON y.YearSettings_Id = c.YearSettings_Id
    WHERE c.Employee_Id = p_EmpId AND c.LeaveType_Id = p_LeaveTypeId AND CURDATE() BETWEEN y.FromDate AND y.ToDate;
END //

-- Borrowed (next-year quota) applications of this employee and leave type still standing.
CREATE PROCEDURE Proc_TA_CheckBorrowLeaveExists(IN p_From VARCHAR(30), IN p_To VARCHAR(30), IN p_LeaveTypeId INT,
    IN p_EmpId INT)
BEGIN
    SELECT CAST(COUNT(*) AS INT) AS BorrowCount FROM TA_Tbl_LeaveApplication
    WHERE Employee_Id = p_EmpId AND LeaveType_Id = p_LeaveTypeId AND IsBorrow = 1 AND IsDeleted = 0
      AND Status <> 'Rejected';
END //

-- Current-year applications of this type, up to the borrowed leave, still waiting for approval.
CREATE PROCEDURE Proc_TA_CheckLeaveExistsBeforeBorrow(IN p_From VARCHAR(30), IN p_To VARCHAR(30), IN p_LeaveTypeId INT,
    IN p_EmpId INT)
BEGIN
    SELECT CAST(COUNT(*) AS INT) AS LeaveCount FROM TA_Tbl_LeaveApplication
    WHERE Employee_Id = p_EmpId AND LeaveType_Id = p_LeaveTypeId AND IsBorrow = 0 AND IsDeleted = 0
      AND Status IN ('Pending', 'Forwarded') AND Leave_FromDate <= IFNULL(Fn_TA_Date(p_To), Leave_FromDate);
END //

-- Comp-off (or OT) requisitions of the approver's employees, all for SuperAdmin.
CREATE PROCEDURE Proc_TA_EmployeeOTSanction(IN p_EmpId INT, IN p_From VARCHAR(30), IN p_To VARCHAR(30),
    IN p_Code VARCHAR(50), IN p_Name VARCHAR(100), IN p_LevelId VARCHAR(20), IN p_Category INT, IN p_EmpType INT,
    IN p_Group VARCHAR(50), IN p_Grade VARCHAR(20), IN p_Status VARCHAR(20), IN p_SwipeCard VARCHAR(50),
    IN p_ParentId INT, IN p_SanctionType VARCHAR(10))
BEGIN
    DECLARE v_From DATE DEFAULT Fn_TA_Date(p_From);
    DECLARE v_To DATE DEFAULT Fn_TA_Date(p_To);
    SELECT e.Employee_FirstName, DATE_FORMAT(x.OTDate, '%d/%m/%Y') AS `date`, x.HrsWork, e.Employee_Code_Id,
           x.ExtraTime_Id, x.OverTimeStatus, ol.name AS `Level Name`
    FROM TA_Tbl_ExtraTime x
    JOIN TA_Tbl_Employee e ON e.Employee_Id = x.Employee_Id
    LEFT JOIN TA_Tbl_OrgLevels ol ON ol.id = e.LevelId
    WHERE x.SanctionType = p_SanctionType
      AND (p_Group = 'SuperAdmin' OR e.Reporting_To = p_EmpId OR e.Leave_Sanc_Authority = p_EmpId)
      AND (IFNULL(p_Status, '') = '' OR x.OverTimeStatus = p_Status)
      AND (v_From IS NULL OR v_From = '1900-01-01' OR x.OTDate >= v_From)
      AND (v_To IS NULL OR v_To = '1900-01-01' OR x.OTDate <= v_To)
      AND (IFNULL(p_Code, '') = '' OR e.Employee_Code_Id LIKE CONCAT('%', p_Code, '%'))
      AND (IFNULL(p_Name, '') = '' OR e.Employee_FirstName LIKE CONCAT('%', p_Name, '%'))
      AND (IFNULL(p_SwipeCard, '') = '' OR e.SwipeCardNo = p_SwipeCard)
      AND (IFNULL(p_Grade, '') IN ('', '0') OR e.Grade_Level = p_Grade)
      AND Fn_TA_ApprovalLevelUnder(e.LevelId, p_LevelId) = 1 AND Fn_TA_ApprovalLevelUnder(e.LevelId, p_ParentId) = 1
    ORDER BY x.OTDate, x.ExtraTime_Id;
END //

CREATE PROCEDURE Proc_TA_EmployeeCompOffRequestionCount(IN p_EmpId INT, IN p_Group VARCHAR(50))
BEGIN
    SELECT COUNT(CASE WHEN x.OverTimeStatus = 'Approved' THEN 1 END) AS Approved,
           COUNT(CASE WHEN x.OverTimeStatus = 'Forwarded' THEN 1 END) AS Forwarded,
           COUNT(CASE WHEN x.OverTimeStatus = 'Pending' THEN 1 END) AS Pending
    FROM TA_Tbl_ExtraTime x JOIN TA_Tbl_Employee e ON e.Employee_Id = x.Employee_Id
    WHERE x.SanctionType = 'compoff'
      AND (p_Group = 'SuperAdmin' OR e.Reporting_To = p_EmpId OR e.Leave_Sanc_Authority = p_EmpId);
END //

-- The rows come as DataTable.WriteXml text (<DocumentElement><Table>...</Table></DocumentElement>); each
-- Table's ExtraTime_Id gets the new status.
CREATE PROCEDURE Proc_TA_EmployeeOTStatus(IN p_EmployeeCode VARCHAR(50), IN p_Status VARCHAR(20), IN p_OTDate VARCHAR(30),
    IN p_Xml LONGTEXT, IN p_IsRequest INT)
BEGIN
    DECLARE i INT DEFAULT 1;
    DECLARE n INT;
    SET p_Xml = SUBSTRING(p_Xml, LOCATE('<DocumentElement', p_Xml));
    SET n = ExtractValue(p_Xml, 'count(/DocumentElement/Table)');
    WHILE i <= n DO
        UPDATE TA_Tbl_ExtraTime SET OverTimeStatus = p_Status
        WHERE ExtraTime_Id = ExtractValue(p_Xml, CONCAT('/DocumentElement/Table[', i, ']/ExtraTime_Id'));
        SET i = i + 1;
    END WHILE;
END //

CREATE PROCEDURE Proc_TA_SelectCompensationbyID(IN p_Id BIGINT)
BEGIN
    SELECT Employee_Id AS E_Employee_Id, DATE_FORMAT(OTDate, '%d/%m/%Y') AS FromDate,
           DATE_FORMAT(ApplicationDate, '%d/%m/%Y') AS ApplicationDate, Reason, InTime, OutTime, DayWorked,
           HrsWork AS WorkedHours
    FROM TA_Tbl_ExtraTime WHERE ExtraTime_Id = p_Id;
END //

DELIMITER ;
