-- Settings rows: the date and time formats, the employee categories and the e-mail scripts.
INSERT INTO TA_Tbl_DateTimeFormat (DateFormat, TimeFormat) VALUES ('dd/MM/yyyy', 'hh:mm tt');

INSERT INTO TA_Tbl_EmployeeCategory (CategoryName) VALUES ('Staff'), ('Worker');
