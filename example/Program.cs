namespace LORBEREL.ExtJs.LinqDatabase.Example
{
    using System;
    using System.Linq;

    /// <summary>
    /// Prints the function items under a parent number, with their child counts and role ids, and,
    /// given a function id as well, the function numbers of that id.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            FunctionItemLinqAccess access = new FunctionItemLinqAccess();
            foreach (XFunctionItem item in access.GetFunctionByPno(args[0]))
            {
                Console.WriteLine("{0} {1}: {2} children, roles [{3}]", item.FunctionNo, item.FunctionName,
                    access.GetChildFunctionCount(item.FunctionNo), string.Join(", ", item.XRole_Function.Select(r => r.RoleId)));
            }
            if (args.Length > 1)
            {
                Console.WriteLine("function numbers of id {0}: [{1}]", args[1], string.Join(", ", access.GetFunctionNoById(int.Parse(args[1]))));
            }
        }
    }
}
