-- Login area: last login of each user and the white list of client addresses.
CREATE TABLE TA_Tbl_LastLogin (
    UserName VARCHAR(100) NOT NULL PRIMARY KEY,
    LastLogin DATETIME NOT NULL
);

-- Client addresses allowed to use the service (read by Proc_Ta_ReplacingSMSContent).
CREATE TABLE TA_Tbl_WhiteList (
    IPAddress VARCHAR(50) NOT NULL PRIMARY KEY
);
