/*
 * Static methods that read and write roles, staff profiles, the venue Setup row and paper lists,
 * each opening its own COMESEntities context in a using block so that nothing stays tracked
 * between calls. AddSetup inserts a Setup row, with an audit entry, only while the table is empty.
 * GetSetUpDetails copies that row into static fields such as MVCODE, EXAMTYPEID and the app title,
 * and the three-argument AddSetup and UpdateBackupCreated later find the row through MVCODE, so
 * GetSetUpDetails has to run before them. Static login flags such as isSubjectOfficer,
 * loginSuccessful and login_staffid decide which roles and papers come back. Most methods catch
 * errors and return an empty or default value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlmeZa.Classes;
using AlmeZa.Models;
using System.Windows.Forms;

namespace AlmeZa
{
    public static partial class ContextDataProvider
    {
        /// <summary>
        /// Returns roles ordered by RoleID. The list is narrowed only on the login form
        /// (loginSuccessful false) for users who are not subject officers: heads of venue get roles
        /// whose lowercased name contains "head", and secretaries get those containing "secr".
        /// </summary>
        public static List<Role> GetRoles()
        {
            using (COMESEntities db = new COMESEntities())
            {
                string msg = "";
                try
                {
                    if (!isSubjectOfficer)
                    {
                        //Login Form
                        if (!loginSuccessful)
                        {
                            // If isHeadofvenue and isSecretary are both true, none of the three
                            // branches matches, so control leaves the try block and reaches the
                            // empty list at the end.
                            if (isHeadofvenue && !isSecretary)
                                return db.Roles.Where(r => r.RoleName.ToLower().Contains("head")).OrderBy(r => r.RoleID).ToList();
                            else if (!isHeadofvenue && isSecretary)
                                return db.Roles.Where(r => r.RoleName.ToLower().Contains("secr")).OrderBy(r => r.RoleID).ToList();
                            else if (!isHeadofvenue && !isSecretary)
                                return db.Roles.OrderBy(r => r.RoleID).ToList();
                        }
                        else    //Not Login Form
                        {
                            return db.Roles.OrderBy(r => r.RoleID).ToList();
                        }
                    }
                    else
                    {
                        return db.Roles.OrderBy(r => r.RoleID).ToList();
                    }
                }
                catch (Exception exp) { msg = exp.Message; }
                // Reached after any exception, whose message is kept only in msg, or after the
                // unmatched flag combination described above.
                return new List<Role>();
            }
        }

        /// <summary>
        /// Returns every role ordered by RoleID, or an empty list if the query throws.
        /// </summary>
        public static IEnumerable<Role> GetGridRoles()
        {
            using (COMESEntities db = new COMESEntities())
            {
                string msg = "";
                try
                {
                    return db.Roles.OrderBy(r => r.RoleID).Distinct().ToList();
                }
                catch (Exception exp) { msg = exp.Message; }
                return new List<Role>();
            }
        }

        /// <summary>
        /// Looks for a profile whose Username and Phone both equal the arguments and returns the
        /// StaffId of the first match. It returns 0 when nothing matches or the query throws, so
        /// callers can read 0 as "not found".
        /// </summary>
        public static int GetStaffId(string username, string phone)
        {
            using (COMESEntities db = new COMESEntities())
            {
                string msg = "";
                int nID = 0;
                try
                {
                    var sp = from s in db.StaffProfiles
                             where s.Username == username && s.Phone == phone
                             select s;
                    if (sp.Any())
                        nID = (int)sp.First().StaffId;
                    else
                        nID = 0;

                }
                catch (Exception exp)
                {
                    msg = exp.Message;
                }
                return nID;
            }
        }

        /// <summary>
        /// Joins Roles to StaffProfiles on RoleID to get the role name of the given staff member.
        /// It falls back to "Others" when no profile or role matches, and also after an error,
        /// which is first shown in a message box.
        /// </summary>
        public static string GetStaffAdminRole(int StaffId)
        {
            using (COMESEntities db = new COMESEntities())
            {
                string msg = "";
                string roleName = "Others";
                try
                {
                    var role = (from r in db.Roles
                              join s in db.StaffProfiles on r.RoleID equals s.RoleID
                              where s.StaffId == StaffId
                              select r).FirstOrDefault();

                    if (role != null)
                        roleName = role.RoleName;
                    else
                        roleName = "Others";
                }
                catch (Exception exp)
                {
                    msg = exp.Message;
                    MessageBox.Show(msg);
                }
                return roleName;
            }
        }

        /// <summary>
        /// Reads MvCode from the first Setup row. It has no try block, so an empty Setups table
        /// makes First throw straight to the caller.
        /// </summary>
        public static int GetDefaultMvCode()
        {
            using (COMESEntities db = new COMESEntities())
            {
                Setup set = db.Setups.First();
                return (int)set.MvCode;
            }
        }

        /// <summary>
        /// Creates the Setup row together with an audit entry, and refuses with a warning if any
        /// Setup row already exists. One SaveChanges call writes both entities, so either both are
        /// saved or neither is.
        /// </summary>
        public static bool AddSetup(int mv, int op, int et, int myear, int hid)
        {
            using (COMESEntities db = new COMESEntities())
            {
                string msg = "";
                try
                {
                    if (db.Setups.Any())
                    {
                        MessageBox.Show("Setup has already been configured.", "Contact the Administrator!",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    // The audit entry is credited to the logged-in staff id once any staff profile
                    // exists; on a database with no profiles it uses 1.
                    int nStaff_ID = (db.StaffProfiles.Any()) ? login_staffid : 1;
                    Setup set = new Setup
                    {
                        MvCode = mv,
                        OperatorId = op,
                        ExamTypeId = et,
                        ImportedVenueData = false,
                        BackupCreated = false,
                        MarkingYear = myear,
                        HeadofVenueId = hid
                    };

                    // The description looks up the venue name by MVCode with First. An unknown mv
                    // therefore throws before anything is saved, and the catch shows the message
                    // and returns false.
                    AuditTrail at = new AuditTrail
                    {
                        StaffId = nStaff_ID,
                        ActionPerformed = "Add",
                        OperationDescription = "Added Setup Details for Marking Venue Code: " + db.MarkingVenues.Where(m => m.MVCode == mv).First().MVName,
                        OperationDate = DateTime.Now
                    };

                    //Write my statements
                    db.Setups.Add(set);
                    db.AuditTrails.Add(at);
                    //Save operations
                    db.SaveChanges();
                    return true;
                }
                catch (Exception exp) { msg = exp.Message; }
                // Only reached after an exception, because the success and already-configured
                // paths return earlier.
                MessageBox.Show(msg, "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Officer ids come from the static fields VENUEHEADID, OPERATORID and the others, and a
        /// value of zero or less counts as unset. When Setup rows exist, the row for the cached
        /// MVCODE is updated instead: each positive officer id overwrites its column and the other
        /// columns are kept. True is returned only when a new row is inserted.
        /// </summary>
        public static bool AddSetup(int mv, int et, int myear)
        {
            using (COMESEntities db = new COMESEntities())
            {
                string msg = "";
                try
                {
                    if (db.Setups.Any())
                    {
                        var set = db.Setups.Where(u => u.MvCode == ContextDataProvider.MVCODE).FirstOrDefault();
                        if (set != null)
                        {
                            //Head of Venue
                            if (VENUEHEADID > 0)
                                set.HeadofVenueId = VENUEHEADID;

                            //Operator
                            if (OPERATORID > 0)
                                set.OperatorId = OPERATORID;

                            //Subject Officer
                            if (SUBJECTOFFICERID > 0)
                                set.SubjectOfficerId = SUBJECTOFFICERID;

                            //MALP Officer
                            if (MALPOFFICERID > 0)
                                set.MalpOfficerId = MALPOFFICERID;

                            //MALP Receiver
                            if (MALPRECEIVERID > 0)
                                set.MalpReceiverId = MALPRECEIVERID;

                            //Accountant
                            if (ACCOUNTOFFICERID > 0)
                                set.AccountOfficerId = ACCOUNTOFFICERID;

                            db.SaveChanges();
                        }
                        // Returned whether or not a matching row was found and updated.
                        return false;
                    }
                    // In a new row each officer id is copied when it is positive and stored as 0
                    // otherwise; for example, OPERATORID = -1 gives OperatorId = 0.
                    Setup addset = new Setup
                    {
                        MvCode = mv,
                        ExamTypeId = et,
                        ImportedVenueData = false,
                        BackupCreated = false,
                        MarkingYear = myear,
                        HeadofVenueId = (VENUEHEADID > 0) ? VENUEHEADID : 0,
                        OperatorId = (OPERATORID > 0) ? OPERATORID : 0,
                        SubjectOfficerId = (SUBJECTOFFICERID > 0) ? SUBJECTOFFICERID : 0,
                        MalpOfficerId = (MALPOFFICERID > 0) ? MALPOFFICERID : 0,
                        MalpReceiverId = (MALPRECEIVERID > 0) ? MALPRECEIVERID : 0,
                        AccountOfficerId = (ACCOUNTOFFICERID > 0) ? ACCOUNTOFFICERID : 0
                    };

                    // This audit entry sets no StaffId. As in the other overload, an unknown mv
                    // makes First throw and nothing is saved.
                    AuditTrail at = new AuditTrail
                    {
                        ActionPerformed = "Add",
                        OperationDescription = "Added Setup Details for Marking Venue Code: " + db.MarkingVenues.Where(m => m.MVCode == mv).First().MVName,
                        OperationDate = DateTime.Now
                    };
                    //Write my statements
                    db.Setups.Add(addset);
                    db.AuditTrails.Add(at);
                    //Save operations
                    db.SaveChanges();
                    return true;
                }
                catch (Exception exp) { msg = exp.Message; }
                MessageBox.Show(msg, "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Counts Setup rows across the whole table whose ImportedVenueData is true; a count of one
        /// or more gives true. A query error is shown in a message box and gives false.
        /// </summary>
        public static bool GetDataImport(int mv)
        {
            using (COMESEntities db = new COMESEntities())
            {
                string msg = "";
                try
                {
                    if (db.Setups.Count(c => c.ImportedVenueData == true) > 0)
                        return true;
                    return false;
                }
                catch (Exception exp) { msg = exp.Message; }
                MessageBox.Show(msg, "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Builds listing items whose PaperName is the code and the name joined by a hyphen, so
        /// code 101 with name Biology shows as "101-Biology", while PaperCode keeps the bare code.
        /// Subject officers see only the papers linked to login_staffid through StaffSubjects;
        /// everyone else sees all venue papers. Both lists are ordered by PaperCode.
        /// </summary>
        public static List<vwPaperListing> GetAllPapers()
        {
            using (COMESEntities db = new COMESEntities())
            {
                List<vwPaperListing> lists = new List<vwPaperListing>();
                string msg = "";
                try
                {
                    List<vwVenuePaper> venuePapers = new List<vwVenuePaper>();
                    if (isSubjectOfficer)
                    {
                        venuePapers = (from c in db.vwVenuePapers
                             join d in db.StaffSubjects on c.PaperCode equals d.PaperCode
                             where d.StaffId == ContextDataProvider.login_staffid
                             orderby c.PaperCode
                             select c).ToList();
                    }
                    else
                    {
                        venuePapers = db.vwVenuePapers.OrderBy(c => c.PaperCode).ToList();
                    }

                    foreach (vwVenuePaper c in venuePapers)
                    {
                        lists.Add(new vwPaperListing
                        {
                            PaperCode = c.PaperCode,
                            PaperName = c.PaperCode + "-" + c.PaperName
                        });
                    }
                }
                catch (Exception exp) { msg = exp.Message; }
                // On an error this returns whatever was added before it, which is usually nothing,
                // because ToList runs before the loop.
                return lists;
            }
        }

        /// <summary>
        /// Marks the Setup row of the cached MVCODE as backed up. The static isBACKUPCREATED flag
        /// is set only after SaveChanges succeeds, so the flag never runs ahead of the database.
        /// </summary>
        public static bool UpdateBackupCreated(int mv)
        {
            using (COMESEntities db = new COMESEntities())
            {
                string msg = "";
                try
                {
                    if (db.Setups.Any())
                    {
                        // AsEnumerable loads all Setup rows and runs the MVCODE filter in memory,
                        // so the static field is compared in C# rather than translated to SQL.
                        var setup = db.Setups.AsEnumerable().Where<Setup>(s => s.MvCode == ContextDataProvider.MVCODE).FirstOrDefault();
                        if (setup != null)
                        {
                            setup.BackupCreated = true;
                            db.SaveChanges();
                            isBACKUPCREATED = true;
                            return true;
                        }
                        return false;
                    }
                    return false;
                }
                catch (Exception exp) { msg = exp.Message; }
                MessageBox.Show(msg, "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Takes the first Setup row with a positive MvCode and copies its values into the static
        /// context fields. If there is no such row, it returns quietly and leaves those fields as
        /// they were.
        /// </summary>
        public static void GetSetUpDetails(int nUser)
        {
            using (COMESEntities db = new COMESEntities())
            {
                try
                {
                    var setup = db.Setups.Where(u => u.MvCode > 0).FirstOrDefault();
                    if (setup != null)
                    {
                        //ADD DETAILS TO CONTEXT PROVIDER
                        var profile              = db.vwStaffProfiles.Where(j => j.StaffId == nUser).FirstOrDefault();
                        // If no acting venue row or no staff profile matches, the MVName or
                        // profile accesses below throw. The exception is rethrown with only its
                        // message.
                        var actingVenue          = db.vwActingMarkingVenues.Where(c => c.acMVCode == setup.MvCode).FirstOrDefault();

                        ContextDataProvider.MVCODE          = (int)setup.MvCode;
                        ContextDataProvider.EXAMTYPEID      = (int)setup.ExamTypeId;
                        ContextDataProvider.MARKINGYEAR     = (int)setup.MarkingYear;
                        ContextDataProvider.isDATAIMPORTED  = setup.ImportedVenueData;
                        ContextDataProvider.isBACKUPCREATED = setup.BackupCreated;
                        // The title built next reads MARKINGVENUE, EXAMTYPEID and MARKINGYEAR, so
                        // these assignments must come first.
                        ContextDataProvider.MARKINGVENUE    = actingVenue.MVName.ToUpper();

                        // The title joins the venue, the exam type name, the year, the user's role
                        // and full name, and the current totalExaminers value, which is read here
                        // and not computed. An exam type id with no matching row makes
                        // FirstOrDefault return null, and the property access then throws.
                        ContextDataProvider.strAppTitle = "WELCOME TO " + ContextDataProvider.MARKINGVENUE + " MARKING VENUE @ " + db.ExamTypes.Where(x => x.ExamTypeId == ContextDataProvider.EXAMTYPEID).FirstOrDefault().ExamTypeName
                            + " " + ContextDataProvider.MARKINGYEAR + " [ " + profile.RoleName + ": " + profile.FullName + " ]" + ". TOTAL EX. " + ContextDataProvider.totalExaminers;

                        // The ID of the default document type becomes pictureID. If no row is
                        // marked default, the access throws.
                        ContextDataProvider.pictureID = (int)db.DocumentTypes.Where(c => c.isDefault == true).FirstOrDefault().ID;
                        // setup.ExamType is a navigation property, read while the context is still
                        // open inside the using block.
                        ContextDataProvider.MARKINGEXAM = setup.ExamType.ExamTypeName.ToUpper();
                        // Centres and papers are loaded last, after the cached venue and exam
                        // fields are set.
                        ContextDataProvider.ALLCENTRES = GetAllCentres((int)setup.ExamTypeId);
                        ContextDataProvider.AllPapers = GetVenueSubjectPapersInTemp();
                    }
                }
                catch (Exception exp)
                {
                    throw new Exception(exp.Message);
                }
            }
        }

        /// <summary>
        /// Matches on MVCode, while GetSetUpDetails matches on acMVCode. Returns null when no row
        /// matches.
        /// </summary>
        public static vwActingMarkingVenue GetmarkingVenue(long mvCode)
        {
            using (COMESEntities db = new COMESEntities())
            {
                return db.vwActingMarkingVenues.Where(m => m.MVCode == mvCode).FirstOrDefault();
            }
        }

        /// <summary>
        /// Passes all three arguments to SQLiteAccessor.UpdateAbsentExaminer. Any failure is
        /// rethrown as a plain Exception that carries only the message, so the original exception
        /// type and stack trace are lost.
        /// </summary>
        public static void DeleteAbsentExaminers(int ExaminerId, string ExaminerCode, string papercode)
        {
            try
            {
                SQLiteAccessor.UpdateAbsentExaminer(ExaminerId, ExaminerCode, papercode);
            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message);
            }
        }
    }
}
