/*
 * Reads and maintains the payment settings row, which holds VATRate, DevelopmentLevy and
 * PaymentDate. get returns the first row, or null when the table is empty. updatePaymentSettings
 * opens frmFinPaymentSettings to collect values. On an empty table it insists on a VAT entry and
 * inserts a row; with forceUpdate on an existing table it pre-fills the form from the first row
 * and overwrites that row on OK. Both paths end in a single SaveChanges call.
 */
using AlmeZa.Forms;
using AlmeZa.Models;
using System;
using System.Linq;
using System.Windows.Forms;

namespace AlmeZa.Classes
{
    public class ClsPaymentSettings
    {
        public ClsPaymentSettings()
        {
        }

        public static finPaymentSetting get()
        {                      
            finPaymentSetting _dbRes = new finPaymentSetting();

            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    // FirstOrDefault replaces the placeholder built above, so callers receive null
                    // rather than an empty object when no settings exist.
                    _dbRes = db.finPaymentSettings.Select(c => c).FirstOrDefault();
                }
            } catch (Exception err)
            {
                // Only the message is kept; the original exception type and stack trace are not
                // passed on.
                throw new Exception(err.Message);
            }

            return _dbRes;
        }



        public static bool updatePaymentSettings(bool forceUpdate)
        {
            try
            {                
                using (COMESEntities db = new COMESEntities())
                {
                    if (!db.finPaymentSettings.Any())
                    {
                        decimal VATRate = decimal.Parse("0.05");
                        decimal DevLevy = decimal.Parse("0");
                        frmFinPaymentSettings frmSettings = new frmFinPaymentSettings();
                        frmSettings.txtVATRate.Text = "";                        
                        // The same form is shown again until the VAT box holds text when it
                        // closes. Pressing Cancel with text already typed ends the loop but keeps
                        // the defaults of 0.05 and 0.
                        while (String.IsNullOrEmpty(frmSettings.txtVATRate.Text.Trim()))
                        {
                            if (frmSettings.ShowDialog() == DialogResult.OK)
                            {
                                // Blank boxes fall back to 0.05 and 0. Text that Convert.ToDecimal
                                // cannot read throws, and the outer catch rethrows it.
                                VATRate = String.IsNullOrEmpty(frmSettings.txtVATRate.Text.Trim()) ? decimal.Parse("0.05") : Convert.ToDecimal(frmSettings.txtVATRate.Text.Trim());
                                DevLevy = String.IsNullOrEmpty(frmSettings.txtDevelopmentLevy.Text.Trim()) ? decimal.Parse("0") : Convert.ToDecimal(frmSettings.txtDevelopmentLevy.Text.Trim());
                            }
                        }                        
                        // PaymentDate is read from the date picker whichever button closed the
                        // last dialog.
                        finPaymentSetting _newSetting = new finPaymentSetting()
                        {
                            VATRate = VATRate,
                            PaymentDate = frmSettings.dtpPaymentDate.Value,
                            DevelopmentLevy = DevLevy
                        };
                        db.finPaymentSettings.Add(_newSetting);
                    } else
                    {
                        if(forceUpdate == true)
                        {
                            decimal VATRate = decimal.Parse("0.05");
                            decimal DevLevy = decimal.Parse("0");
                            frmFinPaymentSettings frmSettings = new frmFinPaymentSettings();
                            frmSettings.txtVATRate.Text = "";
                            finPaymentSetting record = db.finPaymentSettings.FirstOrDefault();
                            if (record != null)
                            {
                                frmSettings.txtVATRate.Text = record.VATRate.ToString();
                                frmSettings.txtDevelopmentLevy.Text = record.DevelopmentLevy.ToString(); ;
                            }
                            if (frmSettings.ShowDialog() == DialogResult.OK)
                            {
                                VATRate = String.IsNullOrEmpty(frmSettings.txtVATRate.Text.Trim()) ? decimal.Parse("0.05") : Convert.ToDecimal(frmSettings.txtVATRate.Text.Trim());
                                DevLevy = String.IsNullOrEmpty(frmSettings.txtDevelopmentLevy.Text.Trim()) ? decimal.Parse("0") : Convert.ToDecimal(frmSettings.txtDevelopmentLevy.Text.Trim());

                                // Only OK changes the stored values; Cancel leaves them as they are.
                                if(record != null)
                                {
                                    //update record
                                    record.VATRate = VATRate;
                                    record.PaymentDate = frmSettings.dtpPaymentDate.Value;
                                    record.DevelopmentLevy = DevLevy;
                                
                                }
                                MessageBox.Show("The Payment setting has been updated", "Update Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        
                    }
                    // Commits the insert or the OK-path update. Nothing is pending if the table
                    // had rows and forceUpdate was false, or if the dialog was cancelled.
                    db.SaveChanges();
                }
            } catch(Exception err)
            {
                throw new Exception(err.Message);
            }
            return true;
        }
    }
}
