/*
 * Resets an employee's password and mails it, fills the <<...>> tokens of a mail script with an
 * application's details, and sends HTML mail using the SMTP settings in appSettings.
 * SendEmployeePassword stores the new password in encrypted form and then mails the plain one
 * through SendingEmail. It turns SendingEmail's 1000-or-0 result into the ResponseCode and Message
 * of a one-item list.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Net.Mail;

namespace TimeCheckMobileWcfService.Contracts
{
    public class SendingMails
    {
        /// <summary>
        /// Sets a new password for the user and mails it to the employee
        /// </summary>
        public List<SendEmailEmployee> SendEmployeePassword(string userName)
        {
            // The answer is always a list of exactly one item. It starts as the unknown-user
            // answer (ResponseCode "0") and is upgraded only as each step succeeds.
            List<SendEmailEmployee> mails = new List<SendEmailEmployee>();
            SendEmailEmployee mail = new SendEmailEmployee { ResponseCode = "0", Message = "Invalid UserName" };
            EmployeeEventData objEmployeeEventData = new EmployeeEventData();
            try
            {
                // An unknown user name keeps the initial answer. Only the first row of the e-mail
                // lookup is read, so an empty result throws and is reported through the catch as
                // "-1".
                if (objEmployeeEventData.GetUserNameExists(userName) > 0)
                {
                    DataRow row = objEmployeeEventData.SelectSelectEmailByEmpId(userName).Tables[0].Rows[0];
                    mail.EmployeeCodeID = Convert.ToString(row["Employee_Code_Id"]);
                    mail.EmailId = Convert.ToString(row["EmailId"]);
                    // The "N" format is 32 hex digits without hyphens, so the password is 8
                    // characters drawn from 0-9 and a-f.
                    string password = Guid.NewGuid().ToString("N").Substring(0, 8);
                    // From here on, a failure in either step below leaves ResponseCode at "0" with
                    // this message.
                    mail.Message = "Password not sent";
                    // The reset runs first and && short-circuits, so no mail is sent unless the
                    // update reports a row. If the mail then fails, the new password is already
                    // stored, and the user is only told it was not sent.
                    if (objEmployeeEventData.ResetPassword(mail.EmployeeCodeID, new cls_Common().PasswordEncryption(password)) > 0
                        && SendingEmail(ConfigurationManager.AppSettings.Get("FromId"), mail.EmailId, "", "TimeCheck Password",
                            "Dear " + Convert.ToString(row["Employee_FirstName"]) + ",<br/>Your TimeCheck password for " + userName + " is " + password) == 1000)
                    {
                        mail.ResponseCode = "1";
                        mail.Message = "Password sent to " + mail.EmailId;
                    }
                }
            }
            catch (Exception ex)
            {
                // "-1" marks an exception, distinct from the "0" of a handled refusal.
                mail.ResponseCode = "-1";
                mail.Message = ex.Message;
            }
            mails.Add(mail);
            return mails;
        }

        /// <summary>
        /// Fills the &lt;&lt;...&gt;&gt; tokens of the e-mail script with the details of the application
        /// </summary>
        public string ReplacingEmailBody(string mailType, double numberOfDays, string fromDate, string toDate, string applicationDate, string employeeName, string employeeCode, string reason, string levelName, string leaveType, string sessionFrom, string sessionTo, string status, string scriptText, string fromTime, string toTime, string remarks, string crossDate, string availedFirstMonth, string availedFirstMonthName, string availedSecondMonth, string availedSecondMonthName, string leaveDetails, string prevLeaveDetails, string comments)
        {
            // One String.Replace per token, in this fixed order. A token absent from the script is
            // left alone, and a null argument deletes its token. A value that itself contains a
            // later token, e.g. a reason holding "<<Status>>", is substituted again by that later
            // Replace. numberOfDays is formatted with the current culture, so 1.5 may print as
            // "1.5" or "1,5". A null scriptText throws.
            return scriptText.Replace("<<NumberOfDays>>", Convert.ToString(numberOfDays)).Replace("<<FromDate>>", fromDate).Replace("<<ToDate>>", toDate)
                .Replace("<<ApplicationDate>>", applicationDate).Replace("<<EmployeeName>>", employeeName).Replace("<<EmployeeCode>>", employeeCode)
                .Replace("<<Reason>>", reason).Replace("<<LevelName>>", levelName).Replace("<<LeaveType>>", leaveType)
                .Replace("<<SessionFrom>>", sessionFrom).Replace("<<SessionTo>>", sessionTo).Replace("<<Status>>", status)
                .Replace("<<FromTime>>", fromTime).Replace("<<ToTime>>", toTime).Replace("<<Remarks>>", remarks).Replace("<<CrossDate>>", crossDate)
                .Replace("<<FirstMonthDays>>", availedFirstMonth).Replace("<<FirstMonthName>>", availedFirstMonthName)
                .Replace("<<SecondMonthDays>>", availedSecondMonth).Replace("<<SecondMonthName>>", availedSecondMonthName)
                .Replace("<<LeaveDetails>>", leaveDetails).Replace("<<PreviousLeaveDetails>>", prevLeaveDetails).Replace("<<Comments>>", comments);
        }

        /// <summary>
        /// Sends the mail through the SMTP settings; 1000 when it is sent
        /// </summary>
        public int SendingEmail(string from, string to, string cc, string subject, string htmlBody)
        {
            // Every failure is caught and returned as 0, including an empty from or to, a
            // malformed cc, a non-numeric SMTPPort or an SMTP error. Callers can only tell success
            // (1000) from failure.
            try
            {
                MailMessage emailMsg = new MailMessage(from, to, subject, htmlBody);
                emailMsg.IsBodyHtml = true;
                // cc is parsed as a single MailAddress; an empty or null cc adds no copy.
                if (!string.IsNullOrEmpty(cc))
                {
                    emailMsg.CC.Add(new MailAddress(cc));
                }
                string strport = ConfigurationManager.AppSettings.Get("SMTPPort");
                SmtpClient smsg = new SmtpClient(ConfigurationManager.AppSettings.Get("SMTPClientHost"), Convert.ToInt32(strport));
                // SSL and authentication turn on only for the exact value "1"; any other or
                // missing value leaves them off.
                smsg.EnableSsl = ConfigurationManager.AppSettings.Get("SSLEnable") == "1";
                if (ConfigurationManager.AppSettings.Get("MailAuthentication") == "1")
                {
                    // The configured mail password is held encrypted and decrypted on each send.
                    smsg.Credentials = new System.Net.NetworkCredential(ConfigurationManager.AppSettings.Get("MailAuthenticateUser"),
                        Cryptographys.Cryptography.Decrypt(ConfigurationManager.AppSettings.Get("MailAuthenticatePassword"), "DECRYPTION_KEY_PLACEHOLDER"));
                }
                smsg.Send(emailMsg);
                // 1000 is the value SendEmployeePassword compares against.
                return 1000;
            }
            catch
            {
                return 0;
            }
        }
    }
}
