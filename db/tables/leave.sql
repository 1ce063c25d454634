-- Leave tables: leave types, leave policies and their assignment, yearly quota (year closure), comp-off days, conversation.

-- Category is Leave or LOP (the leave groups the code applies for).
CREATE TABLE TA_Tbl_LeaveType (
    LeaveType_Id INT AUTO_INCREMENT PRIMARY KEY,
    LeaveType VARCHAR(20) NOT NULL,
    LeaveDescription VARCHAR(100) NOT NULL,
    Category VARCHAR(10) NOT NULL DEFAULT 'Leave'
);

-- A leave policy; LevelId 0 is any level. Permission flags 0 refuse a leave next to a permission.
CREATE TABLE TA_Tbl_LeavePolicy (
    LeavePolicy_Id INT AUTO_INCREMENT PRIMARY KEY,
    PolicyName VARCHAR(100) NOT NULL,
    LevelId INT NOT NULL DEFAULT 0,
    PermissionBeforeLeave TINYINT(1) NOT NULL DEFAULT 1,
    PermissionAfterLeave TINYINT(1) NOT NULL DEFAULT 1,
    Sat_WorkHrs INT NOT NULL DEFAULT 8
);

-- The leave types of a policy and their rules (0 = no limit).
CREATE TABLE TA_Tbl_LeavePolicyDetails (
    LeavePolicy_Id INT NOT NULL,
    LeaveType_Id INT NOT NULL,
    Quota DECIMAL(6,2) NOT NULL DEFAULT 0,
    MaxDays_Avail INT NOT NULL DEFAULT 0,
    MinDays_Avail INT NOT NULL DEFAULT 0,
    Spells INT NOT NULL DEFAULT 0,
    ApplicableAfterDays INT NOT NULL DEFAULT 0,
    MaxDaysInMonth DECIMAL(6,2) NOT NULL DEFAULT 0,
    Count_AfterWeeklyOff TINYINT(1) NOT NULL DEFAULT 0,
    Count_BeforeWeeklyOff TINYINT(1) NOT NULL DEFAULT 0,
    Count_Intervening TINYINT(1) NOT NULL DEFAULT 0,
    PRIMARY KEY (LeavePolicy_Id, LeaveType_Id)
);

-- The policy an employee follows between two dates.
CREATE TABLE TA_Tbl_EmployeeLeavePolicy (
    Employee_Id INT NOT NULL,
    LeavePolicy_Id INT NOT NULL,
    FromDate DATE NOT NULL,
    ToDate DATE NOT NULL,
    PRIMARY KEY (Employee_Id, FromDate)
);

-- Year closure: the quota of an employee for a leave type in a year setting and what is availed
-- (approved, mode A/R) and borrowed from the next year (mode AB/RB).
CREATE TABLE TA_Tbl_YearClosure (
    Employee_Id INT NOT NULL,
    LeaveType_Id INT NOT NULL,
    YearSettings_Id INT NOT NULL,
    Quota DECIMAL(6,2) NOT NULL DEFAULT 0,
    Availed DECIMAL(6,2) NOT NULL DEFAULT 0,
    Borrowed DECIMAL(6,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (Employee_Id, LeaveType_Id, YearSettings_Id)
);

-- Comp-off days earned by working on an off day; usable until ExpiryDate.
CREATE TABLE TA_Tbl_CompOffDays (
    CompOff_Id INT AUTO_INCREMENT PRIMARY KEY,
    Employee_Id INT NOT NULL,
    WorkedDate DATE NOT NULL,
    NoOfDays DECIMAL(4,2) NOT NULL DEFAULT 1,
    ExpiryDate DATE NULL,
    Status VARCHAR(20) NOT NULL DEFAULT 'Approved'
);

-- Comments on a leave application; CommentsBy 0 applicant, 1 reporting-to, 2 sanction authority, 3 other.
CREATE TABLE TA_Tbl_LeaveApplicationConversation (
    Conversation_Id INT AUTO_INCREMENT PRIMARY KEY,
    LeaveApplication_Id INT NOT NULL,
    Emp_Id INT NOT NULL,
    CommentsBy INT NOT NULL DEFAULT 0,
    Comments VARCHAR(500) NOT NULL DEFAULT '',
    Status VARCHAR(20) NOT NULL DEFAULT '',
    TimeStamp DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);
