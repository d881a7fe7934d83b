/*
 * Links a user to a role by their identifiers.
 */
namespace LORBEREL.ExtJs.LinqDatabase
{
    internal interface IXRoleUser
    {
        int id { get; set; }

        int RoleId { get; set; }

        int UserId { get; set; }
    }
}
