/*
 * Plain data classes for the user store. Entity gives stored records an Id and an optional
 * creation time. UserEntity is a stored account whose Password packs role, password and flag into
 * one encrypted string. UserInfo is a display row whose dates are already text, and UserModifyLog
 * records one change to an account.
 */
using System;
using Garretor.User.Enums;

namespace Garretor.Entities
{
    /// <summary>
    /// 存储记录的基类
    /// </summary>
    public class Entity
    {
        public int Id { get; set; }

        public DateTime? CreationTime { get; set; }
    }
}

namespace Garretor.User.Entities.User
{
    /// <summary>
    /// 用户记录
    /// </summary>
    public class UserEntity : Garretor.Entities.Entity
    {
        public string Username { get; set; }
        public string Dicname { get; set; }
        /// <summary>
        /// DES("权限#密码#标志")，密钥为 PasswordChange 的 yyyyMMddHHmmss
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// Changing this without re-encrypting Password leaves the password undecryptable, and only
        /// its value to the second affects the key.
        /// </summary>
        public DateTime PasswordChange { get; set; }
        public string UserCard { get; set; }
        public string MachineGroup { get; set; }
        public string Remark { get; set; }
        public DateTime LastLogin { get; set; }
        public DateTime LastLogout { get; set; }
        public int UserLogViewer { get; set; }
    }
}

namespace Garretor.User.Entities
{
    /// <summary>
    /// 用户信息（表格行）
    /// </summary>
    public class UserInfo
    {
        public int Index { get; set; }
        public string Username { get; set; }
        public string Dicname { get; set; }
        public string UserCard { get; set; }
        /// <summary>
        /// Role comes from the first field of the decrypted Password rather than from a UserEntity
        /// field; RoleTxt is its name from the language file.
        /// </summary>
        public RoleType Role { get; set; }
        public string RoleTxt { get; set; }
        public int UserLogViewer { get; set; }
        public string UserCreateTime { get; set; }
        public string LastLogin { get; set; }
        public string LastLogout { get; set; }
        public string Remark { get; set; }
    }

    /// <summary>
    /// 用户管理日志
    /// </summary>
    public class UserModifyLog : Garretor.Entities.Entity
    {
        public string UserName { get; set; }
        public string DicName { get; set; }
        public string TargetUser { get; set; }
        public ushort UserModify { get; set; }
        public string ModifyItems { get; set; }
    }
}
