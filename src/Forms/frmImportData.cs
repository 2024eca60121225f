/*
 * Browse puts the chosen workbook's path in the read-only text box. Import reads the first sheet
 * into memory, clears the Centre table, then inserts each row read as a trimmed, upper-cased
 * number from column A and name from column B. The form closes after a successful import and stays
 * open after an error.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using AlmeZa.Classes;
using ClosedXML.Excel;

namespace AlmeZa
{
    /// <summary>
    /// Imports the centre list from an Excel workbook into the Centre table, replacing the centres
    /// already there.
    /// </summary>
    public partial class frmImportData : Form
    {
        public frmImportData()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (oFile.ShowDialog(this) == DialogResult.OK)
                txtFileName.Text = oFile.FileName;
        }

        private void btnImportData_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtFileName.Text))
            {
                MessageBox.Show("Please select the file to import.", "::Import Centre Data::", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                List<string[]> centres = new List<string[]>();
                // Skip(1) drops the first used row as the heading, and rows with a blank column A
                // are left out.
                using (XLWorkbook wb = new XLWorkbook(txtFileName.Text))
                    foreach (IXLRow row in wb.Worksheet(1).RowsUsed().Skip(1))
                        if (!string.IsNullOrWhiteSpace(row.Cell(1).GetString()))
                            centres.Add(new[] { row.Cell(1).GetString().Trim().ToUpper(), row.Cell(2).GetString().Trim().ToUpper() });
                // Checked before the delete, so a file with no centres leaves the existing ones in
                // place.
                if (centres.Count == 0)
                {
                    MessageBox.Show("No Centre record was found in the selected file.", "::Import Centre Data::", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                new ClsCentre().DeleteAllCentre();
                int count = 0;
                // OR IGNORE makes SQLite skip a row that breaks a constraint on Centre instead of
                // raising an error, and count adds up what each call returns.
                foreach (string[] c in centres)
                    count += SQLiteAccessor.ExecuteNonQuery("INSERT OR IGNORE INTO Centre(CentreNo, CentreName) VALUES(@CentreNo, @CentreName)",
                        new[] { new SQLiteParameter("@CentreNo", c[0]), new SQLiteParameter("@CentreName", c[1]) });
                MessageBox.Show(count + " Centre(s) were successfully imported.", "::Import Centre Data::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message, "::Import Centre Data::", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
