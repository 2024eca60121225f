/*
 * Holds one flat row of text values plus a numeric year, as public auto-properties with no logic,
 * so any rule about these values lives in the code that fills or reads it.
 */
namespace AlmeZa
{
    public class tempBroadSheet
    {
       public string CentreNumber { get; set; }
       public string PaperCode { get; set; }
       public string PaperName { get; set; }
       public string MalpracticeCode { get; set; }
       public string Candidates { get; set; }
       public string SourceCode { get; set; }
       public string RuleCode { get; set; }
       public string MalpracticeDescription { get; set; }
       /// <summary>
       /// MarkingYear is a long and reads as 0 until set, unlike the string-typed MarkingYear in
       /// tempFinCalculatedPaymentTemplate.
       /// </summary>
       public long MarkingYear { get; set; }
       public string ExamTypeName { get; set; }
       public string HOVFullName { get; set; }
       public string HOVDesignation { get; set; }
       public string HOVOffice { get; set; }
       public string MalpOfficerFullName { get; set; }
       public string MalpOfficerDesignation { get; set; }
       public string MalpOfficerOffice { get; set; }
       public string MalpReceiverFullName { get; set; }
       public string MalpReceiverDesignation { get; set; }
       public string MalpReceiverOffice { get; set; }
       public string MVName { get; set; } 

       

    }
}
