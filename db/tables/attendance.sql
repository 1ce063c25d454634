-- Attendance tables: mobile clock in/out punches with their location and the log of refused device punches.

-- Mobile punches as the app sends them; InPunchType is 'Shift In' or 'Shift Out'.
CREATE TABLE TA_Tbl_MobileClockInOut (
    MobileClockInOut_Id INT AUTO_INCREMENT PRIMARY KEY,
    EmployeeId VARCHAR(50) NOT NULL,
    InDate VARCHAR(20) NOT NULL,
    InTime VARCHAR(10) NOT NULL,
    InPunchType VARCHAR(20) NOT NULL,
    Latitude VARCHAR(30) NOT NULL DEFAULT '',
    Longitude VARCHAR(30) NOT NULL DEFAULT '',
    Address VARCHAR(500) NOT NULL DEFAULT '',
    Created DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- Device punches that were not taken, with the reason.
CREATE TABLE TA_Tbl_RawDataAPIPunches (
    RawDataAPIPunches_Id INT AUTO_INCREMENT PRIMARY KEY,
    CLK_CARDID VARCHAR(50) NOT NULL,
    CLK_DEVICEID VARCHAR(50) NOT NULL,
    CLK_DATE VARCHAR(30) NOT NULL,
    CLK_TIME VARCHAR(10) NOT NULL,
    CLK_TYPE VARCHAR(20) NOT NULL,
    ErrorMessage VARCHAR(200) NOT NULL,
    Created DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);
