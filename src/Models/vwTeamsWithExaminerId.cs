/*
 * Combines team and rank fields with examiner personal and contact fields, plus CourseID,
 * CourseName and HasExtraAllocation, in one plain get/set record without logic. The type permits
 * ExaminerId to be null, so nothing in the class guarantees an examiner is present.
 */
using System;

namespace AlmeZa.Models
{
    public class vwTeamsWithExaminerId
    {
        public long TeamId { get; set; }
        /// <summary>
        /// acMvCode is a non-nullable long, but MVCode is Nullable&lt;long&gt; in this type, unlike
        /// vwTeamFinal, where both are plain longs.
        /// </summary>
        public long acMvCode { get; set; }
        public string PaperCode { get; set; }
        /// <summary>
        /// ExaminerId is Nullable&lt;long&gt; and is spelled differently from ExaminerID in
        /// vwTeamMaster.
        /// </summary>
        public Nullable<long> ExaminerId { get; set; }
        public string Uniquecode { get; set; }
        public string ExaminerCode { get; set; }
        public string Surname { get; set; }
        public string FirstName { get; set; }
        public string OtherName { get; set; }
        public string Team { get; set; }
        public Nullable<long> ActingRankcode { get; set; }
        public string ActingRankName { get; set; }
        public Nullable<long> Group { get; set; }
        public Nullable<long> RankCode { get; set; }
        public string RankName { get; set; }
        public string ACMVName { get; set; }
        public Nullable<long> SN { get; set; }
        public string Telephone { get; set; }
        public string ContactAddress { get; set; }
        public Nullable<long> MVCode { get; set; }
        public string MVName { get; set; }
        public Nullable<long> NoOfMarking { get; set; }
        public Nullable<long> AcLevel { get; set; }
        public string EmailAddress { get; set; }
        public Nullable<long> StatusId { get; set; }
        public string StatusName { get; set; }
        public string PaperName { get; set; }
        /// <summary>
        /// CourseID and CourseName are separate members, and nothing here keeps them consistent
        /// with each other.
        /// </summary>
        public Nullable<long> CourseID { get; set; }
        public string CourseName { get; set; }
        public Nullable<long> NoOfScripts { get; set; }
        /// <summary>
        /// isReallocated and HasExtraAllocation are Nullable&lt;bool&gt;, so readers must handle
        /// null.
        /// </summary>
        public Nullable<bool> isReallocated { get; set; }
        public Nullable<long> ReallocatedToExaminerId { get; set; }
        public Nullable<bool> HasExtraAllocation { get; set; }
    }
}
