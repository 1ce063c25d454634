-- Core tables shared by every area: settings, licence, organisation, employees, year settings,
-- shifts, week-offs, holidays, approval settings and mail scripts. SQL Server bit columns are TINYINT(1).

CREATE TABLE TA_Tbl_DateTimeFormat (
    DateFormat VARCHAR(20) NOT NULL,
    TimeFormat VARCHAR(20) NOT NULL
);

-- Licensed pages (98, 185, 228, 248 are asked for). Shipped empty: nothing here adds a row.
CREATE TABLE TA_Tbl_LIC_Pages (
    Page_Id INT NOT NULL PRIMARY KEY
);

CREATE TABLE TA_Tbl_EmployeeCategory (
    CategoryId INT AUTO_INCREMENT PRIMARY KEY,
    CategoryName VARCHAR(100) NOT NULL
);

-- Organisation levels (company > region > branch); Parent_Id 0 is a top level (company).
CREATE TABLE TA_Tbl_OrgLevels (
    id INT AUTO_INCREMENT PRIMARY KEY,
    name VARCHAR(100) NOT NULL,
    Parent_Id INT NOT NULL DEFAULT 0
);

-- Work table of Proc_TA_OrgEdit, read by Proc_TA_ParentIDs on another connection.
CREATE TABLE TA_Tbl_OrgParentIds (
    Seq INT NOT NULL PRIMARY KEY,
    LevelID INT NOT NULL
);

CREATE TABLE TA_Tbl_UserGroup (
    GroupId INT AUTO_INCREMENT PRIMARY KEY,
    GroupName VARCHAR(50) NOT NULL,
    hasSpecialRights TINYINT(1) NOT NULL DEFAULT 0,
    ReportsBasedOn TINYINT(1) NOT NULL DEFAULT 1,
    IndividualUsers TINYINT(1) NOT NULL DEFAULT 0,
    AllowLeaveApprovalPastEntry TINYINT(1) NOT NULL DEFAULT 0,
    MobileApp TINYINT(1) NOT NULL DEFAULT 1
);

-- Levels a user group may see.
CREATE TABLE TA_Tbl_UserGroupLevels (
    GroupId INT NOT NULL,
    LevelId INT NOT NULL,
    PRIMARY KEY (GroupId, LevelId)
);

CREATE TABLE TA_Tbl_Designation (
    DesignationID INT AUTO_INCREMENT PRIMARY KEY,
    DesignationName VARCHAR(100) NOT NULL
);

CREATE TABLE TA_Tbl_Employee (
    Employee_Id INT AUTO_INCREMENT PRIMARY KEY,
    Employee_Code_Id VARCHAR(50) NOT NULL UNIQUE,
    Employee_FirstName VARCHAR(100) NOT NULL,
    Employee_LastName VARCHAR(100) NOT NULL DEFAULT '',
    SwipeCardNo VARCHAR(50) NOT NULL DEFAULT '',
    LevelId INT NOT NULL,
    GroupId INT NOT NULL,
    DesignationID INT NULL,
    CategoryId INT NULL,
    Grade_Level INT NOT NULL DEFAULT 0,
    Gender VARCHAR(10) NOT NULL DEFAULT '',
    Reporting_To INT NOT NULL DEFAULT 0,
    Leave_Sanc_Authority INT NOT NULL DEFAULT 0,
    EmailId VARCHAR(200) NOT NULL DEFAULT '',
    DateOfJoining DATE NOT NULL,
    CompOff_Eligible TINYINT(1) NOT NULL DEFAULT 0,
    UserName VARCHAR(100) NULL UNIQUE,
    Password VARCHAR(100) NULL,
    FatherName VARCHAR(100) NOT NULL DEFAULT '',
    MotherName VARCHAR(100) NOT NULL DEFAULT '',
    OfficialMail VARCHAR(200) NOT NULL DEFAULT '',
    ContactAddress VARCHAR(500) NOT NULL DEFAULT '',
    BloodGroup VARCHAR(10) NOT NULL DEFAULT '',
    Photo LONGBLOB NULL,
    EmpStatus TINYINT(1) NOT NULL DEFAULT 1
);

CREATE TABLE TA_Tbl_YearSettings (
    YearSettings_Id INT AUTO_INCREMENT PRIMARY KEY,
    FromDate DATE NOT NULL,
    ToDate DATE NOT NULL,
    RetrictedHolidays INT NOT NULL DEFAULT 0,
    NoOfSuccessiveDaysInYear INT NOT NULL DEFAULT 0
);

-- Shift times are kept as 'hh:mm AM' text, as the code parses them.
CREATE TABLE TA_Tbl_Shift (
    Shift_Id INT AUTO_INCREMENT PRIMARY KEY,
    Shift_Name VARCHAR(50) NOT NULL,
    Shift_StartTime CHAR(8) NOT NULL,
    Shift_EndTime CHAR(8) NOT NULL,
    Shift_FirstHalf_StartTime CHAR(8) NOT NULL,
    Shift_FirstHalf_EndTime CHAR(8) NOT NULL,
    Shift_SecondHalf_StartTime CHAR(8) NOT NULL,
    Shift_SecondHalf_EndTime CHAR(8) NOT NULL
);

-- Shift of an employee on a day; Shift_Id -1 is a weekly off.
CREATE TABLE TA_Tbl_ShiftAllocation (
    Employee_Code_Id VARCHAR(50) NOT NULL,
    ShiftDate DATE NOT NULL,
    Shift_Id INT NOT NULL,
    PRIMARY KEY (Employee_Code_Id, ShiftDate)
);

CREATE TABLE TA_Tbl_TempShiftAllocation (
    Employee_Code_Id VARCHAR(50) NOT NULL,
    ShiftDate DATE NOT NULL,
    Shift_Id INT NOT NULL,
    PRIMARY KEY (Employee_Code_Id, ShiftDate)
);

-- Additional weekly offs of a level, e.g. 'Saturday' of the 'Second Week'.
CREATE TABLE TA_Tbl_AdditionalWeekOff (
    LevelId INT NOT NULL,
    Addl_WeekOff_Day VARCHAR(10) NOT NULL,
    Addl_WeekOff_Week VARCHAR(12) NOT NULL
);

-- Holiday_Type G (global) or Y (restricted); LevelId 0 is every level.
CREATE TABLE TA_Tbl_Holiday (
    Holiday_Id INT AUTO_INCREMENT PRIMARY KEY,
    Holiday_Type CHAR(1) NOT NULL,
    Holiday_FromDate DATE NOT NULL,
    Holiday_ToDate DATE NOT NULL,
    Holiday_Description VARCHAR(200) NOT NULL,
    YearSettings_Id INT NOT NULL,
    LevelId INT NOT NULL DEFAULT 0
);

CREATE TABLE TA_Tbl_ApprovalSettings (
    CompanyId INT NOT NULL PRIMARY KEY,
    LeaveSanction TINYINT(1) NOT NULL DEFAULT 1,
    ODEntry TINYINT(1) NOT NULL DEFAULT 1
);

CREATE TABLE TA_Tbl_ShiftSettings (
    CompanyId INT NOT NULL PRIMARY KEY,
    IsFlexible TINYINT(1) NOT NULL DEFAULT 0,
    halfdayAttendance TINYINT(1) NOT NULL DEFAULT 1
);

CREATE TABLE TA_Tbl_EmailScripts (
    ScriptType VARCHAR(100) NOT NULL PRIMARY KEY,
    ScriptText TEXT NOT NULL
);

-- Mails that could not be sent, kept to be sent again.
CREATE TABLE TA_Tbl_EmailTrigger (
    Trigger_Id INT AUTO_INCREMENT PRIMARY KEY,
    Application_Id INT NOT NULL,
    FromEmailId VARCHAR(200), ToEmailId VARCHAR(200), CcMailId VARCHAR(200),
    Subject VARCHAR(500), BodyContent TEXT, Attachment VARCHAR(500), RaisedFrom VARCHAR(50),
    Created DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- Tables that more than one area reads: leave applications, permissions, on-duty entries, punches.
CREATE TABLE TA_Tbl_LeaveApplicationMaster (
    LeaveApplicationMaster_Id INT AUTO_INCREMENT PRIMARY KEY,
    Employee_Id INT NOT NULL,
    Leave_ApplicationDate DATE NOT NULL,
    Reason VARCHAR(500) NOT NULL DEFAULT '',
    YearSettings_Id INT NULL,
    Status VARCHAR(20) NOT NULL DEFAULT 'Pending',
    IntimationType CHAR(1) NOT NULL DEFAULT 'P',
    CCMail VARCHAR(200) NOT NULL DEFAULT '',
    LeaveAvailedYear DECIMAL(6,2) NOT NULL DEFAULT 0,
    LeaveAvailedMonth DECIMAL(6,2) NOT NULL DEFAULT 0
);

-- Type is the category: Leave, LOP, Restricted Holiday, Comp Off, ESI.
-- Sessions are 'First Half', 'Second Half' or 'Full Day'; Status Pending, Forwarded, Approved or Rejected.
CREATE TABLE TA_Tbl_LeaveApplication (
    LeaveApplication_Id INT AUTO_INCREMENT PRIMARY KEY,
    LeaveApplicationMaster_Id INT NULL,
    Employee_Id INT NOT NULL,
    LeaveType_Id INT NOT NULL DEFAULT 0,
    Type VARCHAR(30) NOT NULL,
    Leave_ApplicationDate DATE NOT NULL,
    Leave_FromDate DATE NOT NULL,
    Leave_ToDate DATE NOT NULL,
    Leave_SessionFrom VARCHAR(20) NOT NULL DEFAULT 'Full Day',
    Leave_SessionTo VARCHAR(20) NOT NULL DEFAULT 'Full Day',
    NumberOfDays DECIMAL(6,2) NOT NULL,
    Reason VARCHAR(500) NOT NULL DEFAULT '',
    Status VARCHAR(20) NOT NULL DEFAULT 'Pending',
    IsDeleted TINYINT(1) NOT NULL DEFAULT 0,
    Remarks VARCHAR(500) NOT NULL DEFAULT '',
    IsBorrow TINYINT(1) NOT NULL DEFAULT 0,
    YearSettings_Id INT NULL,
    IntimationType CHAR(1) NOT NULL DEFAULT 'P',
    CCMail VARCHAR(200) NOT NULL DEFAULT '',
    InformTo VARCHAR(200) NOT NULL DEFAULT '',
    CheckedIDs VARCHAR(200) NOT NULL DEFAULT '',
    LeaveAvailedMonth DECIMAL(6,2) NOT NULL DEFAULT 0,
    LeaveAvailedYear DECIMAL(6,2) NOT NULL DEFAULT 0,
    Sanctioned_By INT NULL,
    Sanctioned_On DATETIME NULL
);

-- Permissions (short absences within a day); times as 'hh:mm AM'.
CREATE TABLE TA_Tbl_Permission (
    Permission_Id INT AUTO_INCREMENT PRIMARY KEY,
    Employee_Id INT NOT NULL,
    Permission_Date DATE NOT NULL,
    Permission_FromTime CHAR(8) NOT NULL,
    Permission_ToTime CHAR(8) NOT NULL,
    Status VARCHAR(20) NOT NULL DEFAULT 'Approved'
);

-- On-duty applications; dates as DATE, times as 'hh:mm AM'.
CREATE TABLE TA_Tbl_OnDuty (
    Onduty_ID INT AUTO_INCREMENT PRIMARY KEY,
    Onduty_EmployeeID VARCHAR(50) NOT NULL,
    Emp_Id INT NOT NULL,
    Onduty_EntryDate DATETIME NOT NULL,
    Onduty_Type INT NOT NULL DEFAULT 1,
    IncludeWeekOff INT NOT NULL DEFAULT 0,
    Onduty_FromDate DATE NOT NULL,
    Onduty_FromTime VARCHAR(10) NOT NULL,
    Onduty_ToDate DATE NOT NULL,
    Onduty_ToTime VARCHAR(10) NOT NULL,
    Onduty_Reason VARCHAR(500) NOT NULL DEFAULT '',
    Onduty_Status VARCHAR(20) NOT NULL DEFAULT 'Pending',
    From_Session VARCHAR(20) NOT NULL DEFAULT '',
    To_Session VARCHAR(20) NOT NULL DEFAULT '',
    Remarks VARCHAR(500) NOT NULL DEFAULT '',
    Sanctioned_By INT NULL
);

-- Manual, mobile and on-duty time entries (the punches the attendance is built from).
CREATE TABLE TA_Tbl_ManualTimeEntry (
    ManualTimeEntry_Id INT AUTO_INCREMENT PRIMARY KEY,
    EmployeeId VARCHAR(50) NOT NULL,
    ManualEntryDate DATETIME NOT NULL,
    InDate VARCHAR(20) NOT NULL DEFAULT '',
    InTime VARCHAR(10) NOT NULL DEFAULT '',
    InPunchType VARCHAR(20) NOT NULL DEFAULT '',
    OutDate VARCHAR(20) NOT NULL DEFAULT '',
    OutTime VARCHAR(10) NOT NULL DEFAULT '',
    OutPunchType VARCHAR(20) NOT NULL DEFAULT '',
    InReaderId INT NOT NULL DEFAULT 0,
    OutReaderId INT NOT NULL DEFAULT 0,
    Reason VARCHAR(500) NOT NULL DEFAULT '',
    RouteId INT NOT NULL DEFAULT 0,
    Status VARCHAR(20) NOT NULL DEFAULT '',
    TimeStamp VARCHAR(50) NOT NULL DEFAULT '',
    UserId INT NOT NULL DEFAULT 0,
    YearSettings_Id VARCHAR(10) NOT NULL DEFAULT '',
    IsOnDuty INT NOT NULL DEFAULT 0,
    IsImported INT NOT NULL DEFAULT 0,
    ShiftID VARCHAR(10) NOT NULL DEFAULT '',
    ShiftDate VARCHAR(20) NOT NULL DEFAULT '',
    Onduty_ID INT NULL,
    Latitude VARCHAR(30) NOT NULL DEFAULT '',
    Longitude VARCHAR(30) NOT NULL DEFAULT '',
    Address VARCHAR(500) NOT NULL DEFAULT ''
);

-- Device punches.
CREATE TABLE TA_Tbl_RawData (
    RawData_Id INT AUTO_INCREMENT PRIMARY KEY,
    CLK_CARDID VARCHAR(50) NOT NULL,
    CLK_DEVICEID VARCHAR(50) NOT NULL,
    CLK_DATE VARCHAR(30) NOT NULL,
    CLK_TIME VARCHAR(10) NOT NULL,
    CLK_TYPE VARCHAR(20) NOT NULL
);
