/*
 * Holds one set of payment settings: a PaymentDate and decimal VATRate and DevelopmentLevy values,
 * each of which may be null.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class finPaymentSetting
    {
        public long ID { get; set; }
        public Nullable<System.DateTime> PaymentDate { get; set; }
        public Nullable<decimal> VATRate { get; set; }
        public Nullable<decimal> DevelopmentLevy { get; set; }
    }
}
