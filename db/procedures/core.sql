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

DELIMITER ;
