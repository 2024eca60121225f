/*
 * Lists banks sorted by name and applies incoming bank records by ID, updating a matched row or
 * inserting a new one, with one COMESEntities context per call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using AlmeZa.Models;

namespace AlmeZa.Classes
{
    public class ClsBanks
    {
        private string strQuery;

        public static List<finBank> get()
        {
            List<finBank> _dataTable = null;
            try
            {
                using (var context = new COMESEntities())
                {
                    // The list is built before the context is disposed, and it is empty rather
                    // than null when the table has no rows.
                    _dataTable = context.finBanks.OrderBy(c => c.BankName).ToList();
                }
                return _dataTable;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public static bool addUpdateBanks(List<finBank> _obj)
        {
            finBank _finBank;

            using (var context = new COMESEntities())
            {
                foreach (var item in _obj)
                {
                    // An item whose ID matches no row is treated as new.
                    _finBank = context.finBanks.Where(t => t.ID == item.ID).FirstOrDefault();

                    // A matched bank missing its name or code is neither updated nor added again.
                    if (_finBank != null && !String.IsNullOrEmpty(item.BankName) && !String.IsNullOrEmpty(item.BankCode))
                    {
                        _finBank.BankName = item.BankName;
                        _finBank.ShortName = item.ShortName;
                        _finBank.BankCode = item.BankCode;
                        _finBank.StateCode = item.StateCode;
                        _finBank.HeadBranchAddress = item.HeadBranchAddress;
                        _finBank.HeadBranchOffice = item.HeadBranchOffice;
                    }
                    else if (_finBank == null)
                    {
                        // The name and code checks guard only updates, so a new bank is added even
                        // with a blank name or code.
                        context.finBanks.Add(new finBank()
                        {
                            BankCode = item.BankCode,
                            BankName = item.BankName,
                            ShortName = item.ShortName,
                            StateCode = item.StateCode,
                            HeadBranchAddress = item.HeadBranchAddress,
                            HeadBranchOffice = item.HeadBranchOffice
                        });
                    }
                    // Each item is committed separately, so an exception partway through leaves
                    // earlier banks saved.
                    context.SaveChanges();
                }
            }
            // Failures surface as exceptions, so true only means the loop finished.
            return true;
        }
    }
}
