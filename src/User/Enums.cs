/*
 * Enumerations for the user module: account roles with explicit short values, the outcomes of a
 * password reset, and the kinds of account change.
 */
namespace Garretor.User.Enums
{
    /// <summary>
    /// 用户权限
    /// </summary>
    public enum RoleType : short
    {
        NormalUser = 1,
        ConfidentialUser = 2,
        Manager = 3,
        Admin = 5,
        SuperAdmin = 6
    }

    /// <summary>
    /// 密码重置结果
    /// </summary>
    public enum ResetResultType
    {
        Success,
        Mismatch,
        Error
    }

    /// <summary>
    /// 用户修改类型
    /// </summary>
    public enum ModifyType
    {
        New,
        Modify,
        Del,
        Reset
    }
}
