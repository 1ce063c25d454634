-- Shared lookups: settings, licence, employees, organisation, year settings, shifts, week-offs,
-- holidays, approval settings, e-mail scripts; the reading of the date and time texts the code sends.
DELIMITER //

-- A date sent as 'MM/dd/yyyy' or 'yyyy-MM-dd' / 'yyyy/MM/dd' (a time part after a space is ignored); else NULL.
-- Built from its numbers, so that a bad value gives NULL and no warning (strict mode would fail the statement).
CREATE FUNCTION Fn_TA_Date(p_Text VARCHAR(30)) RETURNS DATE DETERMINISTIC
BEGIN
    DECLARE v_Day VARCHAR(30) DEFAULT REPLACE(SUBSTRING_INDEX(TRIM(p_Text), ' ', 1), '-', '/');
    DECLARE v_Year, v_Month, v_Date INT DEFAULT 0;
    DECLARE v_First DATE;
    IF v_Day REGEXP '^[0-9]{1,2}/[0-9]{1,2}/[0-9]{4}$' THEN
        SET v_Month = SUBSTRING_INDEX(v_Day, '/', 1), v_Date = SUBSTRING_INDEX(SUBSTRING_INDEX(v_Day, '/', 2), '/', -1),
            v_Year = SUBSTRING_INDEX(v_Day, '/', -1);
    ELSEIF v_Day REGEXP '^[0-9]{4}/[0-9]{1,2}/[0-9]{1,2}$' THEN
        SET v_Year = SUBSTRING_INDEX(v_Day, '/', 1), v_Month = SUBSTRING_INDEX(SUBSTRING_INDEX(v_Day, '/', 2), '/', -1),
            v_Date = SUBSTRING_INDEX(v_Day, '/', -1);
    END IF;
    IF v_Year > 0 AND v_Month BETWEEN 1 AND 12 THEN
        SET v_First = MAKEDATE(v_Year, 1) + INTERVAL v_Month - 1 MONTH;
        IF v_Date BETWEEN 1 AND DAY(LAST_DAY(v_First)) THEN
            RETURN v_First + INTERVAL v_Date - 1 DAY;
        END IF;
    END IF;
    RETURN NULL;
END //

-- A time sent as 'hh:mm AM' or 'HH:mm[:ss]'; else NULL (no warning either).
CREATE FUNCTION Fn_TA_Time(p_Text VARCHAR(20)) RETURNS TIME DETERMINISTIC
BEGIN
    DECLARE v_Text VARCHAR(20) DEFAULT UPPER(TRIM(p_Text));
    DECLARE v_Hour, v_Minute INT DEFAULT -1;
    IF v_Text REGEXP '^[0-9]{1,2}:[0-9]{1,2}(:[0-9]{1,2})?( *[AP]M)?$' THEN
        SET v_Hour = REGEXP_SUBSTR(v_Text, '^[0-9]+'), v_Minute = REGEXP_REPLACE(v_Text, '^[0-9]+:([0-9]+).*$', '\\1');
        IF v_Text LIKE '%M' THEN
            SET v_Hour = IF(v_Hour BETWEEN 1 AND 12, v_Hour MOD 12 + IF(v_Text LIKE '%PM', 12, 0), -1);
        END IF;
    END IF;
    IF v_Hour BETWEEN 0 AND 23 AND v_Minute BETWEEN 0 AND 59 THEN
        RETURN SEC_TO_TIME(v_Hour * 3600 + v_Minute * 60);
    END IF;
    RETURN NULL;
END //

CREATE PROCEDURE Proc_TA_DateandTimeFormat()
BEGIN
    SELECT DateFormat, TimeFormat FROM TA_Tbl_DateTimeFormat LIMIT 1;
END //

-- Licence check: 1 when the page is licensed, else 0.
CREATE PROCEDURE Proc_TA_CheckPageExistsInLicense(IN pageID INT)
BEGIN
    DECLARE found INT DEFAULT 0;
    SELECT COUNT(*) INTO found FROM TA_Tbl_LIC_Pages WHERE Page_Id = pageID;
    SELECT found;
END //

CREATE PROCEDURE Proc_TA_SelectCategoryDetails(IN Mode VARCHAR(1), IN CategoryId INT, IN strUserGroupName VARCHAR(50))
BEGIN
    SELECT c.CategoryId, c.CategoryName FROM TA_Tbl_EmployeeCategory c
    WHERE CategoryId = 0 OR c.CategoryId = CategoryId ORDER BY c.CategoryId;
END //

-- Year settings: the current one holds today; the next one starts after today.
CREATE PROCEDURE Proc_TA_SelectYearSetting()
BEGIN
    SELECT y.FromDate, y.ToDate, y.YearSettings_Id FROM TA_Tbl_YearSettings y
    WHERE CURDATE() BETWEEN y.FromDate AND y.ToDate ORDER BY y.YearSettings_Id LIMIT 1;
END //

CREATE PROCEDURE Proc_TA_SelectNextYearSetting()
BEGIN
    SELECT y.FromDate, y.ToDate, y.YearSettings_Id FROM TA_Tbl_YearSettings y
    WHERE y.FromDate > CURDATE() ORDER BY y.FromDate LIMIT 1;
END //

-- Dates 'MM/dd/yyyy'. The id when both dates fall in one year setting, the text when in different ones.
CREATE PROCEDURE Proc_TA_GetYearSettingId(IN p_Fromdate VARCHAR(30), IN p_ToDate VARCHAR(30))
BEGIN
    DECLARE v_From INT DEFAULT NULL;
    DECLARE v_To INT DEFAULT NULL;
    SELECT MIN(YearSettings_Id) INTO v_From FROM TA_Tbl_YearSettings
    WHERE STR_TO_DATE(p_Fromdate, '%m/%d/%Y') BETWEEN FromDate AND ToDate;
    SELECT MIN(YearSettings_Id) INTO v_To FROM TA_Tbl_YearSettings
    WHERE STR_TO_DATE(p_ToDate, '%m/%d/%Y') BETWEEN FromDate AND ToDate;
    IF v_From IS NOT NULL AND v_From <=> v_To THEN
        SELECT CAST(v_From AS CHAR) AS YearSettings_Id;
    ELSEIF v_From IS NOT NULL OR v_To IS NOT NULL THEN
        SELECT 'Apply Induvial records' AS YearSettings_Id;
    END IF;
END //

-- One row with every column the callers read; Reporting_To / Leave_Sanc_Authority are employee ids (0 = none).
CREATE PROCEDURE Proc_TA_SelectEmployeeDetails(IN p_EmployeeId INT)
BEGIN
    SELECT e.Employee_Id, e.Employee_FirstName, e.Employee_LastName, e.Employee_Code_Id,
        l.name AS levelName, e.LevelId, g.GroupName AS groupName, e.GroupId, e.EmailId, e.CompOff_Eligible,
        DATE_FORMAT(e.DateOfJoining, '%m/%d/%Y') AS DateOfJoining, e.SwipeCardNo,
        IFNULL(s.EmailId, '') AS ApprovalAuthorityEmailID, IFNULL(r.EmailId, '') AS ReportingToEmailID,
        e.Reporting_To, e.Leave_Sanc_Authority, IFNULL(e.CategoryId, 0) AS CategoryId,
        e.FatherName, e.MotherName, e.OfficialMail, e.ContactAddress, e.BloodGroup, e.Photo
    FROM TA_Tbl_Employee e
    LEFT JOIN TA_Tbl_OrgLevels l ON l.id = e.LevelId
    LEFT JOIN TA_Tbl_UserGroup g ON g.GroupId = e.GroupId
    LEFT JOIN TA_Tbl_Employee r ON r.Employee_Id = e.Reporting_To
    LEFT JOIN TA_Tbl_Employee s ON s.Employee_Id = e.Leave_Sanc_Authority
    WHERE e.Employee_Id = p_EmployeeId;
END //

CREATE PROCEDURE Proc_TA_SelectEmployeeDetailsNew(IN p_Mode VARCHAR(1), IN p_EmployeeId INT, IN p_Text VARCHAR(100))
BEGIN
    SELECT e.Employee_Id, e.Employee_FirstName, e.Employee_LastName, e.Employee_Code_Id
    FROM TA_Tbl_Employee e WHERE e.Employee_Id = p_EmployeeId;
END //

CREATE PROCEDURE Proc_TA_SelectEmployeeLevel(IN p_EmployeeId INT)
BEGIN
    SELECT e.LevelId AS levelID FROM TA_Tbl_Employee e WHERE e.Employee_Id = p_EmployeeId;
END //

-- Keeps the parent chain of a level (Seq 0 = the level itself, the highest Seq = its company).
CREATE PROCEDURE Proc_TA_OrgEdit(IN p_orgID INT)
BEGIN
    DECLARE v_Id INT DEFAULT p_orgID;
    DECLARE v_Seq INT DEFAULT 0;
    DELETE FROM TA_Tbl_OrgParentIds;
    WHILE v_Id IS NOT NULL AND v_Id <> 0 AND v_Seq < 50 DO
        INSERT INTO TA_Tbl_OrgParentIds (Seq, LevelID) SELECT v_Seq, l.id FROM TA_Tbl_OrgLevels l WHERE l.id = v_Id;
        SET v_Id = (SELECT l.Parent_Id FROM TA_Tbl_OrgLevels l WHERE l.id = v_Id);
        SET v_Seq = v_Seq + 1;
    END WHILE;
END //

-- Row 0 is the top level (company) of the chain kept by Proc_TA_OrgEdit.
CREATE PROCEDURE Proc_TA_ParentIDs()
BEGIN
    SELECT p.LevelID FROM TA_Tbl_OrgParentIds p ORDER BY p.Seq DESC;
END //

CREATE PROCEDURE Proc_TA_SelectApprovalSettings(IN p_CompanyId INT)
BEGIN
    SELECT a.CompanyId, a.LeaveSanction, a.ODEntry FROM TA_Tbl_ApprovalSettings a WHERE a.CompanyId = p_CompanyId;
END //

-- Named call (@CompanyId).
CREATE PROCEDURE Proc_TA_GetShiftSettingsByComId(IN CompanyId INT)
BEGIN
    SELECT s.CompanyId, s.IsFlexible, s.halfdayAttendance FROM TA_Tbl_ShiftSettings s WHERE s.CompanyId = CompanyId;
END //

CREATE PROCEDURE Proc_TA_SelectEmployeeGroupName(IN p_EmployeeId INT)
BEGIN
    SELECT g.GroupName, g.hasSpecialRights, g.ReportsBasedOn, g.IndividualUsers, g.AllowLeaveApprovalPastEntry
    FROM TA_Tbl_Employee e JOIN TA_Tbl_UserGroup g ON g.GroupId = e.GroupId WHERE e.Employee_Id = p_EmployeeId;
END //

CREATE PROCEDURE Proc_TA_GetReportToAndSanctionAuthority(IN p_EmployeeCodeId VARCHAR(50))
BEGIN
    SELECT e.Reporting_To, e.Leave_Sanc_Authority FROM TA_Tbl_Employee e WHERE e.Employee_Code_Id = p_EmployeeCodeId;
END //

CREATE PROCEDURE Proc_TA_SelectReportingToSanctionAuthorityforID(IN p_EmployeeId INT)
BEGIN
    SELECT e.Reporting_To, e.Leave_Sanc_Authority FROM TA_Tbl_Employee e WHERE e.Employee_Id = p_EmployeeId;
END //

-- The mail and id of the employee's reporting-to person / leave sanction authority.
CREATE PROCEDURE Proc_TA_SelectEmailOfReportingToByEmpId(IN p_EmployeeId INT)
BEGIN
    SELECT r.EmailId, r.Employee_Id FROM TA_Tbl_Employee e
    JOIN TA_Tbl_Employee r ON r.Employee_Id = e.Reporting_To WHERE e.Employee_Id = p_EmployeeId;
END //

CREATE PROCEDURE Proc_TA_SelectEmailOfSanctionAuthorityByEmpId(IN p_EmployeeId INT)
BEGIN
    SELECT s.EmailId, s.Employee_Id FROM TA_Tbl_Employee e
    JOIN TA_Tbl_Employee s ON s.Employee_Id = e.Leave_Sanc_Authority WHERE e.Employee_Id = p_EmployeeId;
END //

CREATE PROCEDURE Proc_TA_GetEmployeeName(IN p_EmployeeId INT)
BEGIN
    SELECT TRIM(CONCAT(e.Employee_FirstName, ' ', e.Employee_LastName)) AS EmployeeName
    FROM TA_Tbl_Employee e WHERE e.Employee_Id = p_EmployeeId;
END //

CREATE PROCEDURE Proc_TA_GetEmailScripts(IN p_ScriptType VARCHAR(100))
BEGIN
    SELECT s.ScriptText FROM TA_Tbl_EmailScripts s WHERE s.ScriptType = p_ScriptType;
END //

CREATE PROCEDURE Proc_TA_InsertLeaveApplicationDetailsInEmailTrigger(IN p_ApplicationId INT, IN p_From VARCHAR(200),
    IN p_To VARCHAR(200), IN p_Cc VARCHAR(200), IN p_Subject VARCHAR(500), IN p_Body TEXT, IN p_Attachment VARCHAR(500),
    IN p_RaisedFrom VARCHAR(50))
BEGIN
    INSERT INTO TA_Tbl_EmailTrigger (Application_Id, FromEmailId, ToEmailId, CcMailId, Subject, BodyContent, Attachment, RaisedFrom)
    VALUES (IFNULL(p_ApplicationId, 0), p_From, p_To, p_Cc, p_Subject, p_Body, p_Attachment, p_RaisedFrom);
END //

-- Shift of an employee (code) on year/month/day: 0 when none is allocated, -1 = weekly off.
CREATE PROCEDURE Proc_TA_SelectShiftId(IN p_EmployeeCode VARCHAR(50), IN p_Year VARCHAR(4), IN p_Month VARCHAR(2), IN p_Day VARCHAR(2))
BEGIN
    DECLARE v_ShiftId INT DEFAULT 0;
    SET v_ShiftId = IFNULL((SELECT a.Shift_Id FROM TA_Tbl_ShiftAllocation a WHERE a.Employee_Code_Id = p_EmployeeCode
        AND a.ShiftDate = STR_TO_DATE(CONCAT(p_Year, '-', p_Month, '-', p_Day), '%Y-%m-%d')), 0);
    SELECT v_ShiftId AS ShiftId;
END //

CREATE PROCEDURE Proc_TA_SelectTemporaryShiftId(IN p_EmployeeCode VARCHAR(50), IN p_Year VARCHAR(4), IN p_Month VARCHAR(2), IN p_Day VARCHAR(2))
BEGIN
    DECLARE v_ShiftId INT DEFAULT 0;
    SET v_ShiftId = IFNULL((SELECT a.Shift_Id FROM TA_Tbl_TempShiftAllocation a WHERE a.Employee_Code_Id = p_EmployeeCode
        AND a.ShiftDate = STR_TO_DATE(CONCAT(p_Year, '-', p_Month, '-', p_Day), '%Y-%m-%d')), 0);
    SELECT v_ShiftId AS ShiftId;
END //

-- Shift of the day before FromDate ('A', leave after a weekly off) or after ToDate ('B'); temporary first.
CREATE PROCEDURE Proc_TA_GetShiftIdBeforeAfterWeekOff(IN p_EmployeeId INT, IN p_FromDate DATETIME, IN p_ToDate DATETIME, IN p_Type VARCHAR(1))
BEGIN
    DECLARE v_Code VARCHAR(50);
    DECLARE v_Date DATE;
    DECLARE v_ShiftId INT;
    SET v_Code = (SELECT e.Employee_Code_Id FROM TA_Tbl_Employee e WHERE e.Employee_Id = p_EmployeeId);
    SET v_Date = IF(p_Type = 'A', DATE(p_FromDate) - INTERVAL 1 DAY, DATE(p_ToDate) + INTERVAL 1 DAY);
    SET v_ShiftId = IFNULL(NULLIF((SELECT t.Shift_Id FROM TA_Tbl_TempShiftAllocation t
        WHERE t.Employee_Code_Id = v_Code AND t.ShiftDate = v_Date), 0),
        IFNULL((SELECT a.Shift_Id FROM TA_Tbl_ShiftAllocation a WHERE a.Employee_Code_Id = v_Code AND a.ShiftDate = v_Date), 0));
    SELECT v_ShiftId AS ShiftId;
END //

-- Additional weekly offs of the employee's level (the date is not needed).
CREATE PROCEDURE Proc_TA_GetAdditionalWeekOffByLevel(IN p_EmployeeCode VARCHAR(50), IN p_Date VARCHAR(30))
BEGIN
    SELECT w.Addl_WeekOff_Day, w.Addl_WeekOff_Week FROM TA_Tbl_AdditionalWeekOff w
    JOIN TA_Tbl_Employee e ON e.LevelId = w.LevelId WHERE e.Employee_Code_Id = p_EmployeeCode;
END //

-- Global holidays (type G) on a date 'MM/dd/yyyy' for the employee's level, one of its parents, or every level (0).
CREATE PROCEDURE Proc_TA_CheckDateForHoliday(IN p_Date VARCHAR(30), IN p_EmployeeCode VARCHAR(50))
BEGIN
    WITH RECURSIVE chain (id, Parent_Id, depth) AS (
        SELECT l.id, l.Parent_Id, 0 FROM TA_Tbl_OrgLevels l
        JOIN TA_Tbl_Employee e ON e.LevelId = l.id WHERE e.Employee_Code_Id = p_EmployeeCode
        UNION ALL
        SELECT l.id, l.Parent_Id, c.depth + 1 FROM TA_Tbl_OrgLevels l JOIN chain c ON l.id = c.Parent_Id WHERE c.depth < 50)
    SELECT h.Holiday_Id, h.Holiday_Description, h.Holiday_FromDate, h.Holiday_ToDate FROM TA_Tbl_Holiday h
    WHERE h.Holiday_Type = 'G' AND STR_TO_DATE(p_Date, '%m/%d/%Y') BETWEEN h.Holiday_FromDate AND h.Holiday_ToDate
        AND (h.LevelId = 0 OR h.LevelId IN (SELECT c.id FROM chain c));
END //

-- Global holidays on a date, any level.
CREATE PROCEDURE Proc_TA_HolidayRecursion(IN p_Date DATETIME)
BEGIN
    SELECT h.Holiday_Id, h.Holiday_Description FROM TA_Tbl_Holiday h
    WHERE h.Holiday_Type = 'G' AND DATE(p_Date) BETWEEN h.Holiday_FromDate AND h.Holiday_ToDate;
END //

CREATE PROCEDURE Proc_TA_ShiftDetailsById(IN p_ShiftId INT)
BEGIN
    SELECT s.Shift_Id, s.Shift_Name, s.Shift_StartTime, s.Shift_EndTime, s.Shift_FirstHalf_StartTime, s.Shift_FirstHalf_EndTime,
        s.Shift_SecondHalf_StartTime, s.Shift_SecondHalf_EndTime FROM TA_Tbl_Shift s WHERE s.Shift_Id = p_ShiftId;
END //

CREATE PROCEDURE Proc_TA_CheckShiftTime(IN p_ShiftId INT)
BEGIN
    SELECT s.Shift_StartTime AS shift_StartTime, s.Shift_EndTime AS shift_EndTime, s.Shift_FirstHalf_StartTime,
        s.Shift_FirstHalf_EndTime, s.Shift_SecondHalf_StartTime, s.Shift_SecondHalf_EndTime
    FROM TA_Tbl_Shift s WHERE s.Shift_Id = p_ShiftId;
END //

-- 'P': the holiday with that id. Else the holidays of that type (-1 = every id) of the year setting (0 = every one)
-- for the level, the employee's level or one of its parents, or every level (0). Dates as 'MM/dd/yyyy'.
CREATE PROCEDURE Proc_TA_SelectHoliday(IN p_Type VARCHAR(1), IN p_HolidayId INT, IN p_UserGroupName VARCHAR(50),
    IN p_LevelId INT, IN p_YearSettingsId INT, IN p_ParentId INT, IN p_EmployeeId INT)
BEGIN
    WITH RECURSIVE chain (id, Parent_Id, depth) AS (
        SELECT l.id, l.Parent_Id, 0 FROM TA_Tbl_OrgLevels l
        WHERE l.id = p_LevelId OR l.id = (SELECT e.LevelId FROM TA_Tbl_Employee e WHERE e.Employee_Id = p_EmployeeId)
        UNION ALL
        SELECT l.id, l.Parent_Id, c.depth + 1 FROM TA_Tbl_OrgLevels l JOIN chain c ON l.id = c.Parent_Id WHERE c.depth < 50)
    SELECT h.Holiday_Description, h.Holiday_Id, DATE_FORMAT(h.Holiday_FromDate, '%m/%d/%Y') AS Holiday_FromDate,
        DATE_FORMAT(h.Holiday_ToDate, '%m/%d/%Y') AS Holiday_ToDate, h.Holiday_Type, h.YearSettings_Id, h.LevelId
    FROM TA_Tbl_Holiday h
    WHERE (p_Type = 'P' AND h.Holiday_Id = p_HolidayId)
        OR (p_Type <> 'P' AND h.Holiday_Type = p_Type AND (p_HolidayId = -1 OR h.Holiday_Id = p_HolidayId)
            AND (IFNULL(p_YearSettingsId, 0) = 0 OR h.YearSettings_Id = p_YearSettingsId)
            AND (h.LevelId = 0 OR h.LevelId IN (SELECT c.id FROM chain c)))
    ORDER BY h.Holiday_FromDate;
END //

-- Top levels (companies) of the levels a user group may see.
CREATE PROCEDURE Proc_TA_GetParentLevelDetailsUsingGroupName(IN p_GroupName VARCHAR(50))
BEGIN
    WITH RECURSIVE chain (id, Parent_Id, depth) AS (
        SELECT l.id, l.Parent_Id, 0 FROM TA_Tbl_OrgLevels l
        JOIN TA_Tbl_UserGroupLevels gl ON gl.LevelId = l.id
        JOIN TA_Tbl_UserGroup g ON g.GroupId = gl.GroupId WHERE g.GroupName = p_GroupName
        UNION ALL
        SELECT l.id, l.Parent_Id, c.depth + 1 FROM TA_Tbl_OrgLevels l JOIN chain c ON l.id = c.Parent_Id WHERE c.depth < 50)
    SELECT DISTINCT l.id, l.name FROM chain c JOIN TA_Tbl_OrgLevels l ON l.id = c.id WHERE c.Parent_Id = 0 ORDER BY l.name, l.id;
END //

DELIMITER ;
