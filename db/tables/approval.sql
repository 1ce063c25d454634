-- Approval tables: the overtime / comp-off requisitions (ExtraTime) the approvers act on.

-- One requisition per employee and day worked; SanctionType 'compoff' or 'OT';
-- OverTimeStatus Pending, Forwarded, Approved or Rejected. Times as 'hh:mm AM', HrsWork as 'hh:mm'.
CREATE TABLE TA_Tbl_ExtraTime (
    ExtraTime_Id INT AUTO_INCREMENT PRIMARY KEY,
    Employee_Id INT NOT NULL,
    OTDate DATE NOT NULL,
    ApplicationDate DATE NOT NULL,
    InTime VARCHAR(10) NOT NULL DEFAULT '',
    OutTime VARCHAR(10) NOT NULL DEFAULT '',
    HrsWork VARCHAR(10) NOT NULL DEFAULT '',
    DayWorked VARCHAR(20) NOT NULL DEFAULT '',
    Reason VARCHAR(500) NOT NULL DEFAULT '',
    SanctionType VARCHAR(10) NOT NULL DEFAULT 'compoff',
    OverTimeStatus VARCHAR(20) NOT NULL DEFAULT 'Pending'
);
