/*
 * Describes a role by its identifier and name.
 */
namespace LORBEREL.ExtJs.LinqDatabase
{
    internal interface IXRole
    {
        int RoleId { get; set; }

        string RoleName { get; set; }
    }
}
