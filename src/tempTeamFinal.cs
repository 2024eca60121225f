/*
 * Holds one team member row as auto-properties, with identity, rank, venue, course, status and
 * script counts. Most numeric fields are long?, so a missing value stays null, while TeamId,
 * acMvCode, MVCode, StatusId and CourseID are plain long and read 0 when unset.
 */
namespace AlmeZa
{
    public class tempTeamFinal
    {
        public long TeamId { get; set; }
        public long acMvCode { get; set; }
        public string PaperCode { get; set; }
        public long? ExaminerId { get; set; }
        public string Uniquecode { get; set; }
        public string ExaminerCode { get; set; }
        public string Surname { get; set; }
        public string FirstName { get; set; }
        public string OtherName { get; set; }
        public string Team { get; set; }
        public long? ActingRankcode { get; set; }
        public string ActingRankName { get; set; }
        public long? Group { get; set; }
        public long? RankCode { get; set; }
        public string RankName { get; set; }
        public string ACMVName { get; set; }
        public long? SN { get; set; }
        public string Telephone { get; set; }
        public long? NoOfMarking { get; set; }
        public long? NoOfScripts { get; set; }
        public string ContactAddress { get; set; }
        public long MVCode { get; set; }
        public string MVName { get; set; }
        public long? AcLevel { get; set; }
        public string EmailAddress { get; set; }
        public long StatusId { get; set; }
        public string StatusName { get; set; }
        public string PaperName { get; set; }
        public long CourseID { get; set; }
        public string CourseName { get; set; }
        /// <summary>
        /// isReallocated and HasExtraAllocation are bool?, so each can be true, false or null.
        /// </summary>
        public bool? isReallocated { get; set; }
        public long? ReallocatedToExaminerId { get; set; } 
        public bool? HasExtraAllocation { get; set; } 
        /// <summary>
        /// FullName is stored separately and is not built from Surname, FirstName and OtherName
        /// inside this class.
        /// </summary>
        public string FullName { get; set; } 


    }
}
