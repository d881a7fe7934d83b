/*
 * Lists a function item's identifier, numbers, name, URL and FunctionJs text.
 */
namespace LORBEREL.ExtJs.LinqDatabase
{
    internal interface IXFunctionItem
    {
        int FunctionId { get; set; }

        string FunctionJs { get; set; }

        string FunctionName { get; set; }

        string FunctionNo { get; set; }

        string FunctionPno { get; set; }

        string FunctionUrl { get; set; }
    }
}
