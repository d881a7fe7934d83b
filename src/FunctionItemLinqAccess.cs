/*
 * Reads function items from the database through a data context that each instance creates and
 * keeps. Each method runs its query at once, filtering either by FunctionPno or by FunctionId.
 */
namespace LORBEREL.ExtJs.LinqDatabase
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class FunctionItemLinqAccess
    {
        private LinqDatabaseDataContext db = new LinqDatabaseDataContext();

        public List<XFunctionItem> GetFunctionByPno(string pNo)
        {
            return (from f in this.db.XFunctionItem
                where f.FunctionPno == pNo
                select f).ToList();
        }

        public int GetChildFunctionCount(string pNo)
        {
            // Counts in the database with the same filter as GetFunctionByPno, without loading the
            // rows.
            return (from f in this.db.XFunctionItem
                where f.FunctionPno == pNo
                select f).Count();
        }

        public List<string> GetFunctionNoById(int id)
        {
            // Returns a list because FunctionId and FunctionNo together form the table's key.
            return (from f in this.db.XFunctionItem
                where f.FunctionId == id
                select f.FunctionNo).ToList();
        }
    }
}
