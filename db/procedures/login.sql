-- Login and profile: user login, mobile access, level rights, parent level, password reset, white list, profile.
DELIMITER //

-- The employee whose user name and password hash (MD5, Base64) match, with its group.
CREATE PROCEDURE Proc_TA_UserLogin(IN p_UserName VARCHAR(100), IN p_Password VARCHAR(100))
BEGIN
    SELECT e.Employee_Id, e.Employee_FirstName, e.Employee_LastName, e.Employee_Code_Id, l.name AS levelName,
        e.LevelId, g.GroupName AS groupName, e.EmailId, e.CompOff_Eligible,
        DATE_FORMAT(e.DateOfJoining, '%m/%d/%Y') AS DateOfJoining, e.SwipeCardNo, e.Reporting_To,
        e.Leave_Sanc_Authority, IFNULL(e.CategoryId, 0) AS CategoryId, e.FatherName, e.MotherName,
        e.OfficialMail, e.ContactAddress, e.BloodGroup, e.Photo, e.GroupId, g.hasSpecialRights
    FROM TA_Tbl_Employee e
    JOIN TA_Tbl_UserGroup g ON g.GroupId = e.GroupId
    LEFT JOIN TA_Tbl_OrgLevels l ON l.id = e.LevelId
    WHERE e.UserName = p_UserName AND e.Password = p_Password;
END //

-- 1 when the user's group may use the mobile app, else 0.
CREATE PROCEDURE Proc_TA_UserAccessRights_MobileApp(IN p_UserName VARCHAR(100))
BEGIN
    DECLARE v INT DEFAULT 0;
    SELECT g.MobileApp INTO v FROM TA_Tbl_Employee e JOIN TA_Tbl_UserGroup g ON g.GroupId = e.GroupId
    WHERE e.UserName = p_UserName;
    SELECT v;
END //

CREATE PROCEDURE Proc_TA_SelectLevelRights(IN p_GroupId INT)
BEGIN
    SELECT LevelId FROM TA_Tbl_UserGroupLevels WHERE GroupId = p_GroupId ORDER BY LevelId;
END //

CREATE PROCEDURE Proc_TA_SelectGradeLevel(IN p_EmpAutoId VARCHAR(20))
BEGIN
    SELECT Grade_Level FROM TA_Tbl_Employee WHERE Employee_Id = p_EmpAutoId;
END //

-- The top level (company, Parent_Id 0) above the employee's level.
CREATE PROCEDURE Proc_Ta_GetParentLevelidUsingEmpid(IN p_EmpAutoId INT)
BEGIN
    DECLARE v INT DEFAULT 0;
    DECLARE v_Parent INT DEFAULT 0;
    DECLARE n INT DEFAULT 0;
    SELECT LevelId INTO v FROM TA_Tbl_Employee WHERE Employee_Id = p_EmpAutoId;
    SELECT Parent_Id INTO v_Parent FROM TA_Tbl_OrgLevels WHERE id = v;
    WHILE v_Parent <> 0 AND n < 50 DO
        SET v = v_Parent, n = n + 1;
        SELECT Parent_Id INTO v_Parent FROM TA_Tbl_OrgLevels WHERE id = v;
    END WHILE;
    SELECT v;
END //

CREATE PROCEDURE Proc_TA_InsertUpdate_LastLogin(IN p_UserName VARCHAR(100))
BEGIN
    INSERT INTO TA_Tbl_LastLogin (UserName, LastLogin) VALUES (p_UserName, NOW())
    ON DUPLICATE KEY UPDATE LastLogin = NOW();
END //

CREATE PROCEDURE Proc_TA_CheckUserExists(IN p_UserName VARCHAR(100))
BEGIN
    DECLARE v INT DEFAULT 0;
    SELECT COUNT(*) INTO v FROM TA_Tbl_Employee WHERE UserName = p_UserName;
    SELECT v AS UserCount;
END //

-- The employee of a user name, for the password mail.
CREATE PROCEDURE Proc_TA_SelectEmailByEmpId(IN p_UserName VARCHAR(100))
BEGIN
    SELECT Employee_Code_Id, Employee_FirstName, EmailId FROM TA_Tbl_Employee WHERE UserName = p_UserName;
END //

-- Stores the new password hash; the number of employees it was stored for.
CREATE PROCEDURE Proc_TA_ResetPassword(IN p_EmployeeCodeId VARCHAR(50), IN p_Password VARCHAR(100))
BEGIN
    DECLARE v INT DEFAULT 0;
    UPDATE TA_Tbl_Employee SET Password = p_Password WHERE Employee_Code_Id = p_EmployeeCodeId;
    SELECT COUNT(*) INTO v FROM TA_Tbl_Employee WHERE Employee_Code_Id = p_EmployeeCodeId;
    SELECT v;
END //

-- The white list of client addresses.
CREATE PROCEDURE Proc_Ta_ReplacingSMSContent()
BEGIN
    SELECT IPAddress FROM TA_Tbl_WhiteList;
END //

CREATE PROCEDURE Proc_TA_UpdateUserProfile(IN p_EmpAutoId INT, IN p_FatherName VARCHAR(100), IN p_MotherName VARCHAR(100),
    IN p_OfficialMail VARCHAR(200), IN p_Address VARCHAR(500), IN p_BloodGroup VARCHAR(10), IN p_Image LONGBLOB)
BEGIN
    UPDATE TA_Tbl_Employee SET FatherName = p_FatherName, MotherName = p_MotherName, OfficialMail = p_OfficialMail,
        ContactAddress = p_Address, BloodGroup = p_BloodGroup, Photo = p_Image
    WHERE Employee_Id = p_EmpAutoId;
END //

CREATE PROCEDURE Proc_Ta_InsertProfileImage(IN p_EmpId VARCHAR(20), IN p_Image LONGBLOB)
BEGIN
    UPDATE TA_Tbl_Employee SET Photo = p_Image WHERE Employee_Id = p_EmpId;
END //

DELIMITER ;
