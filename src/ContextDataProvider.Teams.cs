/*
 * Gives the examiner screens their data and applies team moves and swaps. Lookups query the
 * ExaminerMasters table through a COMESEntities context, or take team rows from ClsTeams, then
 * filter, sort and copy them into view types. The two Repository methods edit entries of the
 * shared static list examinerTeamReporsitory in place and log each request in
 * swapExaminerRepository or moveExaminerRepository. The other swap and move methods only hand
 * their arguments to SQLiteAccessor, so the in-memory change and the SQLiteAccessor change are
 * separate calls a caller makes itself. Every method catches any exception and throws a new plain
 * Exception that carries only the original message, dropping its type, inner exception and stack
 * trace.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.SQLite;
using AlmeZa.Models;
using AlmeZa.Classes;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace AlmeZa
{
    public static partial class ContextDataProvider
    {
        /// <summary>
        /// Finds examiners whose surname contains the given text. The match follows the database's
        /// LIKE rules for case. Each examiner appears once, as ExaminerID is the table's key.
        /// </summary>
        public static List<vwTempExaminerMaster> GetTempExaminerMaster(string name)
        {
            List<vwTempExaminerMaster> ex = new List<vwTempExaminerMaster>();
            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    // The Contains filter runs in the database. AsEnumerable then switches to
                    // in-memory LINQ, so the projection into vwTempExaminerMaster runs on the
                    // loaded rows, not in SQL. StatusName is set to an empty string rather than
                    // looked up from StatusId.
                    ex = db.ExaminerMasters.Where(e => e.Surname.ToString().Contains(name)).AsEnumerable().Select(e => new vwTempExaminerMaster()
                    {
                        ExaminerID = e.ExaminerID,
                        Uniquecode = e.Uniquecode,
                        Surname = e.Surname,
                        FirstName = e.FirstName,
                        OtherName = e.OtherName,
                        TitleId = e.TitleId,
                        RankCode = e.RankCode,
                        DOB = e.DOB,
                        ContactState = e.ContactState,
                        ContactAddress = e.ContactAddress,
                        Telephone = e.Telephone,
                        QualCode = e.QualCode,
                        JoinExamType = e.JoinExamType,
                        JoinYear = e.JoinYear,
                        NoOfMarking = e.NoOfMarking,
                        MVCode = e.MVCode,
                        PaperCode = e.PaperCode,
                        FirstPromoExamType = e.FirstPromoExamType,
                        FirstPromoYear = e.FirstPromoYear,
                        AllocateSW = e.AllocateSW,
                        MarkedPrevious = e.MarkedPrevious,
                        EmailAddress = e.EmailAddress,
                        ContactTown = e.ContactTown,
                        StatusId = e.StatusId,
                        StatusName = ""
                    }).Distinct().ToList();
                }
                return ex;
            }
            catch (Exception ex1)
            {
                // Wrapping the error in a new Exception keeps only its message, so callers cannot
                // catch a specific exception type from the query, such as a database error.
                throw new Exception(ex1.Message); ;
            }
        }

        /// <summary>
        /// Same lookup and projection as the one-argument overload, narrowed to one paper. A row
        /// must match both the surname text and PaperCode, so an unknown paper code yields an empty
        /// list rather than an error.
        /// </summary>
        public static List<vwTempExaminerMaster> GetTempExaminerMaster(string name, string paperCode)
        {
            List<vwTempExaminerMaster> ex = new List<vwTempExaminerMaster>();
            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    ex = db.ExaminerMasters.Where(e => e.Surname.ToString().Contains(name) && e.PaperCode == paperCode).AsEnumerable().Select(e => new vwTempExaminerMaster()
                    {
                        ExaminerID = e.ExaminerID,
                        Uniquecode = e.Uniquecode,
                        Surname = e.Surname,
                        FirstName = e.FirstName,
                        OtherName = e.OtherName,
                        TitleId = e.TitleId,
                        RankCode = e.RankCode,
                        DOB = e.DOB,
                        ContactState = e.ContactState,
                        ContactAddress = e.ContactAddress,
                        Telephone = e.Telephone,
                        QualCode = e.QualCode,
                        JoinExamType = e.JoinExamType,
                        JoinYear = e.JoinYear,
                        NoOfMarking = e.NoOfMarking,
                        MVCode = e.MVCode,
                        PaperCode = e.PaperCode,
                        FirstPromoExamType = e.FirstPromoExamType,
                        FirstPromoYear = e.FirstPromoYear,
                        AllocateSW = e.AllocateSW,
                        MarkedPrevious = e.MarkedPrevious,
                        EmailAddress = e.EmailAddress,
                        ContactTown = e.ContactTown,
                        StatusId = e.StatusId,
                        StatusName = ""
                    }).Distinct().ToList();
                }
                return ex;
            }
            catch (Exception ex1)
            {
                throw new Exception(ex1.Message); ;
            }
        }

        /// <summary>
        /// Does the same as the seven-argument SwapExaminers: it passes its arguments unchanged, in
        /// the same order, to SQLiteAccessor.SwapExaminerTeams.
        /// </summary>
        public static void ResetExaminerDetails(int ExaminerIDOnSwap, int ExaminerIDToSwap, string ExaminerCodeOnSwap, string ExaminerCodeToSwap, string TeamOnSwap, string TeamToSwap, string PaperCode)
        {
            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    SQLiteAccessor.SwapExaminerTeams(ExaminerIDOnSwap, ExaminerIDToSwap, ExaminerCodeOnSwap, ExaminerCodeToSwap, TeamOnSwap, TeamToSwap, PaperCode);
                }
            }
            catch (Exception ex1)
            {
                throw new Exception(ex1.Message); ;
            }
        }

        /// <summary>
        /// Swaps the people in two team entries of examinerTeamReporsitory, while each entry keeps
        /// its own team, examiner code and acting rank. Personal details, ExaminerId and
        /// NoOfMarking move across, and FullName is rebuilt for both. Only the in-memory list
        /// changes; nothing here calls SQLiteAccessor.
        /// </summary>
        public static void SwapExaminersRepository(MoveSwapClass rec)
        {
            try
            {
               
                // The request is logged before the two lookups, so it stays in
                // swapExaminerRepository even when a lookup fails and the method throws.
                swapExaminerRepository.Add(rec);
                // Both slots are found by examiner code. If either code is missing, FirstOrDefault
                // gives null and the first member access throws, which is rethrown as a plain
                // Exception; the list is then left as it was.
                var fromItem = examinerTeamReporsitory.Where(c => c.ExaminerCode == rec.ExaminerCodeOn).FirstOrDefault();
                var toItem = examinerTeamReporsitory.Where(c => c.ExaminerCode == rec.ExaminerCodeTo).FirstOrDefault();
                
                // The from entry's values are copied to locals first because fromItem is
                // overwritten with toItem's data below. Without them, toItem would receive its own
                // values back.
                var teamNameFrom = fromItem.Team;
                var examinerCodeFrom = fromItem.ExaminerCode;
                var examinerIdFrom = fromItem.ExaminerId;

                var surname= fromItem.Surname;
                var firstname = fromItem.FirstName;
                var othername = fromItem.OtherName;
                var email = fromItem.EmailAddress;
                var address = fromItem.ContactAddress;
                var uniquecode = fromItem.Uniquecode;
                var tel = fromItem.Telephone;

                
                int actRankCodeFrom = (int)fromItem.ActingRankcode;
                int noOfMarkingFrom = (int)fromItem.NoOfMarking;
                var actRankNameFrom = fromItem.ActingRankName;

               // ExaminerCode is given back the value the entry was found by, and Team is set from
               // the request. Both therefore stay with the entry rather than travelling with the
               // person.
               fromItem.Team = rec.TeamOn;
               fromItem.ExaminerCode = rec.ExaminerCodeOn;
                // FullName reads "Team - Code - Surname First Other". For example, team T2, code
                // E07 and a person with surname S, first name F and other name O give "T2 - E07 -
                // S F O". These names are not title-cased, unlike the lists built by
                // GetTeamsListByPaperMvCode.
                fromItem.FullName = string.Format("{0} - {1} - {2} " +
                                                "{3} {4}", rec.TeamOn, rec.ExaminerCodeOn, toItem.Surname,
                                                toItem.FirstName, toItem.OtherName);
                // The acting rank fields are assigned to themselves, so the acting rank stays with
                // the entry and is not swapped.
                fromItem.ActingRankcode = fromItem.ActingRankcode;
                fromItem.ActingRankName = fromItem.ActingRankName;
                // These values come from toItem, which has not been changed yet at this point. The
                // reverse direction below uses the saved locals instead.
                fromItem.ExaminerId = toItem.ExaminerId;
                fromItem.NoOfMarking = toItem.NoOfMarking;
                fromItem.Surname = toItem.Surname;
                fromItem.FirstName = toItem.FirstName;
                fromItem.OtherName = toItem.OtherName;
                fromItem.EmailAddress = toItem.EmailAddress;
                fromItem.ContactAddress = toItem.ContactAddress;
                fromItem.Uniquecode = toItem.Uniquecode;
                fromItem.Telephone = toItem.Telephone;

                toItem.Team = rec.TeamTo;
                toItem.ExaminerCode = rec.ExaminerCodeTo;
                toItem.ActingRankcode = toItem.ActingRankcode;
                toItem.ActingRankName = toItem.ActingRankName;
                // ExaminerId and NoOfMarking come from the locals saved earlier, because fromItem
                // now holds the other person's values.
                toItem.ExaminerId = examinerIdFrom;
                toItem.NoOfMarking = noOfMarkingFrom;
                toItem.Surname = surname;
                toItem.FirstName = firstname;
                toItem.OtherName = othername;
                toItem.EmailAddress = email;
                toItem.ContactAddress = address;
                toItem.Uniquecode = uniquecode;
                toItem.Telephone = tel;
                toItem.FullName = string.Format("{0} - {1} - {2} " +
                                                "{3} {4}", rec.TeamTo, rec.ExaminerCodeTo, surname,
                                                firstname, othername);

                // Both items were already edited in place. Removing them and adding them again
                // puts them back in the collection in from-then-to order, which can change where
                // they sit relative to other entries.
                examinerTeamReporsitory.Remove(fromItem);
                examinerTeamReporsitory.Remove(toItem);
                examinerTeamReporsitory.Add(fromItem);
                examinerTeamReporsitory.Add(toItem);
               
               
            }
            catch (Exception ex)
            {
                // The message is also written to the console before it is rethrown as a plain
                // Exception.
                Console.WriteLine(ex.Message);
                throw new Exception(ex.Message); ;
            }
        }

        /// <summary>
        /// Moves the person in the from entry into the to entry and leaves the from entry empty.
        /// The to entry takes ExaminerId, NoOfMarking, names and contact details, and the from
        /// entry gets blanks. As with the swap, each entry keeps its team and examiner code, and
        /// the acting rank fields are not touched. Only examinerTeamReporsitory changes; the
        /// MoveExaminerDetails methods are the ones that pass a move to SQLiteAccessor.
        /// </summary>
        public static void MoveExaminersRepository(MoveSwapClass rec)
        {
            try
            {
                // The request is logged before the lookups, so it remains in
                // moveExaminerRepository even if a code is not found and the method throws.
                moveExaminerRepository.Add(rec);
                // A code missing from the list gives null here. If only fromItem is null, the
                // exception comes at the ExaminerId copy, after toItem's Team and ExaminerCode
                // have already been set from the request.
                var fromItem = examinerTeamReporsitory.Where(c => c.ExaminerCode == rec.ExaminerCodeOn).FirstOrDefault();
                var toItem = examinerTeamReporsitory.Where(c => c.ExaminerCode == rec.ExaminerCodeTo).FirstOrDefault();

                // toItem must be filled before fromItem is cleared below. In the reverse order it
                // would copy the blanked values.
                toItem.Team = rec.TeamTo;
                toItem.ExaminerCode = rec.ExaminerCodeTo;
                toItem.ExaminerId = fromItem.ExaminerId;
                toItem.NoOfMarking = fromItem.NoOfMarking;
                toItem.Surname = fromItem.Surname;
                toItem.FirstName = fromItem.FirstName;
                toItem.OtherName = fromItem.OtherName;
                toItem.EmailAddress = fromItem.EmailAddress;
                toItem.ContactAddress = fromItem.ContactAddress;
                toItem.Uniquecode = fromItem.Uniquecode;
                toItem.Telephone = fromItem.Telephone;
                toItem.FullName = string.Format("{0} - {1} - {2} " +
                                               "{3} {4}", rec.TeamTo, rec.ExaminerCodeTo, fromItem.Surname,
                                               fromItem.FirstName, fromItem.OtherName);

                fromItem.Team = rec.TeamOn;
                fromItem.ExaminerCode = rec.ExaminerCodeOn;
                // The emptied entry's ExaminerId is set from the request's ExaminerIDTo, while
                // NoOfMarking is reset to 0 and Uniquecode to the string "0".
                fromItem.ExaminerId = rec.ExaminerIDTo;
                fromItem.Surname =string.Empty;
                fromItem.FirstName = string.Empty;
                fromItem.OtherName = string.Empty;
                fromItem.EmailAddress = string.Empty;
                fromItem.ContactAddress = string.Empty;
                fromItem.NoOfMarking = 0;
                fromItem.Uniquecode ="0";
                fromItem.Telephone = string.Empty;
                // With no person left, FullName drops the name part: team T2 and code E07 give "T2
                // - E07".
                fromItem.FullName = string.Format("{0} - {1}", rec.TeamOn, rec.ExaminerCodeOn);

                

                // This is the same remove-and-add step as in the swap, which puts the emptied
                // entry back before the filled one.
                examinerTeamReporsitory.Remove(fromItem);
                examinerTeamReporsitory.Remove(toItem);
                examinerTeamReporsitory.Add(fromItem);
                examinerTeamReporsitory.Add(toItem);
                

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw new Exception(ex.Message); ;
            }
        }

        /// <summary>
        /// Passes the request's fields one by one to SQLiteAccessor.SwapExaminerTeams. Unlike
        /// SwapExaminersRepository, it neither touches examinerTeamReporsitory nor logs the
        /// request.
        /// </summary>
        public static void SwapExaminers(MoveSwapClass item)
        {
            try
            {
                SQLiteAccessor.SwapExaminerTeams(item.ExaminerIDOn, item.ExaminerIDTo, item.ExaminerCodeOn, item.ExaminerCodeTo, item.TeamOn, item.TeamTo, item.PaperCode);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message); ;
            }
        }

        /// <summary>
        /// Seven-argument form of the call above, for callers that have no MoveSwapClass. Both
        /// reach the same SQLiteAccessor.SwapExaminerTeams.
        /// </summary>
        public static void SwapExaminers(int ExaminerIDOnSwap, int ExaminerIDToSwap, string ExaminerCodeOnSwap, string ExaminerCodeToSwap, string TeamOnSwap, string TeamToSwap, string PaperCode)
        {
            try
            {
                SQLiteAccessor.SwapExaminerTeams(ExaminerIDOnSwap, ExaminerIDToSwap, ExaminerCodeOnSwap, ExaminerCodeToSwap, TeamOnSwap, TeamToSwap, PaperCode);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message); ;
            }
        }

        /// <summary>
        /// Passes its arguments unchanged to SQLiteAccessor.MoveExaminerTeam, exactly as
        /// MoveExaminerDetails does.
        /// </summary>
        public static void MoveExaminerDetailsTo(int ExaminerIDOnMove, int ExaminerIDToMove, string ExaminerCodeOnSwap, string ExaminerCodeToSwap, string TeamOnMove, string TeamToMove, string PaperCode)
        {
            try
            {
                SQLiteAccessor.MoveExaminerTeam(ExaminerIDOnMove, ExaminerIDToMove, ExaminerCodeOnSwap, ExaminerCodeToSwap, TeamOnMove, TeamToMove, PaperCode);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message); ;
            }
        }
        /// <summary>
        /// Unpacks a MoveSwapClass into the same MoveExaminerTeam call, in the field order
        /// SwapExaminers(MoveSwapClass) uses for the swap.
        /// </summary>
        public static void MoveExaminerDetailsTo(MoveSwapClass item)
        {
            try
            {
                SQLiteAccessor.MoveExaminerTeam(item.ExaminerIDOn, item.ExaminerIDTo, item.ExaminerCodeOn, item.ExaminerCodeTo, item.TeamOn, item.TeamTo, item.PaperCode);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message); ;
            }
        }

        /// <summary>
        /// Has the same parameters and the same single call as the seven-argument
        /// MoveExaminerDetailsTo. Neither method edits the in-memory lists.
        /// </summary>
        public static void MoveExaminerDetails(int ExaminerIDOnMove, int ExaminerIDToMove, string ExaminerCodeOnSwap, string ExaminerCodeToSwap, string TeamOnMove, string TeamToMove, string PaperCode)
        {
            try
            {
                SQLiteAccessor.MoveExaminerTeam(ExaminerIDOnMove, ExaminerIDToMove, ExaminerCodeOnSwap, ExaminerCodeToSwap, TeamOnMove, TeamToMove, PaperCode);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message); ;
            }
        }

        /// <summary>
        /// Returns examiners that pass either test: a surname containing the text, or a StatusId
        /// equal to the given id. Because the tests are joined with OR, a row that fails the
        /// surname test is still returned when its status matches, and the reverse. MVName and
        /// StatusName are left as empty strings.
        /// </summary>
        public static List<vwInactiveExaminer> GetInactiveExaminersStatusOrName(string name, int statusId)
        {
            List<vwInactiveExaminer> ex = new List<vwInactiveExaminer>();
            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    // As in the other lookups, filtering runs in the database and the projection
                    // runs in memory after AsEnumerable.
                    ex = db.ExaminerMasters.Where(e => e.Surname.ToString().Contains(name) || e.StatusId == statusId).AsEnumerable().
                        Select(e => new vwInactiveExaminer()
                        {
                            ExaminerID = e.ExaminerID,
                            Uniquecode = e.Uniquecode,
                            Surname = e.Surname,
                            FirstName = e.FirstName,
                            OtherName = e.OtherName,
                            RankCode = e.RankCode,
                            ContactAddress = e.ContactAddress,
                            Telephone = e.Telephone,
                            JoinYear = e.JoinYear,
                            NoOfMarking = e.NoOfMarking,
                            MVCode = e.MVCode,
                            PaperCode = e.PaperCode,
                            MVName = "",
                            EmailAddress = e.EmailAddress,
                            ContactTown = e.ContactTown,
                            StatusId = e.StatusId,
                            StatusName = ""
                        }).Distinct().ToList();
                }
                return ex;
            }
            catch (Exception ex1)
            {
                throw new Exception(ex1.Message); ;
            }
        }

        /// <summary>
        /// Builds a display list of team entries for one acMvCode from the rows
        /// ClsTeams.LoadTeamsViewFinal returns for an empty paper code. Names and address are
        /// title-cased, and FullName is built from the title-cased names. NoOfScripts is not copied
        /// in this overload, unlike the overload that also takes a paper code.
        /// </summary>
        public static List<tempTeamFinal> GetTeamsListByPaperMvCode(int mvcode)
        {
            List<tempTeamFinal> items = new List<tempTeamFinal>();
            try
            {
                var TeamsList = ClsTeams.LoadTeamsViewFinal("");
                using (COMESEntities db = new COMESEntities())
                {
                    // Rows are sorted by Group, then Team, then ExaminerCode ascending.
                    // NoOfMarking descending only breaks ties among rows that share all three; for
                    // example, two rows in group 1, team T1, code E01 with 40 and 25 markings come
                    // out with 40 first.
                    var teams = TeamsList.Where(e => e.acMvCode == mvcode).OrderBy(e => e.Group).ThenBy(e => e.Team).ThenBy(e => e.ExaminerCode).ThenByDescending(e => e.NoOfMarking).ToList();
                    foreach (var team in teams)
                    {
                        // Each entry is copied into a new tempTeamFinal, so the title-casing
                        // leaves the rows from ClsTeams unchanged.
                        items.Add(new tempTeamFinal
                        {
                            TeamId = team.TeamId,
                            acMvCode = team.acMvCode,
                            PaperCode = team.PaperCode,
                            ExaminerId = team.ExaminerId,
                            Uniquecode = team.Uniquecode,
                            ExaminerCode = team.ExaminerCode,
                            Surname = COMESClasses.ToTitleCase(team.Surname),
                            FirstName = COMESClasses.ToTitleCase(team.FirstName),
                            OtherName = COMESClasses.ToTitleCase(team.OtherName),
                            Team = team.Team,
                            ActingRankcode = team.ActingRankcode,
                            ActingRankName = team.ActingRankName,
                            Group = team.Group,
                            RankCode = team.RankCode,
                            RankName = team.RankName,
                            ACMVName = team.ACMVName,
                            SN = team.SN,
                            Telephone = team.Telephone,
                            ContactAddress = COMESClasses.ToTitleCase(team.ContactAddress),
                            MVCode = team.MVCode,
                            MVName = team.MVName,
                            NoOfMarking = team.NoOfMarking,
                            AcLevel = team.AcLevel,
                            EmailAddress = team.EmailAddress,
                            StatusId = team.StatusId,
                            StatusName = team.StatusName,
                            PaperName = team.PaperName,
                            CourseID = team.CourseID,
                            CourseName = team.CourseName,
                            isReallocated = team.isReallocated,
                            ReallocatedToExaminerId = team.ReallocatedToExaminerId,
                            HasExtraAllocation = team.HasExtraAllocation,
                            FullName = string.Format("{0} - {1} - {2} " +
                                                "{3} {4}", team.Team, team.ExaminerCode, COMESClasses.ToTitleCase(team.Surname),
                                                COMESClasses.ToTitleCase(team.FirstName), COMESClasses.ToTitleCase(team.OtherName)),

                        });
                    }
                }
                return items;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message); ;
            }
        }
        /// <summary>
        /// Works like the mvcode-only overload, but passes papercode to LoadTeamsViewFinal, filters
        /// on PaperCode as well and also copies NoOfScripts.
        /// </summary>
        public static List<tempTeamFinal> GetTeamsListByPaperMvCode(string papercode, int mvcode)
        {
            List<tempTeamFinal> items = new List<tempTeamFinal>();
            try
            {
                var TeamsList = ClsTeams.LoadTeamsViewFinal(papercode);
                using (COMESEntities db = new COMESEntities())
                {
                    // PaperCode is checked again here, even though it was passed to the loader.
                    // The result therefore holds only rows whose PaperCode equals papercode,
                    // whatever the loader returns.
                    var teams = TeamsList.Where(e => e.PaperCode ==papercode && e.acMvCode == mvcode).OrderBy(e => e.Group).ThenBy(e => e.Team).ThenBy(e => e.ExaminerCode).ThenByDescending(e => e.NoOfMarking).ToList();
                    foreach(var team in teams)
                    {
                        items.Add(new tempTeamFinal {
                            TeamId = team.TeamId,
                            acMvCode = team.acMvCode,
                            PaperCode = team.PaperCode,
                            ExaminerId =team.ExaminerId,
                            Uniquecode= team.Uniquecode,
                            ExaminerCode=team.ExaminerCode,
                            Surname = COMESClasses.ToTitleCase(team.Surname),
                            FirstName = COMESClasses.ToTitleCase(team.FirstName),
                            OtherName = COMESClasses.ToTitleCase(team.OtherName),
                            Team = team.Team,
                            ActingRankcode=team.ActingRankcode,
                            ActingRankName=team.ActingRankName,
                            Group = team.Group,
                            RankCode = team.RankCode,
                            RankName=team.RankName,
                            ACMVName = team.ACMVName,
                            SN=team.SN,
                            Telephone=team.Telephone,
                            ContactAddress = COMESClasses.ToTitleCase(team.ContactAddress),
                            MVCode=team.MVCode,
                            MVName=team.MVName,
                            NoOfMarking = team.NoOfMarking,
                            NoOfScripts = team.NoOfScripts,
                            AcLevel =team.AcLevel,
                            EmailAddress = team.EmailAddress,
                            StatusId=team.StatusId,
                            StatusName=team.StatusName,
                            PaperName=team.PaperName,
                            CourseID=team.CourseID,
                            CourseName=team.CourseName,
                            isReallocated=team.isReallocated,
                            ReallocatedToExaminerId=team.ReallocatedToExaminerId,
                            HasExtraAllocation=team.HasExtraAllocation,
                            FullName = string.Format("{0} - {1} - {2} " +
                                                "{3} {4}", team.Team, team.ExaminerCode, COMESClasses.ToTitleCase(team.Surname),
                                                COMESClasses.ToTitleCase(team.FirstName), COMESClasses.ToTitleCase(team.OtherName)),

                        });
                    }
                }
                return items;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message); ;
            }
        }

        /// <summary>
        /// Returns the entries from ClsTeams.LoadTeamsWithAbsent for one paper and acMvCode as they
        /// are, without the copying and title-casing the team lists above apply.
        /// </summary>
        public static List<tempTeamsWithAbsent> GetAbsentTeamsListByPaperMvCode(string papercode, int mvcode)
        {
            List<tempTeamsWithAbsent> items = new List<tempTeamsWithAbsent>();
            try
            {
                var TeamsList = ClsTeams.LoadTeamsWithAbsent(papercode);
                using (COMESEntities db = new COMESEntities())
                {
                    // Rows are sorted by Team, then ActingRankcode descending so the higher acting
                    // rank code in each team comes first, then ExaminerCode, then NoOfMarking
                    // descending. For example, in team T1, entries with acting rank codes 3 and 1
                    // come out with 3 first, whatever their examiner codes.
                    items = TeamsList.Where(e => e.PaperCode == papercode && e.acMvCode == mvcode).OrderBy(e => e.Team).ThenByDescending(e => e.ActingRankcode).ThenBy(e => e.ExaminerCode).ThenByDescending(e => e.NoOfMarking).ToList();

                }
                return items;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message); ;
            }
        }

 
    }

}
