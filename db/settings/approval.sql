-- Approval settings rows: the e-mail scripts of the leave sanction and comp-off requisition mails.
INSERT INTO TA_Tbl_EmailScripts (ScriptType, ScriptText) VALUES
('Leave Application Sanction By Reporting to Person',
 'Dear <<EmployeeName>> (<<EmployeeCode>>),<br/>Your <<LeaveType>> application from <<FromDate>> to <<ToDate>> (<<NumberOfDays>> days, <<Reason>>) is <<Status>>.<br/>Remarks: <<Remarks>>'),
('CompOff Application form',
 'Comp-off requisition of <<EmployeeName>> (<<EmployeeCode>>), <<LevelName>>: day worked <<FromDate>>, hours worked <<Comments>>, applied on <<ApplicationDate>> (<<Reason>>) is <<Status>>.');
