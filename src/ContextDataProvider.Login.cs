/*
 * Handles staff sign-in, account creation, password changes and online validation for a Windows
 * Forms client, and keeps session state in public static fields shared across the partial class.
 * Local checks hash the entered password with EncryptPassword and compare it with the hash stored
 * on the StaffProfiles row. On success, updateSetup matches the role name against fixed
 * substrings, writes the staff id into the venue's Setup row, and sets the static role flags and
 * ids. AddLogin inserts profiles through SQLiteAccessor and reads them back through COMESEntities.
 * OnlineLogin and CheckOnlineLogin query a remote user service and, when user, exam type and venue
 * code all match, set the upload year and user id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using AlmeZa.Classes;
using AlmeZa.Models;
using System.Data.SqlClient;
using System.Data.SQLite;

namespace AlmeZa
{
    public static partial class ContextDataProvider
    {
        /// <summary>
        /// Set to true by both AddLogin overloads once a new profile has been inserted and its role
        /// applied to the venue setup.
        /// </summary>
        public static bool isUserRegistered = false;
        /// <summary>
        /// Role flags for the current session; updateSetup clears isHeadofvenue and isSecretary and
        /// then sets at most one of them from the role name.
        /// </summary>
        public static bool isHeadofvenue = false, isSecretary = false, agreetoClose = false;
        public static string strAppTitle;
        /// <summary>
        /// MVCODE selects the Setup row in updateSetup and AddLogin, and must equal the venue code
        /// returned by the online service. EXAMTYPEID must equal the service's exam type.
        /// MARKINGYEAR is stored as text on each StaffSubject.
        /// </summary>
        public static int MVCODE, OPERATORID, EXAMTYPEID, MARKINGYEAR;
        /// <summary>
        /// Staff ids copied from the signed-in or newly added user by updateSetup; they mirror the
        /// ids written into the Setup row.
        /// </summary>
        public static int VENUEHEADID, SUBJECTOFFICERID;
        /// <summary>
        /// MALPRECEIVERID is only assigned in the subject-list AddLogin, and only when
        /// isMalpracticeReceiver is already true; updateSetup neither sets nor clears it.
        /// </summary>
        public static int MALPOFFICERID, MALPRECEIVERID;
        /// <summary>
        /// Taken from the Setup row's MalpSourceId when a malpractice role signs in, or an empty
        /// string when that column is null; updateSetup resets it to empty before each role lookup.
        /// </summary>
        public static string MALPSOURCEID;
        public static int ACCOUNTOFFICERID;
        public static bool isDATAIMPORTED, isBACKUPCREATED;
        public static bool isSubjectOfficer=false, isMalpracticeOfficer=false, isMalpracticeReceiver=false, isAccountOfficer=false;
        /// <summary>
        /// Filled by the Login overloads; the first overload replaces staff_username with a
        /// stripped form of the full name.
        /// </summary>
        public static string staff_phoneNo, staff_username;
        public static SqlConnection con;

        public static int pictureID;
        public static bool refreshListing, forceReload;
        public static string sessionPaperCode, MARKINGEXAM, MARKINGVENUE, BatchMalpCode;
        public static string fileToImport, folderToImport;
        public static long TotalUploaded;
        public static int importController;
        public static bool isOnlineConnectionStatrted;

        /// <summary>
        /// Both are set only when OnlineLogin or CheckOnlineLogin succeeds; otherwise they keep
        /// their earlier values.
        /// </summary>
        public static string uploadMarkingYear;
        public static long uploadUserID;
        /// <summary>
        /// Receives the failure text from the online validation methods; some failure paths leave
        /// it unchanged, so it can still hold an earlier message.
        /// </summary>
        public static string displayMessage;
        public static string errorMessage;
        public static bool DataUploadStarted = false;
        public static string fileToUpload;
        public static string fileNameToUpload;
        public static long totalExaminers;
        public static SQLiteConnection sql_con;
        public static SQLiteCommand sql_cmd;
        public static SQLiteDataAdapter da;

        /// <summary>
        /// Opens a stream to a public web address and closes it unread; any exception, including
        /// DNS or timeout failures, gives false. The call is synchronous, so it blocks the calling
        /// thread until a response arrives or the request fails.
        /// </summary>
        public static bool IsConnectionAvailable()
        {
            try
            {
                using (var client = new WebClient())
                using (client.OpenRead("http://www.google.com"))
                    return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Same probe as IsConnectionAvailable, but against the marking server's host, to tell
        /// whether the local network server answers.
        /// </summary>
        public static bool IsLocalConnectionAvailable()
        {
            try
            {
                using (var client = new WebClient())
                using (client.OpenRead("http://marking-server.example"))
                    return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Encodes the password as UTF-16 little-endian, so "ab" becomes the four bytes 61 00 62
        /// 00, then hashes it with SHA-1 into 20 bytes. No salt is mixed in, so the same password
        /// always yields the same bytes, which is what the Base64 comparisons in Login and
        /// ChangeLogin rely on. A null password makes GetBytes throw.
        /// </summary>
        public static byte[] EncryptPassword(string password)
        {
            var enc = new UnicodeEncoding();
            var data = enc.GetBytes(password);
            var sha1 = new SHA1CryptoServiceProvider();

            return sha1.ComputeHash(data);
        }

        /// <summary>
        /// Interactive sign-in: looks the user up by exact username, compares password hashes and
        /// checks shouldLogin. Every failure except a disabled account ends at the error box below.
        /// Exceptions are caught and their text is shown in that box.
        /// </summary>
        public static bool Login(string username, string password, bool remember)
        {
            var msg = "";
            try
            {
                using (var db = new COMESEntities())
                {
                    var user = db.StaffProfiles.Where(u => u.Username == username).FirstOrDefault();
                    if (user != null)
                    {
                        // Arrays compare by reference, so both hashes are turned into Base64
                        // strings to compare their contents. A null stored password makes
                        // ToBase64String throw, which the catch turns into a message.
                        var key = Convert.ToBase64String(user.Password);
                        var orgKey = Convert.ToBase64String(EncryptPassword(password));
                        if (key == orgKey)
                        {
                            // login_staffid is read later by AddAuditTrail and AddLogin, and by
                            // the code that restores the signed-in user's role.
                            login_staffid = (int)user.StaffId;
                            staff_phoneNo = user.Phone;
                            staff_username = user.Username;
                            
                            // The username is overwritten with the full name minus spaces, dots,
                            // apostrophes and hyphens; for example "A. B'C-D" becomes "ABCD". A
                            // null FullName throws and is reported as a failed login.
                            staff_username = user.FullName.Replace(" ", "");
                            staff_username = staff_username.Replace(".", "");
                            staff_username = staff_username.Replace("'", "");
                            staff_username = staff_username.Replace("-", "");
                            // shouldLogin is nullable; a null value throws on .Value, and the
                            // catch reports it as a failed login.
                            if (user.shouldLogin.Value)
                            {
                                // The second Login overload only finds users whose
                                // rememberPassword is true, so this choice decides whether that
                                // path works next time.
                                if (remember)
                                    user.rememberPassword = true;
                                else
                                    user.rememberPassword = false;
                                // updateSetup changes the tracked Setup row; it must run before
                                // SaveChanges so the role assignment and rememberPassword are
                                // stored in one save.
                                updateSetup(db, user);
                                
                                
                                
                                db.SaveChanges();
                                return true;
                            }
                            else
                            {
                                MessageBox.Show("Your account is not enabled for Login.", "Contact the Administrator!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return false;
                            }
                        }
                        else
                            msg = "Invalid Username or Password!";
                    }
                    else
                        msg = "Invalid Username or Password!";
                }
            }
            catch (Exception ex)
            {
                msg = ex.Message;
            }
            MessageBox.Show(msg, "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Maps a user's role name onto the venue's Setup row and the static session fields. The
        /// caller must call SaveChanges for the Setup changes to be stored. If the role or the
        /// Setup row for MVCODE is missing, nothing is set beyond the resets at the top.
        /// </summary>
        private static void updateSetup(COMESEntities db, StaffProfile user)
        {
            int pos;
            // The chained assignment sets all five ids to 0 through pos, so a role that matches
            // nothing leaves every id at zero.
            MALPOFFICERID = ACCOUNTOFFICERID = SUBJECTOFFICERID = OPERATORID = VENUEHEADID = 
            pos = 0;
            isMalpracticeOfficer = isAccountOfficer = isSubjectOfficer= isSecretary = isHeadofvenue = false;
            MALPSOURCEID = "";
            var role = db.Roles.Where(u => u.RoleID == user.RoleID).FirstOrDefault();
            if (role != null)
            {
                var setup = db.Setups.Where(u => u.MvCode == MVCODE).FirstOrDefault();
                if (setup != null)
                {
                    // "head" is tested before "sec", so a name containing both makes the user head
                    // of venue only. These two roles exclude the three checks below.
                    if (role.RoleName.ToLower().Contains("head") || role.RoleName.ToLower().Contains("sec"))
                    {
                        if (role.RoleName.ToLower().Contains("head"))
                        {
                            setup.HeadofVenueId = user.StaffId;
                            VENUEHEADID = Convert.ToInt32(user.StaffId);
                            isHeadofvenue = true;
                        }
                        else
                        {
                            setup.OperatorId = user.StaffId;
                            OPERATORID = Convert.ToInt32(user.StaffId);
                            isSecretary = true;
                        }
                    }
                    else
                    {
                        // The subject, malpractice and accounts checks are independent, so a
                        // single role name such as one containing both "subject" and "accou" sets
                        // several flags and ids at once.
                        if (role.RoleName.ToLower().Contains("subject"))
                        {
                            // SubjectOfficerId takes a cast int here, while the other ids take
                            // StaffId directly.
                            setup.SubjectOfficerId = (int)user.StaffId;
                            SUBJECTOFFICERID = Convert.ToInt32(user.StaffId);
                            isSubjectOfficer = true;
                        }
                        if (role.RoleName.ToLower().Contains("malp"))
                        {
                            setup.MalpOfficerId = user.StaffId;
                            MALPOFFICERID = Convert.ToInt32(user.StaffId);
                            isMalpracticeOfficer = true;
                            MALPSOURCEID = setup.MalpSourceId == null ? "" : setup.MalpSourceId;
                        }
                        if (role.RoleName.ToLower().Contains("accou"))
                        {
                            setup.AccountOfficerId = user.StaffId;
                            ACCOUNTOFFICERID = Convert.ToInt32(user.StaffId);
                            isAccountOfficer = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sign-in for a remembered account: the lookup only matches users with rememberPassword
        /// set. staff_username stays the plain username, and any failure returns false without
        /// showing a message.
        /// </summary>
        public static bool Login(string username, bool remember, string password)
        {
            var msg = "";
            try
            {
                using (var db = new COMESEntities())
                {
                    var user = db.StaffProfiles.Where(u => u.Username == username && u.rememberPassword == true).FirstOrDefault();
                    // A missing user and a wrong password take the same branch, so the two cases
                    // cannot be told apart by the result.
                    if (user != null && Convert.ToBase64String(user.Password) == Convert.ToBase64String(EncryptPassword(password)))
                    {
                        login_staffid = (int)user.StaffId;
                        staff_phoneNo = user.Phone;
                        staff_username = user.Username;
                        if (user.shouldLogin.Value)
                        {
                            if (remember)
                                user.rememberPassword = true;
                            else
                                user.rememberPassword = false;
                            updateSetup(db, user);
                            db.SaveChanges();
                            return true;
                        }
                        else
                        {
                            MessageBox.Show("Your account is not enabled for Login.", "Contact the Administrator!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                    }
                    else
                        msg = "Please review your login setting!";
                }
            }
            catch (Exception ex)
            {
                msg = ex.Message;
            }

            return false;
        }

        /// <summary>
        /// Loads a user by username and applies their role to the venue setup, with no password
        /// check. Returns null when no user matches. If the query itself throws, it returns the
        /// empty StaffProfile created below.
        /// </summary>
        public static StaffProfile Login(string username)
        {
            var msg = "";
            var user = new StaffProfile();
            using (var db = new COMESEntities())
            {
                try
                {
                    user = db.StaffProfiles.Where(u => u.Username == username).FirstOrDefault();
                    if (user != null)
                    {
                        updateSetup(db, user);

                        db.SaveChanges();
                    }
                    else
                        msg = "Invalid user login details";
                }
                catch (Exception ex)
                {
                    msg = ex.Message;
                }
                return user;
            }
        }

        /// <summary>
        /// Records one audit row for the signed-in staff id with the current local time, and
        /// returns false on any exception without showing a message.
        /// </summary>
        public static bool AddAuditTrail(string workGroup, string actionPerformed, string operationDescription)
        {
            var msg = "";
            using (var db = new COMESEntities())
            {
                try
                {
                    AuditTrail audit = new AuditTrail
                    {
                        StaffId = login_staffid,
                        ActionPerformed = actionPerformed,
                        OperationDescription = operationDescription,
                        OperationDate = DateTime.Now,
                        WorkGroup= workGroup
                    };

                    db.AuditTrails.Add(audit);

                    db.SaveChanges();
                    return true;
                }
                catch (Exception ex)
                {
                    msg = ex.Message;
                }
                return false;
            }
        }

        /// <summary>
        /// Creates a staff profile unless another profile already has the same username, phone or
        /// email. When no profiles exist yet, the creator id is recorded as 1 instead of
        /// login_staffid. The row is written through SQLiteAccessor and then read back through the
        /// entity context to apply its role.
        /// </summary>
        public static bool AddLogin(string fullname, string destination, string office, string phone, string email, int role, string username, string password, bool shouldLogin, string lpNo)
        {
            var msg = "";
            using (var db = new COMESEntities())
            {
                try
                {
                    var curUserID = db.StaffProfiles.Any()? login_staffid:1;
                    var existingProfiles = db.StaffProfiles.Where(u => u.Username == username || u.Phone == phone || u.EmailAddress == email);
                    if (existingProfiles.Any())
                    {
                        MessageBox.Show("Staff Profile already exists.", "Contact the Administrator!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }

                    // The insert goes through SQLiteAccessor rather than db, and the lookups below
                    // depend on it being visible to the entity context afterwards.
                    SQLiteAccessor.AddStaffProfile(fullname, destination, office, phone, email, role, username, password, shouldLogin, curUserID,MVCODE, lpNo);

                    var objRole = db.Roles.Where(u => u.RoleID == role).FirstOrDefault();
                    if (objRole != null)
                    {
                        // Only roles whose names contain one of these fragments are written into
                        // the Setup row. Any other role is inserted and returns true with
                        // isUserRegistered unchanged.
                        if (objRole.RoleName.ToLower().Contains("head") || 
                            objRole.RoleName.ToLower().Contains("sec") || 
                            objRole.RoleName.ToLower().Contains("malp") || 
                            objRole.RoleName.ToLower().Contains("subj") ||
                            objRole.RoleName.ToLower().Contains("accou"))
                        {
                            var user = db.StaffProfiles.Where(u => u.RoleID == objRole.RoleID && u.Username == username).FirstOrDefault();
                            if (user != null)
                            {
                                // Runs for the new user first so their id lands in the Setup row,
                                // and is saved by the next line.
                                updateSetup(db, user);

                                db.SaveChanges();
                                // The signed-in user keeps their own role and ids for the session.
                                var signedIn = db.StaffProfiles.Where(u => u.StaffId == login_staffid).FirstOrDefault();
                                // This second updateSetup also alters the tracked Setup row, but
                                // no SaveChanges follows, so only the static session fields
                                // change.
                                if (signedIn != null) updateSetup(db, signedIn);
                                
                                isUserRegistered = true;
                            }
                        }//End head and secretary search
                    }//End if(objRole!=null)
                    return true;
                }
                catch (Exception ex)
                {
                    msg = ex.Message;
                }
                MessageBox.Show(msg, "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }


        /// <summary>
        /// Like the other AddLogin, but also assigns a list of paper codes to the staff member. For
        /// an existing profile, the user may choose to add only the subjects. Profile, subject rows
        /// and audit rows are saved together by the SaveChanges near the end.
        /// </summary>
        public static bool AddLogin(string fullname, string destination, string office, string phone, string email, int role, string username, string password, bool shouldLogin,string lpNo, List<string> subjectList)
        {
            var msg = "";
            using (var db = new COMESEntities())
            {
                try
                {
                    var curUserID = db.StaffProfiles.Any() ? login_staffid : 1;
                    var existingProfiles = db.StaffProfiles.Where(u => u.Username == username || u.Phone == phone || u.EmailAddress == email);
                    var exists = existingProfiles.Any();
                    if (exists)
                    {
                        // Answering No returns false before anything is written; answering Yes
                        // skips the insert and goes straight to the subject list.
                        if (MessageBox.Show("Staff Profile already exists.\nOnly the list of subjects would be added.\nDo you wnt to continue?", "Contact the Administrator!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return false;
                    }
                    else
                    {
                        SQLiteAccessor.AddStaffProfile(fullname, destination, office, phone, email, role, username, password, shouldLogin, curUserID, MVCODE,lpNo);

                        var objRole = db.Roles.Where(u => u.RoleID == role).FirstOrDefault();
                        if (objRole != null)
                        {
                                // Unlike the other overload, no role-name filter is applied here,
                                // so any found role is written into the Setup row.
                                var user = db.StaffProfiles.Where(u => u.RoleID == objRole.RoleID && u.Username == username).FirstOrDefault();
                                if (user != null)
                                {
                                    updateSetup(db, user);
                                    
                                    db.SaveChanges();

                                    isUserRegistered = true;
                                }
                        }//End if(objRole!=null)
                    }

                    // Finds the profile by username or email. Phone is not part of this lookup,
                    // although the duplicate check above included it.
                    var usr = db.StaffProfiles.Where(u => u.Username == username || u.EmailAddress == email).FirstOrDefault();
                    var setup = db.Setups.Where(c => c.MvCode == MVCODE).FirstOrDefault();
                    // For an existing profile only the subjects are added; the role flags are then
                    // the signed-in user's, not this profile's.
                    if (!exists)
                    {
                        // These flags come from updateSetup on the new user. If the role or the
                        // re-read profile was not found, they still hold what the last updateSetup
                        // left.
                        if(isHeadofvenue)
                        {
                            VENUEHEADID = (int)usr.StaffId;
                            setup.HeadofVenueId = (int)usr.StaffId;
                        }
                        if (isSecretary)
                        {
                            OPERATORID = (int)usr.StaffId;
                            setup.OperatorId = (int)usr.StaffId;                        
                        }

                        if(isSubjectOfficer)
                        {
                            SUBJECTOFFICERID = (int)usr.StaffId;
                            setup.SubjectOfficerId = (int)usr.StaffId;
                        }
                        if(isMalpracticeOfficer)
                        {
                            MALPOFFICERID = (int)usr.StaffId;
                            setup.MalpOfficerId = (int)usr.StaffId;
                        }
                        // isMalpracticeReceiver is never set by updateSetup, so this branch
                        // depends on state set elsewhere.
                        if (isMalpracticeReceiver)
                        {
                            MALPRECEIVERID = (int)usr.StaffId;
                            setup.MalpReceiverId = (int)usr.StaffId;
                        }
                        if (isAccountOfficer)
                        {
                            ACCOUNTOFFICERID = (int)usr.StaffId;
                            setup.AccountOfficerId = (int)usr.StaffId;
                        }
                    }
                    var subjectCount = subjectList.Count();
                    foreach (string paper in subjectList)
                    {
                        // Looks for any existing assignment of the paper, in any marking year and
                        // to any staff member. Only an existing one leads to the prompt.
                        var dr = db.StaffSubjects.Where(u => u.PaperCode == paper).FirstOrDefault();
                        if (dr != null)
                        {
                            // Answering No skips this paper but keeps processing the rest of the
                            // list.
                            if (MessageBox.Show("Paper Code: " + paper + " had been assigned to a subject officer.\nDo you want to assign it to more subject officers?", "::Enquiry::", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                var staffSubj = new StaffSubject
                                {
                                    StaffId = usr.StaffId,
                                    MarkingYear = MARKINGYEAR.ToString(),
                                    PaperCode = paper

                                };
                                // This audit row has no WorkGroup, unlike the rows written by
                                // AddAuditTrail.
                                var audit = new AuditTrail
                                {
                                    StaffId = usr.StaffId,
                                    ActionPerformed = "Add",
                                    OperationDescription = "Added a Subject/Paper: " + paper,
                                    OperationDate = DateTime.Now
                                };
                                db.StaffSubjects.Add(staffSubj);
                                db.AuditTrails.Add(audit);
                            }
                        }
                        else
                        {
                            var staffSubj = new StaffSubject
                            {
                                StaffId = usr.StaffId,
                                MarkingYear = MARKINGYEAR.ToString(),
                                PaperCode = paper

                            };
                            var audit = new AuditTrail
                            {
                                StaffId = usr.StaffId,
                                ActionPerformed = "Add",
                                OperationDescription = "Added a Subject/Paper: " + paper,
                                OperationDate = DateTime.Now
                            };
                            db.StaffSubjects.Add(staffSubj);
                            db.AuditTrails.Add(audit);
                        }
                    }

                    // Stores the profile changes, all added subject rows and their audit rows in
                    // one save; an exception here discards the whole batch.
                    db.SaveChanges();
                    var signedIn = db.StaffProfiles.Where(u => u.StaffId == login_staffid).FirstOrDefault();
                    // Restores the signed-in user's flags and ids; the Setup changes it makes are
                    // not saved afterwards.
                    if (signedIn != null) updateSetup(db, signedIn);
                    subjectOfficerSaveStatus = true;
                    return true;
                }
                catch (Exception ex)
                {
                    msg = ex.Message;
                }
                MessageBox.Show(msg, "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Changes a password only when username and phone both match and the old password hashes
        /// to the stored value. An unknown user returns false silently. A wrong old password leaves
        /// the try and reaches the message box with msg still empty.
        /// </summary>
        public static bool ChangeLogin(string username, string phone, string oldPass, string newPass)
        {
            var msg = "";
            using (var db = new COMESEntities())
            {
                try
                {
                    var user = db.StaffProfiles.Where(u => u.Username == username && u.Phone == phone).FirstOrDefault();
                    if (user != null)
                    {
                        var key = Convert.ToBase64String(user.Password);
                        var orgKey = Convert.ToBase64String(EncryptPassword(oldPass));
                        if (key == orgKey)
                        {
                            user.Password = EncryptPassword(newPass);
                            db.SaveChanges();
                            return true;
                        }
                    }
                    else
                        return false;
                }
                catch (Exception ex)
                {
                    msg = ex.Message;
                }
                MessageBox.Show(msg, "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Sets a new password for the account that matches both username and LPNo, with no check
        /// of the old password.
        /// </summary>
        public static bool ResetPassword(string username, string lpNo, string newPass)
        {
            var msg = "";
            using (var db = new COMESEntities())
            {
                try
                {
                    var user = db.StaffProfiles.Where(u => u.Username == username && u.LPNo == lpNo).FirstOrDefault();
                    if (user != null)
                    {
                        user.Password = EncryptPassword(newPass);
                        db.SaveChanges();
                        return true;
                    }
                    else
                        return false;
                }
                catch (Exception ex)
                {
                    msg = ex.Message;
                }
                MessageBox.Show(msg, "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Same as the other ResetPassword, but hands back the matched profile. mUser is null when
        /// nothing matches, and stays an empty StaffProfile if the query throws before assignment.
        /// </summary>
        public static bool ResetPassword(string username, string lpNo, string newPass, out StaffProfile mUser)
        {
            mUser = new StaffProfile();
            var msg = "";
            using (var db = new COMESEntities())
            {
                try
                {
                    var user = db.StaffProfiles.Where(u => u.Username == username && u.LPNo == lpNo).FirstOrDefault();
                    mUser = user;
                    if (user != null)
                    {
                        user.Password = EncryptPassword(newPass);
                        db.SaveChanges();
                        return true;
                    }
                    else
                        return false;
                }
                catch (Exception ex)
                {
                    msg = ex.Message;
                }
                MessageBox.Show(msg, "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }



        /// <summary>
        /// Validates an email and password against the online user service. It returns true only
        /// when all of these hold: the user id is positive, the full name and marking year are
        /// non-empty, an active exam exists, the exam type equals EXAMTYPEID, and the venue code
        /// equals MVCODE.
        /// </summary>
        public static bool OnlineLogin(string emailAddress, string passWord)
        {
            try
            {
                var proxy = new UserServiceClient();
                var user = new localhost.examinersvc.UserLoginDetails();
                user.EmailAddress = emailAddress;
                user.Password = passWord;
                var userDetails = proxy.ValidateUserLogin(user);
                if (userDetails != null)
                {
                    if (userDetails.UserID > 0)
                    {
                        proxy.Close();
                        if (!string.IsNullOrEmpty(userDetails.FullName))
                        {
                            if (!string.IsNullOrEmpty(userDetails.MarkingYear))
                            {
                                // Each service call uses a new client, because the previous one
                                // was closed above.
                                proxy = new UserServiceClient();
                                var exam = new localhost.examinersvc.ActiveExamDetails();
                                exam.ExamTypeId = (int)userDetails.ExamTypeId;
                                exam.MarkingYear = userDetails.MarkingYear;
                                var activeExam = proxy.GetActiveExam(exam);
                                proxy.Close();
                                // exam.ExamTypeId was copied from userDetails, so this compares
                                // the user's exam type with EXAMTYPEID. The returned activeExam is
                                // only checked for null.
                                if (activeExam != null && exam.ExamTypeId == EXAMTYPEID)
                                {
                                    if (userDetails.MVCode == MVCODE)
                                    {
                                        uploadMarkingYear = userDetails.MarkingYear;
                                        uploadUserID = userDetails.UserID;
                                        return true;
                                    }
                                    else
                                        displayMessage = "Your account was not validated under the marking venue on the online platform.\nPlease use the Online platform to re-validate for the marking venue or contact the Examiners' Records Section";
                                }
                                else
                                    displayMessage = "Please contact the Examiners' Records Section to provide current upload parameters (Upload Year and Exam Diet)";
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                Console.WriteLine("Error: " + err.Message);
                displayMessage = "Error: " + err.Message;
            }

            return false;
        }

        /// <summary>
        /// Validates a local profile online by email alone, sending an empty password. If the
        /// service does not know the email, it registers the staff member at this venue and then
        /// validates again. The remaining checks match OnlineLogin.
        /// </summary>
        public static bool CheckOnlineLogin(StaffProfile user)
        {
            try
            {
                var proxy = new UserServiceClient();
                var someUser = new localhost.examinersvc.UserLoginDetails();
                someUser.EmailAddress = user.EmailAddress;
                someUser.Password = "";
                var userDetails = proxy.ValidateUserLoginAtMV(someUser);
                if (userDetails == null)
                {
                    proxy.Close();
                    proxy = new UserServiceClient();
                     // The full name is split on single spaces: for "A B", index 1 "B" is passed
                     // second and index 0 "A" fifth and last. A one-word name has no index 1, so
                     // the split throws and the catch sets displayMessage.
                     var msg = proxy.AddNewStaffAtMV(user.EmailAddress, user.FullName.Split(' ')[1], "", user.LPNo, user.FullName.Split(' ')[0], MVCODE, 0, 0, "", user.Phone, "", user.FullName.Split(' ')[0]);

                    MessageBox.Show(msg, "::Online User Profile::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    proxy.Close();
                    proxy = new UserServiceClient();
                    // A second null result skips every check below and returns false without
                    // setting displayMessage.
                    userDetails = proxy.ValidateUserLoginAtMV(someUser);
                }
                if (userDetails != null)
                {
                    if (userDetails.UserID > 0)
                    {
                        proxy.Close();
                        if (!string.IsNullOrEmpty(userDetails.FullName))
                        {
                            if (!string.IsNullOrEmpty(userDetails.MarkingYear))
                            {
                                proxy = new UserServiceClient();
                                var exam = new localhost.examinersvc.ActiveExamDetails();
                                exam.ExamTypeId = (int)userDetails.ExamTypeId;
                                exam.MarkingYear = userDetails.MarkingYear;
                                var activeExam = proxy.GetActiveExam(exam);
                                proxy.Close();
                                if (activeExam != null && exam.ExamTypeId == EXAMTYPEID)
                                {
                                    if (userDetails.MVCode == MVCODE)
                                    {
                                        uploadMarkingYear = userDetails.MarkingYear;
                                        uploadUserID = userDetails.UserID;
                                        return true;
                                    }
                                    else
                                        displayMessage = "Your account was not validated under the marking venue on the online platform.\nPlease use the Online platform to re-validate for the marking venue or contact the Examiners' Records Section";
                                }
                                else
                                    displayMessage = "Please contact the Examiners' Records Section to provide current upload parameters (Upload Year and Exam Diet)";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: " + ex.Message);
                displayMessage = "Error: " + ex.Message;
            }

            return false;
        }

        /// <summary>
        /// Adds a role and an audit row in one save. The duplicate check rejects a name contained
        /// in any existing name: "Head" is refused when "Head of Venue" exists, but "Head of Venue
        /// Deputy" is accepted. On an exception it returns false without a message.
        /// </summary>
        public static bool AddRoles(string rolname, Role objRole)
        {
            var msg = "";
            using (var db = new COMESEntities())
            {
                try
                {
                    // With no staff profiles yet, the audit row is attributed to id 1 instead of
                    // login_staffid.
                    var curUserID = db.StaffProfiles.Any() ? login_staffid : 1;
                    if (db.Roles.Any(c => c.RoleName.Contains(rolname)))
                    {
                        MessageBox.Show("The Role Name already exists", "Record Exists", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        return false;
                    }

                    var newRole = new Role
                    {
                        RoleName = rolname
                    };

                    var audit = new AuditTrail
                    {
                        StaffId = curUserID,
                        ActionPerformed = "Add",
                        OperationDescription = "Added a Role: " + rolname,
                        OperationDate = DateTime.Now
                    };

                    db.Roles.Add(newRole);
                    db.AuditTrails.Add(audit);

                    db.SaveChanges();
                    return true;
                }
                catch (Exception ex)
                {
                    msg = ex.Message;
                }

                return false;
            }
        }
    }
}
