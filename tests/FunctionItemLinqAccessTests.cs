/*
 * Runs the FunctionItemLinqAccess queries against a database that the static constructor builds
 * once from LinqDatabase.sql and a small fixed data set. Item 01 (parent 0) has children 0101 and
 * 0102, item 0201 sits under 02, and the role links are (2,1), (2,2) and (3,1). Each test makes
 * its own FunctionItemLinqAccess and checks one query, or the two-way link between an item and its
 * XRole_Function set. The test that adds a link removes it again and never submits changes.
 */
namespace LORBEREL.ExtJs.LinqDatabase.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using Xunit;

    /// <summary>
    /// One class, so that every test shares the database file that the static constructor lays.
    /// </summary>
    public class FunctionItemLinqAccessTests
    {
        static FunctionItemLinqAccessTests()
        {
            // Clears any file left by an earlier run. File.Delete does nothing when the file is
            // missing.
            File.Delete("LinqDatabase.test.db");
            using (LinqDatabaseDataContext db = new LinqDatabaseDataContext())
            {
                // The script is read from the build output folder, not the working directory, and
                // runs as one command before any insert.
                db.ExecuteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LinqDatabase.sql")));
                // ExecuteCommand turns {0} to {3} into command parameters rather than pasting the
                // values into the text.
                string insertItem = "INSERT INTO XFunctionItem (FunctionId, FunctionNo, FunctionName, FunctionPno) VALUES ({0}, {1}, {2}, {3})";
                db.ExecuteCommand(insertItem, 1, "01", "System", "0");
                db.ExecuteCommand(insertItem, 2, "0101", "Users", "01");
                db.ExecuteCommand(insertItem, 3, "0102", "Roles", "01");
                db.ExecuteCommand(insertItem, 4, "0201", "Reports", "02");
                string insertLink = "INSERT INTO XRole_Function (FunctionId, RoleId) VALUES ({0}, {1})";
                db.ExecuteCommand(insertLink, 2, 1);
                db.ExecuteCommand(insertLink, 2, 2);
                db.ExecuteCommand(insertLink, 3, 1);
            }
        }

        [Fact]
        public void GetFunctionByPnoListsTheChildrenOfThatNumberOnly()
        {
            FunctionItemLinqAccess access = new FunctionItemLinqAccess();
            // The results are sorted before comparing because the query's row order is not fixed.
            // Item 0201 has parent 02, so it must not appear.
            Assert.Equal(new[] { "0101", "0102" }, access.GetFunctionByPno("01").Select(f => f.FunctionNo).OrderBy(n => n));
            Assert.Empty(access.GetFunctionByPno("99"));
        }

        [Fact]
        public void GetChildFunctionCountCountsTheChildren()
        {
            FunctionItemLinqAccess access = new FunctionItemLinqAccess();
            // Items 2 and 3 have parent 01, which gives 2. An unknown parent gives 0 rather than
            // an error.
            Assert.Equal(2, access.GetChildFunctionCount("01"));
            Assert.Equal(0, access.GetChildFunctionCount("99"));
        }

        [Fact]
        public void GetFunctionNoByIdGivesTheNumbersOfThatId()
        {
            FunctionItemLinqAccess access = new FunctionItemLinqAccess();
            // Id 3 belongs only to the Roles row, so exactly one number comes back.
            Assert.Equal(new[] { "0102" }, access.GetFunctionNoById(3));
            Assert.Empty(access.GetFunctionNoById(99));
        }

        [Fact]
        public void RoleLinksLoadAndPointBackToTheirItem()
        {
            // The seed data gives item 2 the role links 1 and 2.
            XFunctionItem item = new FunctionItemLinqAccess().GetFunctionByPno("01").Single(f => f.FunctionId == 2);
            Assert.Equal(new[] { 1, 2 }, item.XRole_Function.Select(r => r.RoleId).OrderBy(r => r));
            Assert.All(item.XRole_Function, r => Assert.Same(item, r.XFunctionItem));
        }

        [Fact]
        public void AddingAndRemovingARoleLinkKeepsItsBackReference()
        {
            XFunctionItem item = new FunctionItemLinqAccess().GetFunctionByPno("01").Single(f => f.FunctionId == 3);
            // The link starts unattached, with FunctionId 0, until the item's set takes it in.
            XRole_Function link = new XRole_Function { RoleId = 5 };
            item.XRole_Function.Add(link);
            Assert.Same(item, link.XFunctionItem);
            Assert.Equal(3, link.FunctionId);
            item.XRole_Function.Remove(link);
            // After removal the link points at no item, and the set holds only the seeded role 1.
            Assert.Null(link.XFunctionItem);
            Assert.Equal(new[] { 1 }, item.XRole_Function.Select(r => r.RoleId));
        }
    }
}
