-- Settings rows of the leave area: the e-mail script of a leave application added or deleted.
INSERT INTO TA_Tbl_EmailScripts (ScriptType, ScriptText) VALUES ('New Leave Application Form',
    '<p>Leave application: <<Status>></p><p>Employee: <<EmployeeCode>> - <<EmployeeName>> (<<LevelName>>)</p>'
    '<p>Leave: <<LeaveType>> from <<FromDate>> (<<SessionFrom>>) to <<ToDate>> (<<SessionTo>>), <<NumberOfDays>> day(s)</p>'
    '<p>Applied on <<ApplicationDate>>. Reason: <<Reason>></p>');
