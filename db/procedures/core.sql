-- Shared lookups: settings, licence, employees, organisation, year settings, shifts, week-offs,
-- holidays, approval settings, e-mail scripts.
DELIMITER //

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

DELIMITER ;
