/*
 * Carries the same team member fields as tempTeamFinal, with identical names and types, except for
 * the course fields, HasExtraAllocation and FullName. A copy between the two classes therefore
 * needs no type conversion.
 */
namespace AlmeZa
{
    public class tempTeamsWithAbsent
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
        public string ContactAddress { get; set; }
        public long MVCode { get; set; }
        public string MVName { get; set; }
        public long? NoOfMarking { get; set; }
        public long? AcLevel { get; set; }
        public string EmailAddress { get; set; }
        public long StatusId { get; set; }
        public string StatusName { get; set; }
        public string PaperName { get; set; }
        public long? NoOfScripts { get; set; }
        public bool? isReallocated { get; set; }
        /// <summary>
        /// ReallocatedToExaminerId is nullable, so a row with no target examiner keeps null rather
        /// than 0. It and isReallocated are set independently, and nothing here forces them to
        /// agree.
        /// </summary>
        public long? ReallocatedToExaminerId { get; set; }

    }
}
