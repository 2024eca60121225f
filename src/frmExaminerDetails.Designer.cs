namespace AlmeZa
{
    partial class frmExaminerDetails
    {
        private delegate void FillGridDelegate(System.Data.SqlClient.SqlDataReader reader);
        private delegate void DisplayStatusDelegate(string text);

        private void InitializeComponent()
        {
        }
    }
}
