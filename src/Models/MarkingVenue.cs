/*
 * Describes a marking venue by MVCode and MVName, with an optional town code, SN and acMVCode.
 * Many other records point to it: biometric data, payment templates and their history, quality
 * control samples, offences, staff profiles, teams, edited and temporary examiner records, and
 * centres for scrutiny. Unlike those collections, Setup is a single reference.
 */
namespace AlmeZa.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class MarkingVenue
    {
        /// <summary>
        /// Every collection starts as an empty HashSet, so related records can be attached to a new
        /// venue before it is saved, without null checks.
        /// </summary>
        public MarkingVenue()
        {
            this.BiometricExaminerDatas = new HashSet<BiometricExaminerData>();
            this.finPaymentTemplates = new HashSet<finPaymentTemplate>();
            this.finPaymentTemplateHistories = new HashSet<finPaymentTemplateHistory>();
            this.QualityControlSamples = new HashSet<QualityControlSample>();
            this.spdcOffences = new HashSet<spdcOffence>();
            this.StaffProfiles = new HashSet<StaffProfile>();
            this.Teams = new HashSet<Team>();
            this.tempExaminerEditeds = new HashSet<tempExaminerEdited>();
            this.TempExaminerMasters = new HashSet<TempExaminerMaster>();
            this.TempExaminerMasters1 = new HashSet<TempExaminerMaster>();
            this.CentresForScrutinies = new HashSet<CentresForScrutiny>();
        }
    
        public long MVCode { get; set; }
        public string MVName { get; set; }
        public Nullable<long> MTownCode { get; set; }
        public Nullable<long> SN { get; set; }
        public Nullable<long> acMVCode { get; set; }
    
        public virtual ICollection<BiometricExaminerData> BiometricExaminerDatas { get; set; }
        public virtual ICollection<finPaymentTemplate> finPaymentTemplates { get; set; }
        public virtual ICollection<finPaymentTemplateHistory> finPaymentTemplateHistories { get; set; }
        public virtual ICollection<QualityControlSample> QualityControlSamples { get; set; }
        public virtual Setup Setup { get; set; }
        public virtual ICollection<spdcOffence> spdcOffences { get; set; }
        public virtual ICollection<StaffProfile> StaffProfiles { get; set; }
        public virtual ICollection<Team> Teams { get; set; }
        public virtual ICollection<tempExaminerEdited> tempExaminerEditeds { get; set; }
        /// <summary>
        /// TempExaminerMasters and TempExaminerMasters1 are two separate relationships from
        /// TempExaminerMaster to this venue. Only the numeric suffix tells them apart, and which
        /// foreign key each one follows is set by the mapping, not by this class.
        /// </summary>
        public virtual ICollection<TempExaminerMaster> TempExaminerMasters { get; set; }
        public virtual ICollection<TempExaminerMaster> TempExaminerMasters1 { get; set; }
        public virtual ICollection<CentresForScrutiny> CentresForScrutinies { get; set; }
    }
}
