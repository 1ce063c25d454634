-- On-duty tables: the conversation (comments of the applicant and the approvers) of an on-duty entry.
CREATE TABLE TA_Tbl_OnDutyConversation (
    Conversation_Id INT AUTO_INCREMENT PRIMARY KEY,
    Onduty_ID INT NOT NULL,
    Emp_Id INT NOT NULL,
    Comments VARCHAR(500) NOT NULL DEFAULT '',
    Status VARCHAR(20) NOT NULL DEFAULT '',
    TimeStamp DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    KEY (Onduty_ID)
);
