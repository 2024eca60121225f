/*
 * Checks the data layer against the database that DatabaseTest provides. Each test seeds the rows
 * it needs with raw SQL through SQLiteAccessor, calls a ContextDataProvider, ClsBanks or
 * SQLiteAccessor method, and reads the outcome back through the same layer or a row count. The
 * swap test works only on the static in-memory team list, with no database rows.
 */
using System;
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
            // Role names are lowercased and matched by fragment, so the check holds whatever the
            // exact spelling or casing of each seeded role.
            List<string> roles = ContextDataProvider.GetRoles().Select(r => r.RoleName.ToLower()).ToList();
            foreach (string part in new[] { "head", "sec", "subj", "malp", "accou" })
                Assert.Contains(roles, r => r.Contains(part));
        }

        [Fact]
        public void EveryEntitySetOfTheModelCanBeReadFromAFreshDatabase()
        {
            // Each generic property of the context is read as a queryable set. The always-false
            // filter still makes the provider run a query, so a set whose table or columns do not
            // match the database throws here.
            using (COMESEntities db = new COMESEntities())
                foreach (var set in typeof(COMESEntities).GetProperties().Where(p => p.PropertyType.IsGenericType))
                    Assert.Empty(((IQueryable<object>)set.GetValue(db)).Where(x => false).ToList());
        }

        [Fact]
        public void BanksAreAddedThenUpdatedInPlaceAndListedByName()
        {
            ClsBanks.addUpdateBanks(new List<finBank> { new finBank { BankName = "Zenith", BankCode = "057" }, new finBank { BankName = "Access", BankCode = "044" } });
            // Last() takes the row that sorts last by name, the one with code 057. The next call
            // reuses its ID, so it should update that row rather than add one.
            finBank zenith = ClsBanks.get().Last();
            ClsBanks.addUpdateBanks(new List<finBank> { new finBank { ID = zenith.ID, BankName = "Zenith Bank", BankCode = "057" } });

            // Two rows remain in name order, so passing an existing ID renamed that row in place
            // instead of adding a third.
            Assert.Equal(new[] { "Access", "Zenith Bank" }, ClsBanks.get().Select(b => b.BankName));
        }

        [Fact]
        public void SurnameSearchesReturnTheMatchingExaminers()
        {
            SQLiteAccessor.ExecuteNonQuery("INSERT INTO ExaminerMaster(ExaminerID, Surname, PaperCode, StatusId) VALUES(1, 'Okafor', '101', 1), (2, 'Okoro', '102', 1), (3, 'Bello', '101', 1)");

            // 'Oka' with paper 101 finds only examiner 1. 'Ok' with no paper finds 1 and 2, and
            // OrderBy makes that check independent of the order the rows come back in.
            Assert.Equal(new long[] { 1 }, ContextDataProvider.LoadGridSearch("Oka", "101").Select(e => e.ExaminerID));
            Assert.Equal(new long[] { 1, 2 }, ContextDataProvider.LoadGridSearch("Ok").Select(e => e.ExaminerID).OrderBy(id => id));
            // GetTempExaminerMaster takes the same fragment and optional paper filter. Paper 102
            // leaves only examiner 2.
            Assert.Equal(new long[] { 2 }, ContextDataProvider.GetTempExaminerMaster("Ok", "102").Select(e => e.ExaminerID));
            Assert.Equal(new long[] { 1, 2 }, ContextDataProvider.GetTempExaminerMaster("Ok").Select(e => e.ExaminerID).OrderBy(id => id));
            // Status 9 matches no seeded examiner, yet examiner 3 is returned, so a name match
            // alone is enough.
            Assert.Equal(new long[] { 3 }, ContextDataProvider.GetInactiveExaminersStatusOrName("Bel", 9).Select(e => e.ExaminerID));
        }

        [Fact]
        public void SwapThatFailsLeavesBothSlotsInTheTeamList()
        {
            // The from slot's examiner has no marking count.
            ContextDataProvider.examinerTeamReporsitory = new List<tempTeamFinal> { new tempTeamFinal { ExaminerCode = "E1", ExaminerId = 1, ActingRankcode = 2 }, new tempTeamFinal { ExaminerCode = "E2", ExaminerId = 2, ActingRankcode = 2, NoOfMarking = 3 } };

            // Both calls must throw: the swap because of the missing count, the move because E9 is
            // not in the list.
            Assert.ThrowsAny<Exception>(() => ContextDataProvider.SwapExaminersRepository(new MoveSwapClass { ExaminerCodeOn = "E1", ExaminerCodeTo = "E2", TeamOn = "T1", TeamTo = "T1" }));
            Assert.ThrowsAny<Exception>(() => ContextDataProvider.MoveExaminersRepository(new MoveSwapClass { ExaminerCodeOn = "E1", ExaminerCodeTo = "E9", TeamOn = "T1", TeamTo = "T1" }));
            // After both failures the list still holds both slots in their original order.
            Assert.Equal(new[] { "E1", "E2" }, ContextDataProvider.examinerTeamReporsitory.Select(s => s.ExaminerCode));
        }

        [Fact]
        public void DmlThroughExecuteQueryLeavesNoConnectionOpen()
        {
            // ExecuteQuery is given an INSERT and then a DELETE rather than a SELECT. The
            // parameters bind by name.
            SQLiteAccessor.ExecuteQuery("INSERT INTO Title(TitleID, ExaminerTitle) VALUES(@id, @t)", new[] { new SQLiteParameter("@id", 1), new SQLiteParameter("@t", "Dr") });
            SQLiteAccessor.ExecuteQuery("DELETE FROM Title WHERE TitleID = 1");
            // A leaked open reader would hold the database and make this write fail as locked.
            SQLiteAccessor.ExecuteNonQuery("INSERT INTO Title(TitleID, ExaminerTitle) VALUES(2, 'Mr')");

            // Only the row written last remains, since the first was deleted.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Title"));
        }

        [Fact]
        public void TruncateTablesEmptiesTheNamedTablesOnly()
        {
            SQLiteAccessor.AddAuditTrail(1, "Add", "one", System.DateTime.Now);
            SQLiteAccessor.ExecuteNonQuery("INSERT INTO Title(TitleID, ExaminerTitle) VALUES(1, 'Dr')");

            // Only AuditTrail is named, so the Title row written above must survive.
            SQLiteAccessor.TruncateTables(new List<string> { "AuditTrail" });

            Assert.Equal(0, Count("SELECT COUNT(*) FROM AuditTrail"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Title"));
        }
    }
}
