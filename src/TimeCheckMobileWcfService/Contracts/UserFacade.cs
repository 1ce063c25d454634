/*
 * Serves the mobile app's user operations from database rows: login, a check of the caller's IP
 * address against a white list, daily attendance, and reading and updating an employee's profile.
 * Answers carry a ResponseCode and Message. ValidateUsers, ValidateIPAddress and
 * GetEmployeePersonalDetailsUsingEmpAutoID always return a list of exactly one item. ValidateUsers
 * and GetEmployeePersonalDetailsUsingEmpAutoID both build the employee through EmployeeDetails, so
 * they return the same columns. updateUserProfile writes the profile and then reads it back
 * through GetEmployeePersonalDetailsUsingEmpAutoID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TimeCheckMobileWcfService.BAL;

namespace TimeCheckMobileWcfService.Contracts
{
    public static class UserFacade
    {
        /// <summary>
        /// Login of a mobile user: the employee and the values the other operations are called with
        /// </summary>
        public static List<UserValidation> ValidateUsers(string userName, string password)
        {
            List<UserValidation> users = new List<UserValidation>();
            cls_Common objCommon = new cls_Common();
            try
            {
                // The password goes through the same PasswordEncryption that SendEmployeePassword
                // uses when storing a reset password, so a mailed password can log in.
                DataSet ds = objCommon.UserAuthenticate(userName, objCommon.PasswordEncryption(password));
                // A missing table and an empty one both count as a failed login.
                if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                {
                    users.Add(new UserValidation { ResponseCode = "0", Message = "Invalid UserName or Password" });
                }
                else if (objCommon.UserAccessRights_MobileApp(userName) == 0)
                {
                    users.Add(new UserValidation { ResponseCode = "0", Message = "No access rights for the mobile app" });
                }
                else
                {
                    DataRow row = ds.Tables[0].Rows[0];
                    UserValidation user = EmployeeDetails(row);
                    user.HasSpecialRights = Convert.ToString(row["hasSpecialRights"]);
                    List<string> levels = new List<string>();
                    // LevelRights becomes the comma-joined LevelId values of the user's group:
                    // rows 3, 7 and 12 give "3,7,12", and a group with no rows gives an empty
                    // string.
                    foreach (DataRow level in objCommon.SelectLevelRights(Convert.ToInt32(row["GroupId"])).Tables[0].Rows)
                    {
                        levels.Add(Convert.ToString(level["LevelId"]));
                    }
                    user.LevelRights = string.Join(",", levels.ToArray());
                    user.ParentLevelId = new ManualEntryEventData().GettingParentLevelidUsingEmpAutoID(user.EmployeeAutoID);
                    user.GradeLevel = objCommon.SelectGradeLevel(Convert.ToString(user.EmployeeAutoID));
                    DataSet dsYear = objCommon.GetYearsetting();
                    // When no year-setting row exists, YearSettingsId is left unset.
                    if (dsYear.Tables[0].Rows.Count > 0)
                    {
                        user.YearSettingsId = Convert.ToInt32(dsYear.Tables[0].Rows[0]["YearSettings_Id"]);
                    }
                    // The last login is recorded only after every lookup above succeeds. An
                    // exception in any of them skips it and reaches the catch below.
                    new EmployeeEventData().InsertUpdateLastLogin(userName);
                    users.Add(user);
                }
            }
            catch (Exception ex)
            {
                // Unlike ValidateIPAddress, an exception here uses "0", the same code as a refused
                // login.
                users.Add(new UserValidation { ResponseCode = "0", Message = ex.Message });
            }
            return users;
        }

        /// <summary>
        /// Checks the address of the caller against the white list
        /// </summary>
        public static List<IPAddress> ValidateIPAddress()
        {
            List<IPAddress> addresses = new List<IPAddress>();
            IPAddress address = new IPAddress();
            try
            {
                // The caller's address comes from the current request's
                // RemoteEndpointMessageProperty; any failure of this lookup is caught and reported
                // as "-1".
                RemoteEndpointMessageProperty endpoint = (RemoteEndpointMessageProperty)OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name];
                address.IPAddressName = endpoint.Address;
                address.ResponseCode = "0";
                address.Message = "Invalid IP Address";
                // Each white-list row is compared by exact, case-sensitive string equality, so a
                // differently written form of the same address does not match. The loop does not
                // stop at a match, and duplicate rows just set the valid answer again.
                foreach (DataRow row in new LeaveApplicationEventData().GetWhiteListData().Rows)
                {
                    if (Convert.ToString(row["IPAddress"]) == address.IPAddressName)
                    {
                        address.ResponseCode = "1";
                        address.Message = "Valid IP Address";
                    }
                }
            }
            catch (Exception ex)
            {
                address.ResponseCode = "-1";
                address.Message = ex.Message;
            }
            addresses.Add(address);
            return addresses;
        }

        /// <summary>
        /// Attendance of an employee on the calendar date
        /// </summary>
        public static List<AttendanceDetails> AttendanceDetails(string empCode, DateTime date)
        {
            List<AttendanceDetails> attendance = new List<AttendanceDetails>();
            // Nothing is caught here, so a database error reaches the caller. A date with no rows
            // gives an empty list rather than a "0" item. NULL columns become empty strings
            // through Convert.ToString.
            DataSet ds = new EmployeeEventData().GettingAttendanceDetails(empCode, date);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                AttendanceDetails item = new AttendanceDetails();
                item.Date = Convert.ToString(row["processDate"]);
                item.InTime = Convert.ToString(row["INTIME"]);
                item.OutTime = Convert.ToString(row["OUTTIME"]);
                item.HoursWorked = Convert.ToString(row["HRSWORK"]);
                item.Status = Convert.ToString(row["StatusCode"]);
                item.InLocation = Convert.ToString(row["InLocation"]);
                item.OutLocation = Convert.ToString(row["OutLocation"]);
                item.ResponseCode = "1";
                attendance.Add(item);
            }
            return attendance;
        }

        /// <summary>
        /// Personal details of the employee
        /// </summary>
        public static List<UserValidation> GetEmployeePersonalDetailsUsingEmpAutoID(int EmpAutoID)
        {
            List<UserValidation> users = new List<UserValidation>();
            DataSet ds = new EmployeeEventData().Select_EmployeeDetailsbyId(EmpAutoID);
            // Only the first row is used. Database errors are not caught here; when called from
            // updateUserProfile, its catch handles them.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                users.Add(new UserValidation { ResponseCode = "0", Message = "No Employee Found!" });
            }
            else
            {
                users.Add(EmployeeDetails(ds.Tables[0].Rows[0]));
            }
            return users;
        }

        /// <summary>
        /// Updates the profile of the employee and answers with the stored details
        /// </summary>
        public static UserValidation updateUserProfile(int EmpAutoID, string fatherName, string motherName, string officialmail, string address, string bloodgrp, byte[] image)
        {
            try
            {
                // The answer comes from a fresh read after the write, so it shows what the
                // database holds, not the arguments. If the row is gone, the answer is the "No
                // Employee Found!" item.
                new EmployeeEventData().UpdateempProfileDetails(EmpAutoID, fatherName, motherName, officialmail, address, bloodgrp, image);
                return GetEmployeePersonalDetailsUsingEmpAutoID(EmpAutoID)[0];
            }
            catch (Exception ex)
            {
                // Unlike the other operations, this returns a single object, not a list.
                return new UserValidation { ResponseCode = "0", Message = ex.Message };
            }
        }

        /// <summary>
        /// Maps an employee row to a successful UserValidation. Every column read below must exist.
        /// A NULL in Employee_Id, LevelId or CategoryId throws from Convert.ToInt32.
        /// </summary>
        private static UserValidation EmployeeDetails(DataRow row)
        {
            UserValidation user = new UserValidation();
            user.ResponseCode = "1";
            user.Message = "Success";
            user.EmployeeAutoID = Convert.ToInt32(row["Employee_Id"]);
            user.EmployeeCodeID = Convert.ToString(row["Employee_Code_Id"]);
            // A NULL last name becomes an empty string, so the name keeps a trailing space.
            user.EmployeeName = Convert.ToString(row["Employee_FirstName"]) + " " + Convert.ToString(row["Employee_LastName"]);
            user.UserGroupName = Convert.ToString(row["groupName"]);
            user.LevelId = Convert.ToInt32(row["LevelId"]);
            user.LevelName = Convert.ToString(row["levelName"]);
            user.DateOfJoining = Convert.ToString(row["DateOfJoining"]);
            user.EmpCategory = Convert.ToInt32(row["CategoryId"]);
            user.EmailId = Convert.ToString(row["EmailId"]);
            user.FatherName = Convert.ToString(row["FatherName"]);
            user.MotherName = Convert.ToString(row["MotherName"]);
            user.OfficialMail = Convert.ToString(row["OfficialMail"]);
            user.Address = Convert.ToString(row["ContactAddress"]);
            user.BloodGroup = Convert.ToString(row["BloodGroup"]);
            // A NULL photo gives an empty string; otherwise the bytes are sent as Base64 text.
            user.Image = row["Photo"] == DBNull.Value ? "" : Convert.ToBase64String((byte[])row["Photo"]);
            return user;
        }
    }
}
