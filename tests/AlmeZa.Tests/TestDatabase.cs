using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlmeZa.Classes;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlmeZa.Tests
{
    /// <summary>
    /// Gives each test a fresh COMES.db beside the runner, made the way the program makes it at
    /// start (SQLiteAccessor.ChangeEFConnectionString).
    /// </summary>
    public abstract class DatabaseTest
    {
        protected static readonly string Folder = Path.GetDirectoryName(Application.ExecutablePath);

        protected DatabaseTest()
        {
            SQLiteConnection.ClearAllPools();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            File.Delete(Path.Combine(Folder, "COMES.db"));
            Assert.True(SQLiteAccessor.ChangeEFConnectionString());
            ContextDataProvider.MVCODE = 0;
            ContextDataProvider.login_staffid = 1;
            ContextDataProvider.loginSuccessful = false;
            ContextDataProvider.isHeadofvenue = ContextDataProvider.isSecretary = ContextDataProvider.isSubjectOfficer = false;
            ContextDataProvider.isMalpracticeOfficer = ContextDataProvider.isAccountOfficer = false;
        }

        protected static long Count(string sql)
        {
            return Convert.ToInt64(SQLiteAccessor.ExecuteDataTable(sql).Rows[0][0]);
        }
    }

    /// <summary>
    /// Answers the message boxes and dialogs the code under test shows and records their texts.
    /// A WinForms timer ticks inside the modal loop of the dialog it closes.
    /// </summary>
    public static class Dialogs
    {
        /// <summary>The control of that name anywhere on the form.</summary>
        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK, Action<Form> fill = null, Func<string, DialogResult> answerTo = null)
        {
            List<string> texts = new List<string>();
            using (Timer timer = new Timer { Interval = 30 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        texts.Add(field != null ? (string)field.GetValue(form) : form.Text);
                        if (field == null && fill != null)
                            fill(form);
                        form.DialogResult = answerTo != null ? answerTo(texts.Last()) : answer;
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }
    }
}
