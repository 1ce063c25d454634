-- Leave procedures: quota and balance, leave types, day-count checks, applications (list, add, delete), year closure.
DELIMITER //

-- The service's DateFormat (e.g. dd/MM/yyyy) as a DATE_FORMAT layout.
CREATE FUNCTION Fn_TA_LeaveDateLayout() RETURNS VARCHAR(20) READS SQL DATA
RETURN (SELECT REPLACE(REPLACE(REPLACE(REPLACE(DateFormat, 'yyyy', '%Y'), 'MMM', '%b'), 'MM', '%m'), 'dd', '%d')
    FROM TA_Tbl_DateTimeFormat LIMIT 1) //

-- The leave policy an employee follows on a date (NULL if none).
CREATE FUNCTION Fn_TA_LeavePolicyOn(p_EmpId INT, p_Date DATE) RETURNS INT READS SQL DATA
RETURN (SELECT LeavePolicy_Id FROM TA_Tbl_EmployeeLeavePolicy
    WHERE Employee_Id = p_EmpId AND p_Date BETWEEN FromDate AND ToDate ORDER BY FromDate DESC LIMIT 1) //

-- Remaining days of a leave type in a year: quota - availed - days of applications still pending
-- (LOP days are not kept in the year closure: approved LOP applications count too).
CREATE FUNCTION Fn_TA_LeaveRemaining(p_EmpId INT, p_TypeId INT, p_YearId INT) RETURNS DOUBLE READS SQL DATA
RETURN COALESCE((SELECT Quota - Availed FROM TA_Tbl_YearClosure
        WHERE Employee_Id = p_EmpId AND LeaveType_Id = p_TypeId AND YearSettings_Id = p_YearId), 0)
    - COALESCE((SELECT SUM(NumberOfDays) FROM TA_Tbl_LeaveApplication
        WHERE Employee_Id = p_EmpId AND LeaveType_Id = p_TypeId AND YearSettings_Id = p_YearId AND Type IN ('Leave', 'LOP')
        AND (Status IN ('Pending', 'Forwarded') OR (Type = 'LOP' AND Status = 'Approved'))), 0) //

-- Quota per leave type (LeaveType_id -1 = all): `Leave Type`, `Number of Days`; or RemainingNoOfLeaves for one type.
CREATE PROCEDURE Proc_TA_GetRemainingNumberOfLeavesForSuccessiveYear(IN p_EmpId INT, IN p_TypeId INT, IN p_YearId INT)
BEGIN
    SELECT t.LeaveType AS `Leave Type`, Fn_TA_LeaveRemaining(p_EmpId, t.LeaveType_Id, p_YearId) AS `Number of Days`,
        Fn_TA_LeaveRemaining(p_EmpId, t.LeaveType_Id, p_YearId) AS RemainingNoOfLeaves, t.LeaveType_Id
    FROM TA_Tbl_YearClosure y JOIN TA_Tbl_LeaveType t ON t.LeaveType_Id = y.LeaveType_Id
    WHERE y.Employee_Id = p_EmpId AND y.YearSettings_Id = p_YearId AND t.Category = 'Leave'
        AND (p_TypeId = -1 OR y.LeaveType_Id = p_TypeId)
    ORDER BY t.LeaveType_Id;
END //

CREATE PROCEDURE Proc_TA_GetRemainingNoOfLOP(IN p_EmpId INT, IN p_TypeId INT, IN p_From VARCHAR(40), IN p_To VARCHAR(40), IN p_YearId INT)
BEGIN
    SELECT t.LeaveType, Fn_TA_LeaveRemaining(p_EmpId, t.LeaveType_Id, p_YearId) AS RemainingNoOfLOPDays, t.LeaveType_Id
    FROM TA_Tbl_YearClosure y JOIN TA_Tbl_LeaveType t ON t.LeaveType_Id = y.LeaveType_Id
    WHERE y.Employee_Id = p_EmpId AND y.YearSettings_Id = p_YearId AND t.Category = 'LOP'
        AND (p_TypeId = -1 OR y.LeaveType_Id = p_TypeId)
    ORDER BY t.LeaveType_Id;
END //

-- Restricted holidays: with -1 the days left of the year's allowance; else each restricted holiday of the year
-- for the employee's level (or its parents, or every level) with the days taken on it.
CREATE PROCEDURE Proc_TA_GetNumberOfHolidaysTaken(IN p_EmpId INT, IN p_HolidayId INT, IN p_YearId INT)
BEGIN
    IF p_HolidayId = -1 THEN
        SELECT 'Restricted Holiday' AS `Restricted Holiday`,
            CAST(y.RetrictedHolidays - (SELECT COUNT(*) FROM TA_Tbl_LeaveApplication a WHERE a.Employee_Id = p_EmpId
                AND a.Type = 'Restricted Holiday' AND a.YearSettings_Id = p_YearId AND a.Status <> 'Rejected') AS DOUBLE) AS NumberofDays
        FROM TA_Tbl_YearSettings y WHERE y.YearSettings_Id = p_YearId;
    ELSE
        WITH RECURSIVE chain (id, Parent_Id, depth) AS (
            SELECT l.id, l.Parent_Id, 0 FROM TA_Tbl_OrgLevels l JOIN TA_Tbl_Employee e ON e.LevelId = l.id WHERE e.Employee_Id = p_EmpId
            UNION ALL
            SELECT l.id, l.Parent_Id, c.depth + 1 FROM TA_Tbl_OrgLevels l JOIN chain c ON l.id = c.Parent_Id WHERE c.depth < 50)
        SELECT h.Holiday_Description AS `Restricted Holiday`, h.Holiday_Id AS holiday_Id,
            DATE_FORMAT(h.Holiday_FromDate, '%m/%d/%Y') AS Holiday_FromDate, DATE_FORMAT(h.Holiday_ToDate, '%m/%d/%Y') AS Holiday_ToDate,
            CAST(COALESCE((SELECT SUM(a.NumberOfDays) FROM TA_Tbl_LeaveApplication a WHERE a.Employee_Id = p_EmpId
                AND a.Type = 'Restricted Holiday' AND a.LeaveType_Id = h.Holiday_Id AND a.Status <> 'Rejected'), 0) AS DOUBLE) AS HolidaysTaken
        FROM TA_Tbl_Holiday h
        WHERE h.Holiday_Type = 'Y' AND h.YearSettings_Id = p_YearId AND (h.LevelId = 0 OR h.LevelId IN (SELECT c.id FROM chain c))
        ORDER BY h.Holiday_FromDate;
    END IF;
END //

CREATE PROCEDURE Proc_TA_SelectMaximumNoOfHolidays(IN p_YearId INT)
BEGIN
    SELECT RetrictedHolidays FROM TA_Tbl_YearSettings WHERE YearSettings_Id = p_YearId;
END //

-- Comp-off days earned (not expired on the date) in the year, less the comp-off days applied for.
CREATE PROCEDURE Proc_TA_GetCompOffDays(IN p_EmpId INT, IN p_YearId INT, IN p_Date VARCHAR(40))
BEGIN
    DECLARE d DATE DEFAULT COALESCE(Fn_TA_Date(p_Date), CURDATE());
    SELECT CAST(COALESCE((SELECT SUM(c.NoOfDays) FROM TA_Tbl_CompOffDays c JOIN TA_Tbl_YearSettings y ON y.YearSettings_Id = p_YearId
            WHERE c.Employee_Id = p_EmpId AND c.Status = 'Approved' AND c.WorkedDate BETWEEN y.FromDate AND y.ToDate
            AND (c.ExpiryDate IS NULL OR c.ExpiryDate >= d)), 0)
        - COALESCE((SELECT SUM(a.NumberOfDays) FROM TA_Tbl_LeaveApplication a WHERE a.Employee_Id = p_EmpId
            AND a.Type = 'Comp Off' AND a.YearSettings_Id = p_YearId AND a.Status <> 'Rejected'), 0) AS DOUBLE) AS CompOffDays;
END //

-- Leave types of the employee's policy for the dates; first column 0 when the dates cross two policies.
CREATE PROCEDURE Proc_TA_SelectLeaveTypesOfEmployees(IN p_EmpId INT, IN p_From VARCHAR(40), IN p_To VARCHAR(40))
BEGIN
    DECLARE p1 INT DEFAULT Fn_TA_LeavePolicyOn(p_EmpId, Fn_TA_Date(p_From));
    DECLARE p2 INT DEFAULT Fn_TA_LeavePolicyOn(p_EmpId, Fn_TA_Date(p_To));
    IF p1 IS NOT NULL AND p2 IS NOT NULL AND p1 <> p2 THEN
        SELECT 0 AS LeaveType_Id, '' AS LeaveDescription, '' AS LeaveType;
    ELSE
        SELECT t.LeaveType_Id, t.LeaveDescription, t.LeaveType
        FROM TA_Tbl_LeavePolicyDetails d JOIN TA_Tbl_LeaveType t ON t.LeaveType_Id = d.LeaveType_Id
        WHERE d.LeavePolicy_Id = COALESCE(p1, p2) AND t.Category = 'Leave' ORDER BY t.LeaveType_Id;
    END IF;
END //

CREATE PROCEDURE Proc_TA_GetLOPLeaveTypeDetails(IN p_EmpId INT, IN p_From VARCHAR(40), IN p_To VARCHAR(40))
BEGIN
    SELECT t.LeaveType, t.LeaveType_Id
    FROM TA_Tbl_LeavePolicyDetails d JOIN TA_Tbl_LeaveType t ON t.LeaveType_Id = d.LeaveType_Id
    WHERE d.LeavePolicy_Id = Fn_TA_LeavePolicyOn(p_EmpId, Fn_TA_Date(p_From)) AND t.Category = 'LOP' ORDER BY t.LeaveType_Id;
END //

-- Y when the type may be applied for over the dates, N while its applicable-after days run, else a reason.
CREATE PROCEDURE Proc_TA_GetEmployeeRequiredPeriod(IN p_EmpId INT, IN p_TypeId INT, IN p_From VARCHAR(40), IN p_To VARCHAR(40))
BEGIN
    DECLARE p1 INT DEFAULT Fn_TA_LeavePolicyOn(p_EmpId, Fn_TA_Date(p_From));
    DECLARE p2 INT DEFAULT Fn_TA_LeavePolicyOn(p_EmpId, Fn_TA_Date(p_To));
    IF p1 IS NULL OR p2 IS NULL THEN
        SELECT 'NoLeavePolicy' AS RemainingNoOfLeaves;
    ELSEIF p1 <> p2 THEN
        SELECT 'CrossLeavePolicy' AS RemainingNoOfLeaves;
    ELSE
        SELECT CASE WHEN d.LeaveType_Id IS NULL THEN 'NoLeaveType'
            WHEN DATEDIFF(Fn_TA_Date(p_From), e.DateOfJoining) >= d.ApplicableAfterDays THEN 'Y' ELSE 'N' END AS RemainingNoOfLeaves
        FROM TA_Tbl_Employee e LEFT JOIN TA_Tbl_LeavePolicyDetails d ON d.LeavePolicy_Id = p1 AND d.LeaveType_Id = p_TypeId
        WHERE e.Employee_Id = p_EmpId;
    END IF;
END //

CREATE PROCEDURE Proc_TA_CheckApplicableAfterDays(IN p_EmpId INT, IN p_TypeId INT, IN p_From VARCHAR(40))
BEGIN
    SELECT CASE WHEN DATEDIFF(Fn_TA_Date(p_From), e.DateOfJoining) >= COALESCE(MAX(d.ApplicableAfterDays), 0)
        THEN 'Y' ELSE 'N' END AS RemainingNoOfLeaves
    FROM TA_Tbl_Employee e LEFT JOIN TA_Tbl_LeavePolicyDetails d
        ON d.LeavePolicy_Id = Fn_TA_LeavePolicyOn(p_EmpId, Fn_TA_Date(p_From)) AND d.LeaveType_Id = p_TypeId
    WHERE e.Employee_Id = p_EmpId GROUP BY e.DateOfJoining;
END //

CREATE PROCEDURE CheckApplicationDateExistsinYearsettings(IN p_From VARCHAR(40), IN p_To VARCHAR(40), IN p_YearId INT)
BEGIN
    SELECT CASE WHEN COUNT(*) = 0 THEN 'wrong' ELSE 'right' END AS Result FROM TA_Tbl_YearSettings
    WHERE YearSettings_Id = p_YearId AND Fn_TA_Date(p_From) BETWEEN FromDate AND ToDate
        AND Fn_TA_Date(p_To) BETWEEN FromDate AND ToDate;
END //

-- 0 = no policy over the dates, 1 = one policy, 2 = the dates cross two policies.
CREATE PROCEDURE Proc_TA_CheckLeavePolicyDatesExists(IN p_EmpId INT, IN p_From VARCHAR(40), IN p_To VARCHAR(40), IN p_LevelId INT)
BEGIN
    DECLARE p1 INT DEFAULT Fn_TA_LeavePolicyOn(p_EmpId, Fn_TA_Date(p_From));
    DECLARE p2 INT DEFAULT Fn_TA_LeavePolicyOn(p_EmpId, Fn_TA_Date(p_To));
    DECLARE n INT DEFAULT CASE WHEN p1 IS NULL OR p2 IS NULL THEN 0 WHEN p1 = p2 THEN 1 ELSE 2 END;
    SELECT n AS PolicyCount;
END //

CREATE PROCEDURE Proc_TA_SelectLeavePolicyDetailsLeaveApplication(IN p_EmpId INT, IN p_TypeId INT, IN p_From DATETIME, IN p_To DATETIME)
BEGIN
    SELECT d.MaxDays_Avail, d.MinDays_Avail, d.Spells, d.Count_AfterWeeklyOff, d.Count_BeforeWeeklyOff, d.Count_Intervening
    FROM TA_Tbl_LeavePolicyDetails d
    WHERE d.LeavePolicy_Id = Fn_TA_LeavePolicyOn(p_EmpId, DATE(p_From)) AND d.LeaveType_Id = p_TypeId;
END //

-- Spells: applications of the type in the current year.
CREATE PROCEDURE Proc_TA_SelectSpellCountByLeaveType(IN p_EmpId INT, IN p_TypeId INT)
BEGIN
    DECLARE n INT;
    SELECT COUNT(*) INTO n FROM TA_Tbl_LeaveApplication
    WHERE Employee_Id = p_EmpId AND LeaveType_Id = p_TypeId AND Type IN ('Leave', 'LOP') AND Status <> 'Rejected'
        AND YEAR(Leave_FromDate) = YEAR(CURDATE());
    SELECT n AS SpellCount;
END //

CREATE PROCEDURE Proc_TA_CheckLeaveApplicationRestrictedHolidays(IN p_EmpId INT, IN p_HolidayId INT)
BEGIN
    DECLARE n INT;
    SELECT COUNT(*) INTO n FROM TA_Tbl_LeaveApplication
    WHERE Employee_Id = p_EmpId AND LeaveType_Id = p_HolidayId AND Type = 'Restricted Holiday' AND Status <> 'Rejected';
    SELECT n AS CS;
END //

CREATE PROCEDURE Proc_TA_GetMaxPermissionHoursByLeavePolicy(IN p_EmpId INT)
BEGIN
    SELECT p.PermissionBeforeLeave, p.PermissionAfterLeave FROM TA_Tbl_LeavePolicy p
    WHERE p.LeavePolicy_Id = Fn_TA_LeavePolicyOn(p_EmpId, CURDATE());
END //

-- Permissions the day before the leave (LeaveAfterPermission), the day after (LeaveBeforePermission) or within it.
CREATE PROCEDURE Proc_TA_CheckLeaveBeforeAfterWithPermission(IN p_From VARCHAR(40), IN p_To VARCHAR(40), IN p_Type VARCHAR(30), IN p_EmpId INT)
BEGIN
    DECLARE f DATE DEFAULT Fn_TA_Date(p_From);
    DECLARE t DATE DEFAULT Fn_TA_Date(p_To);
    SELECT Permission_Date AS permission_Date, Permission_FromTime, Permission_ToTime FROM TA_Tbl_Permission
    WHERE Employee_Id = p_EmpId AND Status <> 'Rejected' AND CASE p_Type
        WHEN 'LeaveAfterPermission' THEN Permission_Date = f - INTERVAL 1 DAY
        WHEN 'LeaveBeforePermission' THEN Permission_Date = t + INTERVAL 1 DAY
        ELSE Permission_Date BETWEEN f AND t END;
END //

CREATE PROCEDURE Proc_TA_CheckLeaveWithPermission(IN p_From VARCHAR(40), IN p_To VARCHAR(40), IN p_EmpId INT)
BEGIN
    DECLARE n INT;
    SELECT COUNT(*) INTO n FROM TA_Tbl_Permission WHERE Employee_Id = p_EmpId AND Status <> 'Rejected'
        AND Permission_Date BETWEEN Fn_TA_Date(p_From) AND Fn_TA_Date(p_To);
    SELECT n AS PermissionCount;
END //

-- Applications of the employee (not rejected) on any of the dates.
CREATE PROCEDURE Proc_TA_CheckLeaveApplication(IN p_EmpId INT, IN p_From VARCHAR(40), IN p_To VARCHAR(40), IN p_TypeId INT)
BEGIN
    DECLARE n INT;
    SELECT COUNT(*) INTO n FROM TA_Tbl_LeaveApplication
    WHERE Employee_Id = p_EmpId AND Status <> 'Rejected'
        AND Leave_FromDate <= Fn_TA_Date(p_To) AND Leave_ToDate >= Fn_TA_Date(p_From);
    SELECT n AS CS;
END //

-- The same on half days: a first-half and a second-half leave of one day do not clash.
CREATE PROCEDURE Proc_TA_CheckHalfDayLeave(IN p_EmpId INT, IN p_From VARCHAR(40), IN p_To VARCHAR(40), IN p_SessionFrom VARCHAR(20), IN p_SessionTo VARCHAR(20))
BEGIN
    DECLARE s INT DEFAULT TO_DAYS(Fn_TA_Date(p_From)) * 2 + (p_SessionFrom LIKE 'Second%');
    DECLARE e INT DEFAULT TO_DAYS(Fn_TA_Date(p_To)) * 2 + IF(p_SessionTo LIKE 'First%', 0, 1);
    DECLARE n INT;
    SELECT COUNT(*) INTO n FROM TA_Tbl_LeaveApplication
    WHERE Employee_Id = p_EmpId AND Status <> 'Rejected'
        AND TO_DAYS(Leave_FromDate) * 2 + (Leave_SessionFrom LIKE 'Second%') <= e
        AND TO_DAYS(Leave_ToDate) * 2 + IF(Leave_SessionTo LIKE 'First%', 0, 1) >= s;
    SELECT n AS CS;
END //

-- Standard branch insert; status '' is Pending. Returns LeaveApplicationId.
CREATE PROCEDURE Proc_TA_InsertLeaveApplication(IN p_EmpId INT, IN p_ApplicationDate VARCHAR(40), IN p_TypeId INT, IN p_Type VARCHAR(30),
    IN p_From VARCHAR(40), IN p_To VARCHAR(40), IN p_SessionFrom VARCHAR(20), IN p_SessionTo VARCHAR(20), IN p_Days DECIMAL(6,2),
    IN p_Reason VARCHAR(500), IN p_IsBorrow INT, IN p_auEmpId VARCHAR(20), IN p_YearId VARCHAR(20), IN p_Status VARCHAR(20),
    IN p_SuccessiveYear INT, IN p_Intervening VARCHAR(5))
BEGIN
    INSERT INTO TA_Tbl_LeaveApplication (Employee_Id, LeaveType_Id, Type, Leave_ApplicationDate, Leave_FromDate, Leave_ToDate,
        Leave_SessionFrom, Leave_SessionTo, NumberOfDays, Reason, Status, IsBorrow, YearSettings_Id)
    VALUES (p_EmpId, p_TypeId, p_Type, COALESCE(Fn_TA_Date(p_ApplicationDate), CURDATE()), Fn_TA_Date(p_From),
        Fn_TA_Date(p_To), p_SessionFrom, p_SessionTo, p_Days, REPLACE(p_Reason, '''''', ''''),
        IF(COALESCE(p_Status, '') = '', 'Pending', p_Status), p_IsBorrow <> 0, NULLIF(p_YearId, ''));
    SELECT CAST(LAST_INSERT_ID() AS INT) AS LeaveApplicationId;
END //

-- Leave type shown for an application: the type's code for Leave/LOP, else the category.
CREATE FUNCTION Fn_TA_LeaveTypeName(p_Type VARCHAR(30), p_TypeId INT) RETURNS VARCHAR(100) READS SQL DATA
RETURN CASE WHEN p_Type IN ('Leave', 'LOP')
    THEN COALESCE((SELECT LeaveType FROM TA_Tbl_LeaveType WHERE LeaveType_Id = p_TypeId), p_Type) ELSE p_Type END //

-- One application with its employee; leave dates in the DateFormat layout. Columns that the approval
-- code removes first; then Type, LeaveType, sessions, days, Reporting_To, Leave_Sanc_Authority in this order.
CREATE PROCEDURE Proc_TA_GetLeaveApplicationByLeaveApplicationId(IN p_Id INT)
BEGIN
    SELECT a.LeaveApplication_Id, a.Employee_Id, a.Employee_Id AS Emp_Id, a.IntimationType, e.Employee_Code_Id, e.EmailId AS emailId,
        e.Employee_FirstName, DATE_FORMAT(a.Leave_ApplicationDate, Fn_TA_LeaveDateLayout()) AS Leave_ApplicationDate,
        a.LeaveType_Id, a.Reason, a.Status, a.IsDeleted, a.Remarks, a.IsBorrow, o.name AS LevelName, e.LevelId AS levelid,
        a.CCMail, a.LeaveAvailedMonth, a.LeaveAvailedYear, e.DesignationID, a.CheckedIDs, a.YearSettings_Id,
        DATE_FORMAT(a.Leave_FromDate, Fn_TA_LeaveDateLayout()) AS Leave_FromDate,
        DATE_FORMAT(a.Leave_ToDate, Fn_TA_LeaveDateLayout()) AS Leave_ToDate, a.InformTo,
        a.Type, Fn_TA_LeaveTypeName(a.Type, a.LeaveType_Id) AS LeaveType, a.Leave_SessionFrom, a.Leave_SessionTo, a.NumberOfDays,
        e.Reporting_To, e.Leave_Sanc_Authority
    FROM TA_Tbl_LeaveApplication a JOIN TA_Tbl_Employee e ON e.Employee_Id = a.Employee_Id
        LEFT JOIN TA_Tbl_OrgLevels o ON o.id = e.LevelId
    WHERE a.LeaveApplication_Id = p_Id;
END //

CREATE PROCEDURE Proc_TA_SelectLeaveApplicationById(IN p_Id INT)
BEGIN
    SELECT a.LeaveApplication_Id, a.Employee_Id, a.Leave_ApplicationDate, a.Type, Fn_TA_LeaveTypeName(a.Type, a.LeaveType_Id) AS LeaveType,
        a.Leave_FromDate, a.Leave_ToDate, a.Leave_SessionFrom, a.Leave_SessionTo, a.NumberOfDays, a.Reason, a.Status, a.IsDeleted,
        a.Remarks, a.YearSettings_Id, a.LeaveType_Id, a.IsBorrow
    FROM TA_Tbl_LeaveApplication a WHERE a.LeaveApplication_Id = p_Id;
END //

CREATE PROCEDURE Proc_TA_SelectReportingToSanctionAuthority(IN p_Id INT)
BEGIN
    SELECT e.Reporting_To, e.Leave_Sanc_Authority
    FROM TA_Tbl_LeaveApplication a JOIN TA_Tbl_Employee e ON e.Employee_Id = a.Employee_Id WHERE a.LeaveApplication_Id = p_Id;
END //

-- Comments on an application, newest (the approver's) first.
CREATE PROCEDURE Proc_TA_GetLeaveConversation(IN p_Id INT)
BEGIN
    SELECT c.Comments, c.Emp_Id, c.TimeStamp, c.CommentsBy FROM TA_Tbl_LeaveApplicationConversation c
    WHERE c.LeaveApplication_Id = p_Id ORDER BY c.TimeStamp DESC, c.Conversation_Id DESC;
END //

CREATE PROCEDURE Proc_TA_DeleteLeaveApplication(IN p_Id INT, IN p_auEmpId INT)
BEGIN
    DELETE FROM TA_Tbl_LeaveApplicationConversation WHERE LeaveApplication_Id = p_Id;
    DELETE FROM TA_Tbl_LeaveApplication WHERE LeaveApplication_Id = p_Id;
END //

-- Year closure on sanction: A/R add or give back availed days, AB/RB borrowed days.
CREATE PROCEDURE Proc_TA_UpdateYearClosureByLeaveSanction(IN p_Days DOUBLE, IN p_TypeId INT, IN p_EmpId INT, IN p_Mode VARCHAR(2), IN p_auEmpId INT, IN p_YearId INT)
BEGIN
    INSERT INTO TA_Tbl_YearClosure (Employee_Id, LeaveType_Id, YearSettings_Id, Availed, Borrowed)
    VALUES (p_EmpId, p_TypeId, p_YearId, CASE p_Mode WHEN 'A' THEN p_Days WHEN 'R' THEN -p_Days ELSE 0 END,
        CASE p_Mode WHEN 'AB' THEN p_Days WHEN 'RB' THEN -p_Days ELSE 0 END)
    ON DUPLICATE KEY UPDATE Availed = Availed + VALUES(Availed), Borrowed = Borrowed + VALUES(Borrowed);
END //

-- Marks the processed attendance of the dates for processing again; no processed-attendance table is kept here.
CREATE PROCEDURE Proc_TA_UpdateProcessedDataFlag(IN p_EmpId INT, IN p_From VARCHAR(40), IN p_To VARCHAR(40), IN p_Flag INT)
BEGIN
    DO 0;
END //

-- Rows of the application lists (LeaveDetails).
CREATE FUNCTION Fn_TA_LeaveStatusColor(p_Status VARCHAR(20)) RETURNS VARCHAR(10) DETERMINISTIC
RETURN CASE p_Status WHEN 'Approved' THEN 'Green' WHEN 'Rejected' THEN 'Red' WHEN 'Forwarded' THEN 'Blue' ELSE 'Orange' END //

-- The employee's applications and those of employees at the levels the group sees (under parentLevelId when given).
CREATE PROCEDURE Proc_TA_SelectLeaveApplicationDetailsByEmpId(IN p_EmpId INT, IN p_Grade VARCHAR(20), IN p_LevelRights VARCHAR(200),
    IN p_From VARCHAR(40), IN p_To VARCHAR(40), IN p_Group VARCHAR(50), IN p_ParentId INT)
BEGIN
    DECLARE f DATE DEFAULT Fn_TA_Date(p_From);
    DECLARE t DATE DEFAULT Fn_TA_Date(p_To);
    DECLARE lay VARCHAR(20) DEFAULT Fn_TA_LeaveDateLayout();
    SELECT a.LeaveApplication_Id, e.Employee_Code_Id AS employeeid, DATE_FORMAT(a.Leave_ApplicationDate, lay) AS Leave_ApplicationDate,
        CONCAT(DATE_FORMAT(a.Leave_FromDate, lay), ' - ', DATE_FORMAT(a.Leave_ToDate, lay)) AS Duration,
        Fn_TA_LeaveTypeName(a.Type, a.LeaveType_Id) AS LeaveType, a.Status, a.Reason, a.Remarks,
        CONCAT(LOWER(a.Status), '.png') AS image, Fn_TA_LeaveStatusColor(a.Status) AS btnColor, a.NumberOfDays AS NumberofDays
    FROM TA_Tbl_LeaveApplication a JOIN TA_Tbl_Employee e ON e.Employee_Id = a.Employee_Id
        LEFT JOIN TA_Tbl_OrgLevels o ON o.id = e.LevelId
    WHERE (a.Employee_Id = p_EmpId OR (e.LevelId IN (SELECT gl.LevelId FROM TA_Tbl_UserGroupLevels gl
            JOIN TA_Tbl_UserGroup g ON g.GroupId = gl.GroupId WHERE g.GroupName = p_Group)
        AND (p_ParentId = 0 OR e.LevelId = p_ParentId OR o.Parent_Id = p_ParentId)))
        AND (f IS NULL OR f <= '1900-01-01' OR a.Leave_ToDate >= f)
        AND (t IS NULL OR t <= '1900-01-01' OR a.Leave_FromDate <= t)
    ORDER BY a.Leave_FromDate DESC, a.LeaveApplication_Id DESC;
END //

-- SuperAdmin: every application, filtered by code, first name, swipe card, dates and level.
CREATE PROCEDURE Proc_TA_SelectLeaveApplicationDetails(IN p_EmpId INT, IN p_LevelRights VARCHAR(200), IN p_Code VARCHAR(50),
    IN p_FirstName VARCHAR(100), IN p_From VARCHAR(40), IN p_To VARCHAR(40), IN p_SwipeCard VARCHAR(50), IN p_Group VARCHAR(50), IN p_ParentId INT)
BEGIN
    DECLARE f DATE DEFAULT Fn_TA_Date(p_From);
    DECLARE t DATE DEFAULT Fn_TA_Date(p_To);
    DECLARE lay VARCHAR(20) DEFAULT Fn_TA_LeaveDateLayout();
    SELECT e.Employee_Id, e.Employee_FirstName, o.name, a.LeaveApplication_Id, e.Employee_Code_Id AS employeeid,
        DATE_FORMAT(a.Leave_ApplicationDate, lay) AS Leave_ApplicationDate,
        CONCAT(DATE_FORMAT(a.Leave_FromDate, lay), ' - ', DATE_FORMAT(a.Leave_ToDate, lay)) AS Duration,
        Fn_TA_LeaveTypeName(a.Type, a.LeaveType_Id) AS LeaveType, a.Status, a.Reason, a.Remarks,
        CONCAT(LOWER(a.Status), '.png') AS image, Fn_TA_LeaveStatusColor(a.Status) AS btnColor, a.NumberOfDays AS NumberofDays
    FROM TA_Tbl_LeaveApplication a JOIN TA_Tbl_Employee e ON e.Employee_Id = a.Employee_Id
        LEFT JOIN TA_Tbl_OrgLevels o ON o.id = e.LevelId
    WHERE (COALESCE(p_Code, '') = '' OR e.Employee_Code_Id = p_Code)
        AND (COALESCE(p_FirstName, '') = '' OR e.Employee_FirstName LIKE CONCAT(p_FirstName, '%'))
        AND (COALESCE(p_SwipeCard, '') = '' OR e.SwipeCardNo = p_SwipeCard)
        AND (p_ParentId = 0 OR e.LevelId = p_ParentId OR o.Parent_Id = p_ParentId)
        AND (f IS NULL OR f <= '1900-01-01' OR a.Leave_ToDate >= f)
        AND (t IS NULL OR t <= '1900-01-01' OR a.Leave_FromDate <= t)
    ORDER BY a.Leave_FromDate DESC, a.LeaveApplication_Id DESC;
END //

-- Leave days (approved, category Leave) of the year setting holding today and of this month, and days pending this month.
CREATE PROCEDURE Proc_TA_GetYearAvailedLeaveDetails(IN p_EmpId VARCHAR(20), IN p_Code VARCHAR(50))
BEGIN
    DECLARE ms DATE DEFAULT CURDATE() - INTERVAL DAYOFMONTH(CURDATE()) - 1 DAY;
    DECLARE me DATE DEFAULT LAST_DAY(CURDATE());
    SELECT CAST(COALESCE(SUM(CASE WHEN a.Status = 'Approved' AND y.YearSettings_Id IS NOT NULL THEN a.NumberOfDays END), 0) AS DECIMAL(8,2)) AS YearAvailed,
        CAST(COALESCE(SUM(CASE WHEN a.Status = 'Approved' AND a.Leave_FromDate <= me AND a.Leave_ToDate >= ms THEN a.NumberOfDays END), 0) AS DECIMAL(8,2)) AS MonthAvailed,
        CAST(COALESCE(SUM(CASE WHEN a.Status IN ('Pending', 'Forwarded') AND a.Leave_FromDate <= me AND a.Leave_ToDate >= ms THEN a.NumberOfDays END), 0) AS DECIMAL(8,2)) AS MonthPending
    FROM TA_Tbl_LeaveApplication a
        LEFT JOIN TA_Tbl_YearSettings y ON CURDATE() BETWEEN y.FromDate AND y.ToDate AND a.Leave_FromDate BETWEEN y.FromDate AND y.ToDate
    WHERE a.Employee_Id = CAST(p_EmpId AS INT) AND a.Type = 'Leave';
END //

-- Approved leave days of the employee between two dates.
CREATE PROCEDURE Proc_TA_GetLeaveSummary(IN p_From DATETIME, IN p_To DATETIME, IN p_EmpId INT)
BEGIN
    SELECT CAST(COALESCE(SUM(NumberOfDays), 0) AS DOUBLE) FROM TA_Tbl_LeaveApplication
    WHERE Employee_Id = p_EmpId AND Type = 'Leave' AND Status = 'Approved'
        AND Leave_FromDate <= DATE(p_To) AND Leave_ToDate >= DATE(p_From);
END //

-- Calendar days of an application in each month it covers.
CREATE PROCEDURE Proc_TA_LeaveAvailedinMonth(IN p_Id INT)
BEGIN
    WITH RECURSIVE d (dt, last) AS (
        SELECT Leave_FromDate, Leave_ToDate FROM TA_Tbl_LeaveApplication WHERE LeaveApplication_Id = p_Id
        UNION ALL SELECT dt + INTERVAL 1 DAY, last FROM d WHERE dt < last)
    SELECT CAST(COUNT(*) AS DOUBLE) AS NumberofDays, MONTHNAME(MIN(dt)) AS MonthName
    FROM d GROUP BY YEAR(dt), MONTH(dt) ORDER BY YEAR(dt), MONTH(dt);
END //

-- A line on the employee's leaves for the mail: days availed this year and this month.
CREATE PROCEDURE Proc_TA_GetPreviousLeaveDetails(IN p_EmpId INT, IN p_Code VARCHAR(50), IN p_Type VARCHAR(5))
BEGIN
    SELECT CONCAT('Leaves availed this year: ', COALESCE(SUM(CASE WHEN YEAR(Leave_FromDate) = YEAR(CURDATE()) THEN NumberOfDays END), 0),
        ', this month: ', COALESCE(SUM(CASE WHEN YEAR(Leave_FromDate) = YEAR(CURDATE()) AND MONTH(Leave_FromDate) = MONTH(CURDATE())
            THEN NumberOfDays END), 0)) AS LeaveDetails
    FROM TA_Tbl_LeaveApplication WHERE Employee_Id = p_EmpId AND Type = 'Leave' AND Status = 'Approved';
END //

DELIMITER ;

-- Licensed ("Angler") branch of LeaveApplicationAdd (page 185): reached only when the licence lists the page.
DELIMITER //

CREATE PROCEDURE Proc_TA_SelectLeaveTypesOfEmployees_Angler(IN p_EmpId INT)
BEGIN
    SELECT DISTINCT t.LeaveType_Id AS LeaveType_id, t.LeaveType, t.LeaveDescription
    FROM TA_Tbl_EmployeeLeavePolicy p JOIN TA_Tbl_LeavePolicyDetails d ON d.LeavePolicy_Id = p.LeavePolicy_Id
        JOIN TA_Tbl_LeaveType t ON t.LeaveType_Id = d.LeaveType_Id
    WHERE p.Employee_Id = p_EmpId AND t.Category = 'Leave';
END //

CREATE PROCEDURE Proc_TA_GetLOPLeaveTypeDetails_Angler(IN p_EmpId INT)
BEGIN
    SELECT DISTINCT t.LeaveType_Id AS LeaveType_id, t.LeaveType
    FROM TA_Tbl_EmployeeLeavePolicy p JOIN TA_Tbl_LeavePolicyDetails d ON d.LeavePolicy_Id = p.LeavePolicy_Id
        JOIN TA_Tbl_LeaveType t ON t.LeaveType_Id = d.LeaveType_Id
    WHERE p.Employee_Id = p_EmpId AND t.Category = 'LOP';
END //

-- Comp-off days left in the current year setting.
CREATE PROCEDURE Proc_TA_GetCompOffDays_Angler(IN p_EmpId INT)
BEGIN
    DECLARE y INT DEFAULT (SELECT YearSettings_Id FROM TA_Tbl_YearSettings WHERE CURDATE() BETWEEN FromDate AND ToDate LIMIT 1);
    CALL Proc_TA_GetCompOffDays(p_EmpId, y, DATE_FORMAT(CURDATE(), '%Y/%m/%d'));
END //

CREATE PROCEDURE Proc_TA_GetLeaveTypeDetailsById(IN p_Id INT, IN p_Group VARCHAR(50))
BEGIN
    SELECT t.LeaveType, t.LeaveDescription, t.Category FROM TA_Tbl_LeaveType t WHERE t.LeaveType_Id = p_Id;
END //

CREATE PROCEDURE Proc_TA_CheckLeavePolicyDatesExists_Angler(IN p_EmpId INT, IN p_From VARCHAR(40), IN p_To VARCHAR(40))
BEGIN
    CALL Proc_TA_CheckLeavePolicyDatesExists(p_EmpId, p_From, p_To, 0);
END //

CREATE PROCEDURE Proc_TA_SelectSuccessiveDates(IN p_LevelId INT)
BEGIN
    SELECT COALESCE(MAX(y.NoOfSuccessiveDaysInYear), 0) AS NoOfSuccessiveDaysInYear
    FROM TA_Tbl_YearSettings y WHERE CURDATE() BETWEEN y.FromDate AND y.ToDate;
END //

-- Hours worked on a Saturday under the employee's policy (8 when none).
CREATE PROCEDURE Proc_TA_GetSaturday_WorkHrs(IN p_EmpId INT)
BEGIN
    SELECT COALESCE((SELECT p.Sat_WorkHrs FROM TA_Tbl_LeavePolicy p WHERE p.LeavePolicy_Id = Fn_TA_LeavePolicyOn(p_EmpId, CURDATE())), 8) AS Sat_WorkHrs;
END //

CREATE PROCEDURE Proc_TA_SelectEmployeeSatDetails(IN p_EmpId INT, IN p_ToDate DATETIME)
BEGIN
    SELECT CAST(COALESCE((SELECT p.Sat_WorkHrs FROM TA_Tbl_LeavePolicy p
        WHERE p.LeavePolicy_Id = Fn_TA_LeavePolicyOn(p_EmpId, DATE(p_ToDate))), 8) AS DOUBLE) AS Sat_WorkHrs;
END //

-- Most leave days of the type in a month under the policy (0 = no limit).
CREATE PROCEDURE Proc_TA_SelectMaxDayMonth(IN p_EmpId INT, IN p_TypeId INT, IN p_From VARCHAR(40), IN p_IsAccumulated TINYINT(1), IN p_AppId INT)
BEGIN
    SELECT CAST(COALESCE((SELECT d.MaxDaysInMonth FROM TA_Tbl_LeavePolicyDetails d WHERE d.LeaveType_Id = p_TypeId
        AND d.LeavePolicy_Id = Fn_TA_LeavePolicyOn(p_EmpId, Fn_TA_Date(p_From))), 0) AS DOUBLE) AS MaxDays;
END //

-- Days of the type applied for (not rejected) in the month of the leave, other than the application itself.
CREATE PROCEDURE Proc_TA_GetLeaveTakenInMonth(IN p_EmpId VARCHAR(20), IN p_TypeId VARCHAR(20), IN p_From VARCHAR(40), IN p_To VARCHAR(40), IN p_AppId INT)
BEGIN
    DECLARE f DATE DEFAULT Fn_TA_Date(p_From);
    SELECT CAST(COALESCE(SUM(a.NumberOfDays), 0) AS DOUBLE) AS LeaveTaken FROM TA_Tbl_LeaveApplication a
    WHERE a.Employee_Id = CAST(p_EmpId AS INT) AND a.LeaveType_Id = CAST(p_TypeId AS INT) AND a.Status <> 'Rejected'
        AND a.LeaveApplication_Id <> p_AppId AND YEAR(a.Leave_FromDate) = YEAR(f) AND MONTH(a.Leave_FromDate) = MONTH(f);
END //

-- Clash on half days, other than the application itself.
CREATE PROCEDURE Proc_TA_CheckLeaveApplication_Angler(IN p_AppId INT, IN p_EmpId INT, IN p_From VARCHAR(40), IN p_To VARCHAR(40),
    IN p_SessionFrom VARCHAR(20), IN p_SessionTo VARCHAR(20))
BEGIN
    DECLARE s INT DEFAULT TO_DAYS(Fn_TA_Date(p_From)) * 2 + (p_SessionFrom LIKE 'Second%');
    DECLARE e INT DEFAULT TO_DAYS(Fn_TA_Date(p_To)) * 2 + IF(p_SessionTo LIKE 'First%', 0, 1);
    DECLARE n INT;
    SELECT COUNT(*) INTO n FROM TA_Tbl_LeaveApplication
    WHERE Employee_Id = p_EmpId AND Status <> 'Rejected' AND LeaveApplication_Id <> p_AppId
        AND TO_DAYS(Leave_FromDate) * 2 + (Leave_SessionFrom LIKE 'Second%') <= e
        AND TO_DAYS(Leave_ToDate) * 2 + IF(Leave_SessionTo LIKE 'First%', 0, 1) >= s;
    SELECT n AS CS;
END //

-- Applications (not rejected) already on a Saturday of the dates.
CREATE PROCEDURE Proc_TA_CheckLeaveApplicationAlreadyExistsOnSat(IN p_AppId INT, IN p_EmpId INT, IN p_From VARCHAR(40), IN p_To VARCHAR(40),
    IN p_SessionFrom VARCHAR(20), IN p_SessionTo VARCHAR(20))
BEGIN
    DECLARE n INT;
    SELECT COUNT(*) INTO n FROM TA_Tbl_LeaveApplication
    WHERE Employee_Id = p_EmpId AND Status <> 'Rejected' AND LeaveApplication_Id <> p_AppId
        AND Leave_FromDate <= Fn_TA_Date(p_To) AND Leave_ToDate >= Fn_TA_Date(p_From)
        AND (DAYOFWEEK(Leave_FromDate) = 7 OR DAYOFWEEK(Leave_ToDate) = 7 OR DATEDIFF(Leave_ToDate, Leave_FromDate) >= 6
            OR DAYOFWEEK(Leave_ToDate) < DAYOFWEEK(Leave_FromDate));
    SELECT n AS CS;
END //

CREATE PROCEDURE Proc_TA_CheckLeaveOnSameDay(IN p_EmpId INT, IN p_From VARCHAR(40), IN p_To VARCHAR(40))
BEGIN
    SELECT Permission_Date FROM TA_Tbl_Permission WHERE Employee_Id = p_EmpId AND Status <> 'Rejected'
        AND Permission_Date BETWEEN Fn_TA_Date(p_From) AND Fn_TA_Date(p_To);
END //

-- Leave applications (not rejected) on the day before or after a leave.
CREATE PROCEDURE Proc_TA_RecursionLeaveDays(IN p_EmpId INT, IN p_Previous DATETIME, IN p_Next DATETIME)
BEGIN
    SELECT a.NumberOfDays AS NoOfDays, a.Type, Fn_TA_LeaveTypeName(a.Type, a.LeaveType_Id) AS LeaveType
    FROM TA_Tbl_LeaveApplication a WHERE a.Employee_Id = p_EmpId AND a.Status <> 'Rejected'
        AND (DATE(p_Previous) BETWEEN a.Leave_FromDate AND a.Leave_ToDate OR DATE(p_Next) BETWEEN a.Leave_FromDate AND a.Leave_ToDate);
END //

CREATE PROCEDURE Proc_TA_InsertLeaveApplicationMaster(IN p_EmpId INT, IN p_ApplicationDate VARCHAR(40), IN p_Reason VARCHAR(500),
    IN p_auEmpId VARCHAR(20), IN p_YearId VARCHAR(20), IN p_Status VARCHAR(20), IN p_IntimationType VARCHAR(1), IN p_CcMail VARCHAR(200),
    IN p_AvailedYear DECIMAL(6,2), IN p_AvailedMonth DECIMAL(6,2))
BEGIN
    INSERT INTO TA_Tbl_LeaveApplicationMaster (Employee_Id, Leave_ApplicationDate, Reason, YearSettings_Id, Status, IntimationType,
        CCMail, LeaveAvailedYear, LeaveAvailedMonth)
    VALUES (p_EmpId, COALESCE(Fn_TA_Date(p_ApplicationDate), CURDATE()), p_Reason, NULLIF(p_YearId, ''),
        IF(COALESCE(p_Status, '') = '', 'Pending', p_Status), COALESCE(p_IntimationType, 'P'), COALESCE(p_CcMail, ''),
        COALESCE(p_AvailedYear, 0), COALESCE(p_AvailedMonth, 0));
    SELECT CAST(LAST_INSERT_ID() AS INT) AS LeaveApplicationMaster_Id;
END //

-- Insert under a master application; answers the employee's level.
CREATE PROCEDURE Proc_TA_InsertLeaveApplication_Angler(IN p_MasterId INT, IN p_EmpId INT, IN p_ApplicationDate VARCHAR(40), IN p_TypeId INT,
    IN p_Type VARCHAR(30), IN p_From VARCHAR(40), IN p_To VARCHAR(40), IN p_SessionFrom VARCHAR(20), IN p_SessionTo VARCHAR(20),
    IN p_Days DECIMAL(6,2), IN p_Reason VARCHAR(500), IN p_IsBorrow INT, IN p_auEmpId VARCHAR(20), IN p_YearId VARCHAR(20),
    IN p_Status VARCHAR(20), IN p_IntimationType VARCHAR(1), IN p_CcMail VARCHAR(200), IN p_InformTo VARCHAR(200))
BEGIN
    INSERT INTO TA_Tbl_LeaveApplication (LeaveApplicationMaster_Id, Employee_Id, LeaveType_Id, Type, Leave_ApplicationDate, Leave_FromDate,
        Leave_ToDate, Leave_SessionFrom, Leave_SessionTo, NumberOfDays, Reason, Status, IsBorrow, YearSettings_Id, IntimationType, CCMail, InformTo)
    VALUES (p_MasterId, p_EmpId, p_TypeId, p_Type, COALESCE(Fn_TA_Date(p_ApplicationDate), CURDATE()), Fn_TA_Date(p_From),
        Fn_TA_Date(p_To), p_SessionFrom, p_SessionTo, p_Days, p_Reason, IF(COALESCE(p_Status, '') = '', 'Pending', p_Status),
        p_IsBorrow <> 0, NULLIF(p_YearId, ''), COALESCE(p_IntimationType, 'P'), COALESCE(p_CcMail, ''), COALESCE(p_InformTo, ''));
    SELECT e.LevelId FROM TA_Tbl_Employee e WHERE e.Employee_Id = p_EmpId;
END //

DELIMITER ;
