using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using AlmeZa.Classes;
using AlmeZa.Models;
using Xunit;

namespace AlmeZa.Tests
{
    public class DataLayerTests : DatabaseTest
    {
        [Fact]
        public void FreshDatabaseHoldsTheRolesTheRoleRulesKnow()
        {
            List<string> roles = ContextDataProvider.GetRoles().Select(r => r.RoleName.ToLower()).ToList();
            foreach (string part in new[] { "head", "sec", "subj", "malp", "accou" })
                Assert.Contains(roles, r => r.Contains(part));
        }

        [Fact]
        public void EveryEntitySetOfTheModelCanBeReadFromAFreshDatabase()
        {
            using (COMESEntities db = new COMESEntities())
                foreach (var set in typeof(COMESEntities).GetProperties().Where(p => p.PropertyType.IsGenericType))
                    Assert.Empty(((IQueryable<object>)set.GetValue(db)).Where(x => false).ToList());
        }

        [Fact]
        public void BanksAreAddedThenUpdatedInPlaceAndListedByName()
        {
            ClsBanks.addUpdateBanks(new List<finBank> { new finBank { BankName = "Zenith", BankCode = "057" }, new finBank { BankName = "Access", BankCode = "044" } });
            finBank zenith = ClsBanks.get().Last();
            ClsBanks.addUpdateBanks(new List<finBank> { new finBank { ID = zenith.ID, BankName = "Zenith Bank", BankCode = "057" } });

            Assert.Equal(new[] { "Access", "Zenith Bank" }, ClsBanks.get().Select(b => b.BankName));
        }

        [Fact]
        public void DmlThroughExecuteQueryLeavesNoConnectionOpen()
        {
            SQLiteAccessor.ExecuteQuery("INSERT INTO Title(TitleID, ExaminerTitle) VALUES(@id, @t)", new[] { new SQLiteParameter("@id", 1), new SQLiteParameter("@t", "Dr") });
            SQLiteAccessor.ExecuteQuery("DELETE FROM Title WHERE TitleID = 1");
            // A leaked open reader would hold the database and make this write fail as locked.
            SQLiteAccessor.ExecuteNonQuery("INSERT INTO Title(TitleID, ExaminerTitle) VALUES(2, 'Mr')");

            Assert.Equal(1, Count("SELECT COUNT(*) FROM Title"));
        }

        [Fact]
        public void TruncateTablesEmptiesTheNamedTablesOnly()
        {
            SQLiteAccessor.AddAuditTrail(1, "Add", "one", System.DateTime.Now);
            SQLiteAccessor.ExecuteNonQuery("INSERT INTO Title(TitleID, ExaminerTitle) VALUES(1, 'Dr')");

            SQLiteAccessor.TruncateTables(new List<string> { "AuditTrail" });

            Assert.Equal(0, Count("SELECT COUNT(*) FROM AuditTrail"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Title"));
        }
    }
}
