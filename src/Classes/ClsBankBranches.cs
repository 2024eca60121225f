/*
 * Reads and writes bank branch rows through a COMESEntities context, and each call creates and
 * disposes its own context. The three get overloads run one query at different filters: all rows,
 * rows of one bank, or one branch of one bank. Each sorts by bank ID and then by branch name and
 * returns a list. addUpdateBankBranches looks up each incoming item by ID, then updates the match
 * or inserts a new row, saving after every item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using AlmeZa.Models;

namespace AlmeZa.Classes
{
    public class ClsBankBranches
    {
        private string strQuery;

        public static List<finBankBranch> get()
        {
            // Only a placeholder, since ToList returns an empty list rather than null when no rows
            // match.
            List<finBankBranch> _dataTable = null;
            try
            {
                using (var context = new COMESEntities())
                {
                    // ToList runs the query while the context is still open; leaving it lazy past
                    // the using block would query a disposed context.
                    _dataTable = context.finBankBranches.OrderBy(c => c.BankID).ThenBy(c => c.BranchName).ToList();
                }
                return _dataTable;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public static List<finBankBranch> get(long bankId)
        {
            List<finBankBranch> _dataTable = null;
            try
            {
                using (var context = new COMESEntities())
                {
                    _dataTable = context.finBankBranches.Where(c => c.BankID == bankId).OrderBy(c => c.BankID).ThenBy(c => c.BranchName).ToList();
                }
                return _dataTable;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public static List<finBankBranch> get(long bankId, long branchId)
        {
            List<finBankBranch> _dataTable = null;
            try
            {
                using (var context = new COMESEntities())
                {
                    // Both IDs must match, so a branch ID paired with another bank's ID returns an
                    // empty list.
                    _dataTable = context.finBankBranches.Where(c => c.BankID == bankId && c.ID == branchId).OrderBy(c => c.BankID).ThenBy(c => c.BranchName).ToList();
                }
                return _dataTable;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public static bool addUpdateBankBranches(List<finBankBranch> _obj)
        {
            finBankBranch _finBankBranches;

            try
            {
                using (var context = new COMESEntities())
                {
                    foreach (var item in _obj)
                    {
                        // Lookup is by ID alone, so an item whose ID matches no row goes to the
                        // insert branch.
                        _finBankBranches = context.finBankBranches.Where(t => t.ID == item.ID).FirstOrDefault();

                        // An existing match with a blank name or a bank ID of zero or less is
                        // neither updated nor added again.
                        if (_finBankBranches != null && !String.IsNullOrEmpty(item.BranchName) && item.BankID > 0)
                        {
                            _finBankBranches.BranchName = item.BranchName;
                            _finBankBranches.SortCode = item.SortCode;
                            _finBankBranches.Address = item.Address;
                        }
                        else if (_finBankBranches == null)
                        {
                            // The ID is not copied, so the new row's key comes from the database
                            // or model; the blank-name and bank-ID checks apply only to updates.
                            context.finBankBranches.Add(new finBankBranch()
                            {
                                BankID = item.BankID,
                                BranchName = item.BranchName,
                                Address = item.Address,
                                SortCode = item.SortCode
                            });
                        }

                        // Saving inside the loop commits each item on its own; if the third of
                        // five items throws, the first two stay saved.
                        context.SaveChanges();
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            // Reached only when every item was processed; failures come back as exceptions, not
            // false.
            return true;
        }
    }
}
