/*
 * Adds and clears centre records. AddNewCentre reads a centre number and name from a dialog and
 * stores a new Centre through the COMESEntities context. DeleteAllCentre empties the Centre table
 * with a direct SQLite command, using the connection string from SQLiteAccessor. The two methods
 * use separate data paths and share no state.
 */
using AlmeZa.Forms;
using AlmeZa.Models;
using System;
using System.Data;
using System.Linq;
using System.Data.SQLite;


namespace AlmeZa.Classes
{
    public class ClsCentre
    {
        private string strQuery;
        private SQLiteConnection sql_con;
        private SQLiteCommand sql_cmd;
        private SQLiteDataAdapter da;

        public string CentreNo { get; set; }

        public string CentreName { get; set; }

        DataSet ds = new DataSet();
        DataTable dt = new DataTable();

        public ClsCentre()
        {

        }

        /// <summary>
        /// Returns true when a centre was saved, and also when the dialog closes with any result
        /// other than OK. Returns false when the trimmed number is not exactly seven characters or
        /// a centre with that number is already listed. For example, " ab12345 " becomes "AB12345",
        /// passes the length check, and is saved if it is new.
        /// </summary>
        public static bool AddNewCentre() {

            using (COMESEntities db = new COMESEntities())
            {

                string centreNo = "";
                string centreName = "";

                frmMalpAddCentre frm = new frmMalpAddCentre();
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    centreNo = frm.txtCentreNo.Text.Trim().ToUpper();
                    centreName = frm.txtCentreName.Text.Trim().ToUpper();

                    if (!string.IsNullOrEmpty(centreNo) && centreNo.Length == 7)
                    {
                        // A non-null listing means the number already exists, so nothing is added
                        // and control falls through to return false.
                        vwCentre centre = ContextDataProvider.GetCentresListing(centreNo);

                        if (centre == null)
                        {
                            // An empty name is stored as the fixed text MV Generated, so the saved
                            // record never has a blank name.
                            Centre nc = new Centre()
                            {
                                CentreNo = centreNo,
                                CentreName = string.IsNullOrEmpty(centreName) ? "MV Generated" : centreName
                            };
                            db.Centres.Add(nc);
                            db.SaveChanges();
                            return true;
                        }
                    }

                }
                else
                    return true;

            }

            return false;
        }

        public void DeleteAllCentre()
        {
            using (this.sql_con = new SQLiteConnection(SQLiteAccessor.SQLiteConString))
            {
                try
                {
                    // The second statement removes the Centre entry from SQLite's autoincrement
                    // bookkeeping, so ids for new rows start over once the table is emptied.
                    strQuery = "Delete from Centre; DELETE FROM SQLITE_SEQUENCE WHERE NAME = 'Centre';";
                    sql_con.Open();
                    sql_cmd = this.sql_con.CreateCommand();
                    sql_cmd.CommandText = strQuery;
                    sql_cmd.ExecuteNonQuery();

                    this.sql_con.Close();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }
    }
}
