-- Attendance: holidays from the API, device and mobile punches, and the daily attendance built from the punches.
DELIMITER //

-- Number of holidays whose dates meet the given range (0 = free); p_HolidayId is left out (0 = none).
CREATE PROCEDURE Proc_TA_CheckHolidays(IN p_HolidayType VARCHAR(50), IN p_FromDate VARCHAR(30), IN p_ToDate VARCHAR(30),
    IN p_Description VARCHAR(200), IN p_HolidayId INT)
BEGIN
    DECLARE v_Count INT DEFAULT 0;
    SELECT COUNT(*) INTO v_Count FROM TA_Tbl_Holiday h
    WHERE h.Holiday_FromDate <= Fn_TA_Date(p_ToDate) AND h.Holiday_ToDate >= Fn_TA_Date(p_FromDate)
        AND h.Holiday_Id <> p_HolidayId;
    SELECT v_Count;
END //

-- Mode 'I' inserts the holiday; CompanyNameLevel is a level id or name (none = every level).
CREATE PROCEDURE Proc_TA_API_InsertHoliday(IN p_Mode CHAR(1), IN p_HolidayId INT, IN p_HolidayType VARCHAR(1),
    IN p_FromDate VARCHAR(30), IN p_ToDate VARCHAR(30), IN p_Description VARCHAR(200), IN p_YearSettingsId VARCHAR(10),
    IN p_CompanyNameLevel VARCHAR(100))
BEGIN
    DECLARE v_Level INT DEFAULT 0;
    SELECT IFNULL(MIN(l.id), 0) INTO v_Level FROM TA_Tbl_OrgLevels l
    WHERE l.name = p_CompanyNameLevel OR CAST(l.id AS CHAR) = p_CompanyNameLevel;
    IF p_Mode = 'I' THEN
        INSERT INTO TA_Tbl_Holiday (Holiday_Type, Holiday_FromDate, Holiday_ToDate, Holiday_Description, YearSettings_Id, LevelId)
        VALUES (p_HolidayType, Fn_TA_Date(p_FromDate), Fn_TA_Date(p_ToDate), p_Description, p_YearSettingsId, v_Level);
    END IF;
END //

-- Employee search; the device punch path only counts the rows of the employee code given second.
CREATE PROCEDURE Proc_TA_EmployeeDetailsForSearch(IN p_EmpId VARCHAR(50), IN p_EmployeeId VARCHAR(50),
    IN p_UserGroupName VARCHAR(50), IN p_LevelId VARCHAR(10), IN p_ParentId VARCHAR(10), IN p_Select VARCHAR(20),
    IN p_SwipeCard VARCHAR(50), IN p_Category INT, IN p_Status INT, IN p_Type INT, IN p_Designation INT, IN p_Grade INT,
    IN p_Shift INT, IN p_Gender VARCHAR(10), IN p_Int1 INT, IN p_Int2 INT, IN p_Int3 INT, IN p_Int4 INT, IN p_Int5 INT,
    IN p_Int6 INT, IN p_Int7 INT, IN p_Int8 INT)
BEGIN
    SELECT e.Employee_Id, e.Employee_Code_Id, e.Employee_FirstName, e.Employee_LastName, l.name AS levelName
    FROM TA_Tbl_Employee e LEFT JOIN TA_Tbl_OrgLevels l ON l.id = e.LevelId
    WHERE e.Employee_Code_Id = p_EmployeeId;
END //

CREATE PROCEDURE Proc_TA_InsertRawDataDetails(IN p_CardId VARCHAR(50), IN p_DeviceId VARCHAR(50), IN p_Date VARCHAR(30),
    IN p_Time VARCHAR(10), IN p_Type VARCHAR(20))
BEGIN
    INSERT INTO TA_Tbl_RawData (CLK_CARDID, CLK_DEVICEID, CLK_DATE, CLK_TIME, CLK_TYPE)
    VALUES (p_CardId, p_DeviceId, p_Date, p_Time, p_Type);
END //

CREATE PROCEDURE Proc_TA_InsertRawDataDetailsAPIPunches(IN p_CardId VARCHAR(50), IN p_DeviceId VARCHAR(50),
    IN p_Date VARCHAR(30), IN p_Time VARCHAR(10), IN p_Type VARCHAR(20), IN p_ErrorMessage VARCHAR(200))
BEGIN
    INSERT INTO TA_Tbl_RawDataAPIPunches (CLK_CARDID, CLK_DEVICEID, CLK_DATE, CLK_TIME, CLK_TYPE, ErrorMessage)
    VALUES (p_CardId, p_DeviceId, p_Date, p_Time, p_Type, p_ErrorMessage);
END //

CREATE PROCEDURE Proc_TA_InsertManualTimeEntryWithLocation(IN p_EmployeeId VARCHAR(50), IN p_ManualEntryDate DATETIME,
    IN p_InDate VARCHAR(20), IN p_InTime VARCHAR(10), IN p_InPunchType VARCHAR(20), IN p_OutDate VARCHAR(20),
    IN p_OutTime VARCHAR(10), IN p_OutPunchType VARCHAR(20), IN p_InReaderId INT, IN p_OutReaderId INT,
    IN p_Reason VARCHAR(500), IN p_RouteId INT, IN p_Status VARCHAR(20), IN p_TimeStamp VARCHAR(50), IN p_UserId INT,
    IN p_YearSettingsId VARCHAR(10), IN p_IsOnDuty INT, IN p_IsImported INT, IN p_Latitude VARCHAR(30),
    IN p_Longitude VARCHAR(30), IN p_Address VARCHAR(500))
BEGIN
    INSERT INTO TA_Tbl_ManualTimeEntry (EmployeeId, ManualEntryDate, InDate, InTime, InPunchType, OutDate, OutTime,
        OutPunchType, InReaderId, OutReaderId, Reason, RouteId, Status, TimeStamp, UserId, YearSettings_Id, IsOnDuty,
        IsImported, Latitude, Longitude, Address)
    VALUES (p_EmployeeId, p_ManualEntryDate, p_InDate, p_InTime, p_InPunchType, p_OutDate, p_OutTime, p_OutPunchType,
        p_InReaderId, p_OutReaderId, p_Reason, p_RouteId, p_Status, p_TimeStamp, p_UserId, p_YearSettingsId, p_IsOnDuty,
        p_IsImported, p_Latitude, p_Longitude, p_Address);
END //

CREATE PROCEDURE Proc_TA_InsertManualTimeEntry(IN p_EmployeeId VARCHAR(50), IN p_ManualEntryDate DATETIME,
    IN p_InDate VARCHAR(20), IN p_InTime VARCHAR(10), IN p_InPunchType VARCHAR(20), IN p_OutDate VARCHAR(20),
    IN p_OutTime VARCHAR(10), IN p_OutPunchType VARCHAR(20), IN p_InReaderId INT, IN p_OutReaderId INT,
    IN p_Reason VARCHAR(500), IN p_RouteId INT, IN p_Status VARCHAR(20), IN p_TimeStamp VARCHAR(50), IN p_UserId INT,
    IN p_YearSettingsId VARCHAR(10), IN p_IsOnDuty INT, IN p_IsImported INT)
BEGIN
    CALL Proc_TA_InsertManualTimeEntryWithLocation(p_EmployeeId, p_ManualEntryDate, p_InDate, p_InTime, p_InPunchType,
        p_OutDate, p_OutTime, p_OutPunchType, p_InReaderId, p_OutReaderId, p_Reason, p_RouteId, p_Status, p_TimeStamp,
        p_UserId, p_YearSettingsId, p_IsOnDuty, p_IsImported, '', '', '');
END //

CREATE PROCEDURE Proc_TA_InsertMobileClockIn(IN p_EmployeeId VARCHAR(50), IN p_InDate VARCHAR(20), IN p_InTime VARCHAR(10),
    IN p_InPunchType VARCHAR(20), IN p_Latitude VARCHAR(30), IN p_Longitude VARCHAR(30), IN p_Address VARCHAR(500))
BEGIN
    INSERT INTO TA_Tbl_MobileClockInOut (EmployeeId, InDate, InTime, InPunchType, Latitude, Longitude, Address)
    VALUES (p_EmployeeId, p_InDate, p_InTime, p_InPunchType, p_Latitude, p_Longitude, p_Address);
END //

-- Fills the temporary table TA_Tmp_AttDay with one row per day of the employee from p_From to p_To:
-- first in / last out from the approved manual entries, the mobile punches and the device punches (type 0 in,
-- 1 out; breaks left out), and a status: P punched, H holiday (global, of the employee's level or above),
-- WO weekly off, L approved leave, A absent up to today ('' after).
CREATE PROCEDURE Proc_TA_AttendanceBuild(IN p_Code VARCHAR(50), IN p_From DATE, IN p_To DATE)
BEGIN
    DECLARE v_Day DATE DEFAULT p_From;
    DECLARE v_EmpId INT DEFAULT (SELECT e.Employee_Id FROM TA_Tbl_Employee e WHERE e.Employee_Code_Id = p_Code);
    DECLARE v_Level1 INT DEFAULT (SELECT e.LevelId FROM TA_Tbl_Employee e WHERE e.Employee_Id = v_EmpId);
    DECLARE v_Level2 INT DEFAULT (SELECT l.Parent_Id FROM TA_Tbl_OrgLevels l WHERE l.id = v_Level1);
    DECLARE v_Level3 INT DEFAULT (SELECT l.Parent_Id FROM TA_Tbl_OrgLevels l WHERE l.id = v_Level2);
    DROP TEMPORARY TABLE IF EXISTS TA_Tmp_Punch, TA_Tmp_AttDay;
    CREATE TEMPORARY TABLE TA_Tmp_Punch (PunchDate DATE, PunchTime TIME, Direction CHAR(1),
        Latitude VARCHAR(30), Longitude VARCHAR(30), Address VARCHAR(500));
    INSERT INTO TA_Tmp_Punch
        SELECT Fn_TA_Date(m.InDate), Fn_TA_Time(m.InTime), 'I', m.Latitude, m.Longitude, m.Address
        FROM TA_Tbl_ManualTimeEntry m WHERE m.EmployeeId = p_Code AND m.Status = 'Approved' AND m.InDate <> ''
        UNION SELECT Fn_TA_Date(m.OutDate), Fn_TA_Time(m.OutTime), 'O', m.Latitude, m.Longitude, m.Address
        FROM TA_Tbl_ManualTimeEntry m WHERE m.EmployeeId = p_Code AND m.Status = 'Approved' AND m.OutDate <> ''
        UNION SELECT Fn_TA_Date(c.InDate), Fn_TA_Time(c.InTime), IF(c.InPunchType = 'Shift In', 'I', 'O'),
            c.Latitude, c.Longitude, c.Address
        FROM TA_Tbl_MobileClockInOut c WHERE c.EmployeeId = p_Code
        UNION SELECT Fn_TA_Date(r.CLK_DATE), Fn_TA_Time(r.CLK_TIME), IF(r.CLK_TYPE = '0', 'I', 'O'), '', '', ''
        FROM TA_Tbl_RawData r WHERE r.CLK_CARDID = p_Code AND r.CLK_TYPE IN ('0', '1');
    DELETE FROM TA_Tmp_Punch WHERE PunchDate IS NULL OR PunchTime IS NULL;

    CREATE TEMPORARY TABLE TA_Tmp_AttDay (ProcessDate DATE PRIMARY KEY, InTime TIME, OutTime TIME,
        InLocation VARCHAR(500) NOT NULL DEFAULT '', OutLocation VARCHAR(500) NOT NULL DEFAULT '',
        InLatitude VARCHAR(30) NOT NULL DEFAULT '', InLongitude VARCHAR(30) NOT NULL DEFAULT '',
        OutLatitude VARCHAR(30) NOT NULL DEFAULT '', OutLongitude VARCHAR(30) NOT NULL DEFAULT '',
        LateInMin INT NOT NULL DEFAULT 0, EarlyOutMin INT NOT NULL DEFAULT 0, StatusCode VARCHAR(3) NOT NULL DEFAULT '');
    WHILE v_Day <= p_To DO
        INSERT INTO TA_Tmp_AttDay (ProcessDate) VALUES (v_Day);
        SET v_Day = v_Day + INTERVAL 1 DAY;
    END WHILE;

    UPDATE TA_Tmp_AttDay d SET
        d.InTime = (SELECT MIN(p.PunchTime) FROM TA_Tmp_Punch p WHERE p.PunchDate = d.ProcessDate AND p.Direction = 'I'),
        d.OutTime = (SELECT MAX(p.PunchTime) FROM TA_Tmp_Punch p WHERE p.PunchDate = d.ProcessDate AND p.Direction = 'O');
    UPDATE TA_Tmp_AttDay d JOIN TA_Tmp_Punch p ON p.PunchDate = d.ProcessDate AND p.Direction = 'I' AND p.PunchTime = d.InTime
    SET d.InLocation = p.Address, d.InLatitude = p.Latitude, d.InLongitude = p.Longitude WHERE p.Address <> '';
    UPDATE TA_Tmp_AttDay d JOIN TA_Tmp_Punch p ON p.PunchDate = d.ProcessDate AND p.Direction = 'O' AND p.PunchTime = d.OutTime
    SET d.OutLocation = p.Address, d.OutLatitude = p.Latitude, d.OutLongitude = p.Longitude WHERE p.Address <> '';
    -- Late in / early out against the shift allocated for the day.
    UPDATE TA_Tmp_AttDay d
    JOIN TA_Tbl_ShiftAllocation a ON a.Employee_Code_Id = p_Code AND a.ShiftDate = d.ProcessDate
    JOIN TA_Tbl_Shift s ON s.Shift_Id = a.Shift_Id
    SET d.LateInMin = GREATEST(0, IFNULL(TIME_TO_SEC(d.InTime) - TIME_TO_SEC(Fn_TA_Time(s.Shift_StartTime)), 0) DIV 60),
        d.EarlyOutMin = GREATEST(0, IFNULL(TIME_TO_SEC(Fn_TA_Time(s.Shift_EndTime)) - TIME_TO_SEC(d.OutTime), 0) DIV 60);

    UPDATE TA_Tmp_AttDay d SET d.StatusCode = CASE
        WHEN d.InTime IS NOT NULL OR d.OutTime IS NOT NULL THEN 'P'
        WHEN EXISTS (SELECT 1 FROM TA_Tbl_Holiday h WHERE h.Holiday_Type = 'G'
            AND d.ProcessDate BETWEEN h.Holiday_FromDate AND h.Holiday_ToDate
            AND (h.LevelId = 0 OR h.LevelId IN (v_Level1, v_Level2, v_Level3))) THEN 'H'
        WHEN EXISTS (SELECT 1 FROM TA_Tbl_ShiftAllocation a WHERE a.Employee_Code_Id = p_Code
            AND a.ShiftDate = d.ProcessDate AND a.Shift_Id = -1) THEN 'WO'
        WHEN EXISTS (SELECT 1 FROM TA_Tbl_LeaveApplication la WHERE la.Employee_Id = v_EmpId AND la.Status = 'Approved'
            AND la.IsDeleted = 0 AND d.ProcessDate BETWEEN la.Leave_FromDate AND la.Leave_ToDate) THEN 'L'
        WHEN d.ProcessDate <= CURDATE() THEN 'A'
        ELSE '' END;
END //

-- The rows of TA_Tmp_AttDay as the report and the calendar read them.
CREATE PROCEDURE Proc_TA_AttendanceRows()
BEGIN
    SELECT DATE_FORMAT(d.ProcessDate, '%m/%d/%Y') AS processDate, DAYNAME(d.ProcessDate) AS processDay,
        MONTHNAME(d.ProcessDate) AS processMonth,
        IFNULL(DATE_FORMAT(d.InTime, '%h:%i %p'), '') AS INTIME, IFNULL(DATE_FORMAT(d.OutTime, '%h:%i %p'), '') AS OUTTIME,
        IF(d.OutTime > d.InTime, TIME_FORMAT(TIMEDIFF(d.OutTime, d.InTime), '%H:%i'), '00:00') AS HRSWORK,
        d.StatusCode AS FIRSTSESSION, d.StatusCode AS SECONDSESSION, d.StatusCode,
        d.LateInMin AS LATEINMIN, d.EarlyOutMin AS EARLYOUTMIN,
        d.InLocation, d.OutLocation, d.InLatitude, d.InLongitude, d.OutLatitude, d.OutLongitude
    FROM TA_Tmp_AttDay d ORDER BY d.ProcessDate;
END //

-- Monthly attendance of one employee (named call from GetReports): by code (EmployeeId) or else by auto id.
-- fromDat / ToDat are 'yyyy/MM/dd'.
CREATE PROCEDURE Proc_TA_RptMonthlyAttendance(IN Emp_Id VARCHAR(50), IN fromDat VARCHAR(30), IN ToDat VARCHAR(30),
    IN EmployeeName VARCHAR(100), IN LevelID VARCHAR(50), IN EmployeeId VARCHAR(50), IN employeeCategory INT,
    IN employeeType INT, IN UserGroupName VARCHAR(50), IN GradeLevel VARCHAR(10), IN EmpSwipeCard VARCHAR(50),
    IN ParentID SMALLINT, IN DesignationID INT, IN Gender VARCHAR(10), IN Shift INT, IN Export INT, IN EmpAutoId BIGINT,
    IN ReportType INT)
BEGIN
    DECLARE v_Code VARCHAR(50) DEFAULT EmployeeId;
    IF IFNULL(v_Code, '') = '' THEN
        SET v_Code = (SELECT e.Employee_Code_Id FROM TA_Tbl_Employee e WHERE e.Employee_Id = EmpAutoId);
    END IF;
    CALL Proc_TA_AttendanceBuild(v_Code, Fn_TA_Date(fromDat), Fn_TA_Date(ToDat));
    CALL Proc_TA_AttendanceRows();
END //

-- The calendar of one day (MyCalendar).
CREATE PROCEDURE Proc_Ta_GettingAttendanceDetailsForSelectedDuration(IN p_EmployeeCodeId VARCHAR(50), IN p_Date DATETIME)
BEGIN
    CALL Proc_TA_AttendanceBuild(p_EmployeeCodeId, DATE(p_Date), DATE(p_Date));
    CALL Proc_TA_AttendanceRows();
END //

-- Dashboard counts of the range (named call); the clock times and locations are those of the last day punched.
CREATE PROCEDURE Proc_Ta_GetTotalPresentAndLeaveDays(IN EmployeeCodeID VARCHAR(50), IN selectedDate VARCHAR(30),
    IN selectedtodate VARCHAR(30))
BEGIN
    CALL Proc_TA_AttendanceBuild(EmployeeCodeID, Fn_TA_Date(selectedDate), Fn_TA_Date(selectedtodate));
    SELECT IFNULL(SUM(d.StatusCode = 'P'), 0) AS PresentDays, IFNULL(SUM(d.StatusCode = 'L'), 0) AS leaveDays,
        IFNULL(SUM(d.StatusCode = 'A'), 0) AS AbsentDays, IFNULL(SUM(d.StatusCode = 'H'), 0) AS HolidayDays,
        IFNULL(SUM(d.StatusCode = 'WO'), 0) AS OffDays, IFNULL(SUM(d.StatusCode NOT IN ('H', 'WO')), 0) AS TotalWorkingDays,
        IFNULL(DATE_FORMAT(l.InTime, '%h:%i %p'), '') AS ClockInTime, IFNULL(DATE_FORMAT(l.OutTime, '%h:%i %p'), '') AS ClockOutTime,
        IFNULL(l.InLocation, '') AS ClkInLocName, IFNULL(l.OutLocation, '') AS ClkOutLocName,
        IFNULL(l.InLatitude, '') AS ClkInLatValue, IFNULL(l.InLongitude, '') AS ClkInLongValue,
        IFNULL(l.OutLatitude, '') AS ClkOutLatValue, IFNULL(l.OutLongitude, '') AS ClkOutLongValue
    FROM TA_Tmp_AttDay d
    LEFT JOIN (SELECT x.* FROM TA_Tmp_AttDay x WHERE x.StatusCode = 'P' ORDER BY x.ProcessDate DESC LIMIT 1) l ON 1 = 1;
END //

DELIMITER ;
