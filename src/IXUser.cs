/*
 * Describes a user's login values, identifying numbers, real name and sex.
 */
namespace LORBEREL.ExtJs.LinqDatabase
{
    internal interface IXUser
    {
        string LoginName { get; set; }

        string LoginPsd { get; set; }

        string RealName { get; set; }

        string Sex { get; set; }

        int UserId { get; set; }

        string UserNo { get; set; }
    }
}
