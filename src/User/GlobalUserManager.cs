/*
 * Holds the signed-in user and keeps every account and change log in one JSON file,
 * Data/UserData.json in the program directory. Each read deserializes the whole file. Each change
 * goes through Change, which reads the file under one static lock, lets a callback edit the
 * objects and writes back only if the callback returns true. A password is checked by decrypting
 * the account's Password into role, password and flag with a key taken from PasswordChange.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Garretor.Dispenser.Extensions;
using Garretor.Internationalization;
using Garretor.User.Entities;
using Garretor.User.Entities.User;
using Garretor.User.Enums;
using Garretor.User.Extensions;
using Newtonsoft.Json;

namespace Garretor.User
{
    /// <summary>
    /// 用户数据的内部操作
    /// </summary>
    public interface IUserManagerInternal
    {
        Task<List<UserEntity>> GetUserList();
        Task InsertUser(UserEntity user);
        Task UpdateUser(UserEntity user);
        Task DeleteUser(UserEntity user);
        Task InsertModifyLog(UserModifyLog log);
        Task<List<UserModifyLog>> GetModifyLogList();
        Task<UserEntity> UserNameExist(string username);
        Task<UserEntity> UserCardExist(string card);
        Task<ResetResultType> CurrentUserPasswordReset(UserInfo userInfo, string newPassword, string oldPassword);
        Task<bool> UserDataPublish();
    }

    /// <summary>
    /// 全局用户管理：当前登录用户与用户数据（程序目录下 Data/UserData.json）
    /// </summary>
    public class GlobalUserManager : IUserManagerInternal
    {
        private class UserData
        {
            /// <summary>
            /// The initializers leave empty lists when the JSON has no Users or ModifyLogs
            /// property.
            /// </summary>
            public List<UserEntity> Users { get; set; } = new List<UserEntity>();
            public List<UserModifyLog> ModifyLogs { get; set; } = new List<UserModifyLog>();
        }

        private static readonly string DataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "UserData.json");
        /// <summary>
        /// Read takes this lock too, including from inside Change; C# locks are re-entrant on one
        /// thread, so that nesting does not deadlock.
        /// </summary>
        private static readonly object DataLock = new object();

        public static GlobalUserManager Instance { get; } = new GlobalUserManager();

        /// <summary>
        /// 当前登录用户，无人登录时为 null
        /// </summary>
        public UserInfo CurrentUserInfo { get; private set; }

        public event EventHandler<UserInfo> OnUserLoginChanged;
        public event EventHandler<UserInfo> OnUserLogoutChanged;

        private GlobalUserManager()
        {
        }

        /// <summary>
        /// 账户管理功能权限：配置项 UserManagedBy 为空时本机管理账户，否则为管理方名称
        /// </summary>
        public (bool, string) ManagementFuncPermission()
        {
            var managedBy = ConfigurationManager.AppSettings["UserManagedBy"];
            // A missing or empty setting gives (true, ""), and a non-empty setting gives (false,
            // that name).
            return (string.IsNullOrEmpty(managedBy), managedBy ?? string.Empty);
        }

        /// <summary>
        /// 登录，密码正确时设为当前用户
        /// </summary>
        public bool Login(string username, string password)
        {
            UserInfo userInfo = null;
            // The lookup, the password check and the LastLogin stamp share one Change, so
            // LastLogin is written only on success; userInfo carries the result out of the
            // callback.
            Change(data =>
            {
                var user = data.Users.FirstOrDefault(u => u.Username == username);
                var fields = user == null ? null : PasswordFields(user);
                // An unknown name, undecryptable text, or text without exactly three #-separated
                // fields fails the same way as a wrong password.
                if (fields == null || fields[1] != password)
                    return false;
                user.LastLogin = DateTime.Now;
                // The role is the first field parsed as short, so "5#...#..." gives Admin; a
                // non-numeric first field throws out of Login.
                userInfo = ToUserInfo(user, (RoleType)short.Parse(fields[0]));
                return true;
            });
            if (userInfo == null)
                return false;
            CurrentUserInfo = userInfo;
            OnUserLoginChanged?.Invoke(this, userInfo);
            return true;
        }

        /// <summary>
        /// 登出当前用户
        /// </summary>
        public void Logout()
        {
            var userInfo = CurrentUserInfo;
            if (userInfo == null)
                return;
            // LastLogout is written only if the account still exists, but CurrentUserInfo is
            // cleared and the event is raised either way.
            Change(data =>
            {
                var user = data.Users.FirstOrDefault(u => u.Username == userInfo.Username);
                if (user != null)
                    user.LastLogout = DateTime.Now;
                return user != null;
            });
            CurrentUserInfo = null;
            OnUserLogoutChanged?.Invoke(this, userInfo);
        }

        public Task<List<UserEntity>> GetUserList()
        {
            // Each call deserializes the file again, so callers get new objects, and editing them
            // changes nothing stored until they are written back, for example through UpdateUser.
            return Task.FromResult(Read().Users);
        }

        public Task InsertUser(UserEntity user)
        {
            Change(data =>
            {
                // The Id is one more than the largest existing Id, or 1 for an empty list, so Ids
                // 1, 2, 7 give 8; the argument itself is modified.
                user.Id = data.Users.Select(u => u.Id).DefaultIfEmpty(0).Max() + 1;
                user.CreationTime = user.CreationTime ?? DateTime.Now;
                data.Users.Add(user);
                return true;
            });
            return Task.CompletedTask;
        }

        public Task UpdateUser(UserEntity user)
        {
            Change(data =>
            {
                // The stored account is replaced whole by Id, so every field comes from the
                // argument; an unknown Id writes nothing.
                var index = data.Users.FindIndex(u => u.Id == user.Id);
                if (index >= 0)
                    data.Users[index] = user;
                return index >= 0;
            });
            return Task.CompletedTask;
        }

        public Task DeleteUser(UserEntity user)
        {
            Change(data => data.Users.RemoveAll(u => u.Id == user.Id) > 0);
            return Task.CompletedTask;
        }

        public Task InsertModifyLog(UserModifyLog log)
        {
            Change(data =>
            {
                log.Id = data.ModifyLogs.Select(l => l.Id).DefaultIfEmpty(0).Max() + 1;
                log.CreationTime = log.CreationTime ?? DateTime.Now;
                data.ModifyLogs.Add(log);
                return true;
            });
            return Task.CompletedTask;
        }

        public Task<List<UserModifyLog>> GetModifyLogList()
        {
            return Task.FromResult(Read().ModifyLogs);
        }

        public Task<UserEntity> UserNameExist(string username)
        {
            return Task.FromResult(Read().Users.FirstOrDefault(u => u.Username == username));
        }

        public Task<UserEntity> UserCardExist(string card)
        {
            // A null or empty card never matches, so accounts without a card are not reported as
            // sharing one.
            if (string.IsNullOrEmpty(card))
                return Task.FromResult<UserEntity>(null);
            return Task.FromResult(Read().Users.FirstOrDefault(u => u.UserCard == card));
        }

        /// <summary>
        /// 修改当前用户的密码：原密码不符为 Mismatch，权限与标志保留
        /// </summary>
        public Task<ResetResultType> CurrentUserPasswordReset(UserInfo userInfo, string newPassword, string oldPassword)
        {
            var result = ResetResultType.Error;
            try
            {
                // Mismatch is set inside the callback, which then returns false so nothing is
                // written; an unknown user or undecryptable text keeps Error.
                Change(data =>
                {
                    var user = data.Users.FirstOrDefault(u => u.Username == userInfo.Username);
                    var fields = user == null ? null : PasswordFields(user);
                    if (fields == null)
                        return false;
                    if (fields[1] != oldPassword)
                    {
                        result = ResetResultType.Mismatch;
                        return false;
                    }
                    // PasswordChange is set first because it becomes the new key; the role and
                    // flag fields are copied back, so only the middle field changes.
                    user.PasswordChange = DateTime.Now;
                    user.Password = (fields[0] + "#" + newPassword + "#" + fields[2]).DesEncrypt(user.PasswordChange.ToGregorianDateTimeString("yyyyMMddHHmmss"));
                    result = ResetResultType.Success;
                    return true;
                });
            }
            catch (Exception)
            {
                result = ResetResultType.Error;
            }
            return Task.FromResult(result);
        }

        /// <summary>
        /// 将用户数据上传到配置项 UserDataServer 的地址，返回服务器是否接收
        /// </summary>
        public async Task<bool> UserDataPublish()
        {
            try
            {
                using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) })
                {
                    // Only the account list is posted. A missing UserDataServer setting, a timeout
                    // or a network failure throws and ends as false.
                    var content = new StringContent(Read().Users.ToJson(), Encoding.UTF8, "application/json");
                    var response = await client.PostAsync(ConfigurationManager.AppSettings["UserDataServer"], content);
                    return response.IsSuccessStatusCode;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        // The three fields of the decrypted password text (role, password, flag), or null when
        // it can't be decrypted.
        internal static string[] PasswordFields(UserEntity user)
        {
            // DesDecrypt gives an empty string on failure, which splits into one field, so the
            // length check turns every such failure into null.
            var fields = user.Password.DesDecrypt(user.PasswordChange.ToGregorianDateTimeString("yyyyMMddHHmmss")).Split('#');
            return fields.Length == 3 ? fields : null;
        }

        private static UserInfo ToUserInfo(UserEntity user, RoleType role)
        {
            // RoleTxt is looked up in the language file under UserRoleType and the role's number,
            // for example key "5" for Admin.
            return new UserInfo
            {
                Username = user.Username,
                Dicname = user.Dicname,
                UserCard = user.UserCard,
                Role = role,
                RoleTxt = GlobalInternationalizationManager.Language.Get("UserRoleType", ((short)role).ToString()),
                UserLogViewer = user.UserLogViewer,
                UserCreateTime = user.CreationTime?.ToString("yyyy-MM-dd HH:mm:ss"),
                LastLogin = user.LastLogin.ToString("yyyy-MM-dd HH:mm:ss"),
                LastLogout = user.LastLogout.ToString("yyyy-MM-dd HH:mm:ss"),
                Remark = user.Remark
            };
        }

        private static UserData Read()
        {
            lock (DataLock)
            {
                // A missing or unreadable file throws here, and every method of this class except
                // CurrentUserPasswordReset and UserDataPublish lets that exception through.
                return JsonConvert.DeserializeObject<UserData>(File.ReadAllText(DataFile));
            }
        }

        // Reads the data, applies the change, and writes it back when the change reports true.
        private static void Change(Func<UserData, bool> change)
        {
            lock (DataLock)
            {
                var data = Read();
                // Holding DataLock from read to write stops two changes from interleaving and
                // losing one; an exception in the callback skips the write.
                if (change(data))
                    File.WriteAllText(DataFile, JsonConvert.SerializeObject(data, Formatting.Indented));
            }
        }
    }
}
