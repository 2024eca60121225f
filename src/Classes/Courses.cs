/*
 * Records an examiner's course of study in the staging qualification listing.
 * AddUpdateQualiticationListing acts only when the examiner exists in TempExaminerMasters and
 * rec.CourseID is positive. It then adds a listing or updates the first existing one, saves, and
 * writes an Add audit entry naming the course.
 */
using System;
using System.Linq;
using AlmeZa.Models;

namespace AlmeZa.Classes
{
    public class Courses
    {
        public Courses()
        {

        }

        public void AddUpdateQualiticationListing(tempExaminer rec)
        {
            try
            {
                bool isMustUpdate = false;
                using (var dbContext = new COMESEntities())
                {
                    // Loaded only to name the course in the audit message.
                    var xRec = dbContext.Courses.Where(c => c.ID == rec.CourseID).FirstOrDefault();
                    var ExMast = dbContext.TempExaminerMasters.Where(ex => ex.ExaminerID == rec.ExaminerID).FirstOrDefault();
                    // Only the first listing for the examiner is read, so only that one can be
                    // updated.
                    var ExQList = dbContext.TempExaminerQualificationListings.Where(ex => ex.ExaminerID == rec.ExaminerID).FirstOrDefault();
                    if (ExMast != null)
                    {
                        // With CourseID 0, neither branch runs and isMustUpdate stays false.
                        // Nothing is saved or audited, and an existing listing is left unchanged.
                        if (ExQList == null && rec.CourseID > 0)
                        {
                            isMustUpdate = true;
                            dbContext.TempExaminerQualificationListings.Add(new TempExaminerQualificationListing { ExaminerID = rec.ExaminerID, QualCode = rec.QualCode, CourseID = rec.CourseID });
                        }
                        else if (rec.CourseID > 0)
                        {
                            isMustUpdate = true;
                            ExQList.CourseID = rec.CourseID;
                            ExQList.QualCode = rec.QualCode;
                        }
                        if (isMustUpdate)
                        {
                            dbContext.SaveChanges();
                            // xRec is null when CourseID has no Courses row; the entry then names
                            // the course by its id.
                            string auditmessage = string.Format("Added Course of Study: {0} for Examiner: {1}-{2}", xRec == null ? rec.CourseID.ToString() : xRec.CourseName, rec.ExaminerID, rec.ExaminerCode);
                            SQLiteAccessor.AddAuditTrail(ContextDataProvider.login_staffid, "Add", auditmessage, DateTime.Now);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
