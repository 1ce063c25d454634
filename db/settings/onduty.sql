-- Settings rows of the on-duty area: the e-mail scripts of an on-duty application and of its sanction.
INSERT INTO TA_Tbl_EmailScripts (ScriptType, ScriptText) VALUES
('Onduty Application From', '<p>On-duty application of <<EmployeeName>> (<<EmployeeCode>>, <<LevelName>>) made on <<ApplicationDate>>:</p><p>From <<FromDate>> <<FromTime>> to <<ToDate>> <<ToTime>></p><p>Reason: <<Reason>></p><p>Status: <<Status>></p><p><a href="<<LinkData>>">Click here for approval</a></p>'),
('Onduty Application Modify', '<p>The on-duty application of <<EmployeeName>> (<<EmployeeCode>>, <<LevelName>>) made on <<ApplicationDate>>:</p><p>From <<FromDate>> <<FromTime>> to <<ToDate>> <<ToTime>></p><p>Reason: <<Reason>></p><p>Status: <<Status>></p><p>Remarks: <<Remarks>></p>');
