-- Settings rows: the date and time formats, the employee categories and the e-mail scripts.
INSERT INTO TA_Tbl_DateTimeFormat (DateFormat, TimeFormat) VALUES ('dd/MM/yyyy', 'hh:mm tt');

INSERT INTO TA_Tbl_EmployeeCategory (CategoryName) VALUES ('Staff'), ('Worker');

-- Year settings: the current calendar year and the next one.
INSERT INTO TA_Tbl_YearSettings (FromDate, ToDate) VALUES
    (MAKEDATE(YEAR(CURDATE()), 1), MAKEDATE(YEAR(CURDATE()) + 1, 1) - INTERVAL 1 DAY),
    (MAKEDATE(YEAR(CURDATE()) + 1, 1), MAKEDATE(YEAR(CURDATE()) + 2, 1) - INTERVAL 1 DAY);
