/*
 * Manages user records in the users table through TDBManager by building SQL text, with single
 * quotes doubled by SqlEscape before any value is placed in a literal. It creates sequential user
 * codes with a two-letter prefix, lists users for grid display, checks whether a name, phone or
 * email already exists, and counts users against the licensed limit. Login resolves the entered
 * identifier to a row as an email, a phone number (falling back to username) or a username, then
 * compares an MD5 of password plus salt with the stored hash. GetUserInfo and both UserLogin
 * overloads read columns by position, so they depend on the column order of users.
 */
using com.PelraVo;
using com.PelraVo.Common;
using com.PelraVo.Security;
using System;
using System.Data;
using System.Linq;

namespace com.YW.Models
{
    /// <summary>
    /// 用户管理业务类
    /// </summary>
    public class TUserManage
    {
        /// <summary>
        /// Prefix for new user codes; CreateCode also assumes the stored prefix is two characters
        /// long.
        /// </summary>
        public string strBianMaqian;
        /// <summary>
        /// Four-digit number used when the users table is empty.
        /// </summary>
        public string strBianMaStart;

        public TUserManage()
        {
            strBianMaqian = "US";
            strBianMaStart = "0001";
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlEscape(string value)
        {
            // Null becomes an empty string; this doubles quotes only, so it protects quoted
            // literals and nothing else.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 创建用户编码
        /// </summary>
        /// <returns></returns>
        public string CreateCode()
        {
            try
            {
                string sql = "";
                // TConst.isSqlServerSQL chooses the dialect: LIMIT 1 for other engines, TOP 1 for
                // SQL Server.
                if (!TConst.isSqlServerSQL)
                {
                    sql = "select usercode from users order by usercode desc limit 1";
                }
                else
                {
                    sql = "SELECT top 1 usercode from users order by usercode desc";
                }

                DataTable dt = TDBManager.GetDataTable(sql);
                int Num = dt.Rows.Count;
                string strBianMa = "";

                if (Num > 0)
                {
                    strBianMa = dt.Rows[0][0].ToString();
                    // Takes the four characters after the prefix, so a stored code shorter than
                    // six characters makes Substring throw, and the catch rethrows it.
                    strBianMa = strBianMa.Substring(2, 4);
                    long i = 0;
                    if (!long.TryParse(strBianMa, out i))
                    {
                        // A numeric part that does not parse restarts numbering, so "USAB12"
                        // yields "US0001".
                        i = 0;//数据库原有的编号是错的
                    }

                    i = i + 1;//当前编号
                    // For a highest code "US0041" this gives 41+1 and "US0042"; past 9999,
                    // ToString("0000") gives five digits, such as "US10000".
                    strBianMa = strBianMaqian + i.ToString("0000");

                }
                else//如果数据用为空
                {
                    strBianMa = strBianMaqian + strBianMaStart;//编码前缀
                }

                return strBianMa;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 获取用户数据dgv
        /// </summary>
        /// <returns></returns>
        public DataTable GetUserDataForDGV()
        {
            try
            {
                // Column aliases are the Chinese grid headings, and usertype is shown as
                // administrator, super administrator, or ordinary user for every other value.
                string sql = "SELECT usercode 编码,username 用户名, case usertype when 'Admin' then '管理员' when 'SuperAdmin' then '超级管理员' else '普通用户' end  用户类型,  projectcode 类型, userrealName 真实姓名,useremail 邮箱,userphone 手机号  FROM Users";
                DataTable dt = TDBManager.GetDataTable(sql);
                return dt;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 用户名是否存在
        /// true 存在用户 false 不存在
        /// </summary>
        /// <param name="UserName"></param>
        /// <returns></returns>
        public bool ExistsUserName(string UserName)
        {
            try
            {
                // Both sides are lowercased, so the match ignores case; a null UserName throws on
                // ToLower before SqlEscape can handle it.
                string sql = "select usercode from users where lower(username)='" + SqlEscape(UserName.ToLower()) + "'";
                DataTable dt = TDBManager.GetDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 获取用户数据dgv
        /// </summary>
        /// <returns></returns>
        public DataTable GetUserDataForDGV(string UserName)
        {
            try
            {
                // Matches the text anywhere in username or real name; only quotes are escaped, so
                // % or _ in the input still act as LIKE wildcards.
                string sql = "SELECT usercode 编码,username 用户名, case usertype when 'Admin' then '管理员' when 'SuperAdmin' then '超级管理员' else '普通用户' end 用户类型,  projectcode 类型, userrealName 真实姓名,useremail 邮箱,userphone 手机号  FROM Users where username like '%" + SqlEscape(UserName) + "%' or userrealname like '%" + SqlEscape(UserName) + "%'";
                DataTable dt = TDBManager.GetDataTable(sql);
                return dt;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 获取已有用户数量
        /// </summary>
        /// <returns></returns>
        public static int GetUserNum()
        {
            try
            {
                string sql = "SELECT count(*) FROM Users";
                DataTable dt = TDBManager.GetDataTable(sql);
                // count(*) comes back as a single cell, parsed through its string form.
                return int.Parse(dt.Rows[0][0].ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 已有用户数量是否达到授权许可
        /// true 已达到许可数量
        /// false 未达到授权许可
        /// </summary>
        /// <returns></returns>
        public static bool isUserNumFull()
        {
            try
            {
                // The comparison is strictly greater, so with TConst.UserNum = 5, five users gives
                // false and six gives true.
                if (GetUserNum() > TConst.UserNum)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 用户手机号是否存在
        /// true 存在用户 false 不存在
        /// </summary>
        /// <param name="UserPhone"></param>
        /// <returns></returns>
        public bool ExistsUserPhone(string UserPhone)
        {
            try
            {
                // The same case-insensitive exact match as ExistsUserName, applied to the phone
                // column.
                string sql = "select usercode from users where lower(userphone)='" + SqlEscape(UserPhone.ToLower()) + "'";
                DataTable dt = TDBManager.GetDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 用户邮箱是否存在
        /// true 存在用户 false 不存在
        /// </summary>
        /// <param name="UserEMail"></param>
        /// <returns></returns>
        public bool ExistsUserEMail(string UserEMail)
        {
            try
            {
                // The same case-insensitive exact match, applied to the email column.
                string sql = "select usercode from users where lower(useremail)='" + SqlEscape(UserEMail.ToLower()) + "'";
                DataTable dt = TDBManager.GetDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 通过用户名获取用户数据
        /// </summary>
        /// <param name="UserName"></param>
        /// <returns></returns>
        public DataTable GetUserDataByUserName(string UserName)
        {
            try
            {
                // Unlike ExistsUserName, this does not lowercase either side, so the comparison
                // follows the database's own string rules.
                string sql = "select * from users where username ='" + SqlEscape(UserName) + "'";
                DataTable dt = TDBManager.GetDataTable(sql);
                return dt;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 通过手机号获取用户数据
        /// </summary>
        /// <param name="UserPhone"></param>
        /// <returns></returns>
        public DataTable GetUserDataByUserPhone(string UserPhone)
        {
            try
            {
                // Exact phone match; UserLogin uses it when the identifier looks like a mobile
                // number.
                string sql = "select * from users where userphone ='" + SqlEscape(UserPhone) + "'";
                DataTable dt = TDBManager.GetDataTable(sql);
                return dt;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 通过邮箱获取用户数据
        /// </summary>
        /// <param name="UserEMail"></param>
        /// <returns></returns>
        public DataTable GetUserDataByUserEMail(string UserEMail)
        {
            try
            {
                // Exact email match; UserLogin uses it when the identifier looks like an email
                // address.
                string sql = "select * from users where useremail ='" + SqlEscape(UserEMail) + "'";
                DataTable dt = TDBManager.GetDataTable(sql);
                return dt;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 通过usercode获取用户数据
        /// </summary>
        /// <param name="UserCode"></param>
        /// <returns></returns>
        public TUser GetUserInfo(string UserCode)
        {
            try
            {
                // Returns null when no row matches; otherwise only the first row is used.
                string sql = "select * from users where usercode='" + SqlEscape(UserCode) + "'";
                DataTable dt = TDBManager.GetDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    // Column positions used here: 0 usercode, 1 username, 2 usertype, 3
                    // ProjectCode, 4 userRealNameID, 5 userRealName, 6 salt, 7 password hash, 8
                    // phone, 9 email.
                    TUser NowUser = new TUser
                    {
                        username = dt.Rows[0][1].ToString(),
                        usercode = dt.Rows[0][0].ToString(),
                        usertype = dt.Rows[0][2].ToString(),
                        ProjectCode = dt.Rows[0][3].ToString(),
                        userRealNameID = dt.Rows[0][4].ToString(),
                        userRealName = dt.Rows[0][5].ToString(),
                        userpswsalt = dt.Rows[0][6].ToString(),
                        userpsw = dt.Rows[0][7].ToString(),
                        userphone = dt.Rows[0][8].ToString(),
                        useremail = dt.Rows[0][9].ToString()
                    };
                    return NowUser;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 验证用户登陆
        /// true 验证成功
        /// false 验证失败
        /// </summary>
        /// <param name="UserName"></param>
        /// <param name="UserPSW"></param>
        /// <param name="ProjectCode"></param>
        /// <returns></returns>
        public TUser UserLogin(string UserName, string UserPSW, string ProjectCode,out bool isOK)
        {
            try
            {
                DataTable dt = null;
                // The trimmed identifier is tried first as an email, then as a mobile number, and
                // otherwise as a username.
                if (TString.IsEmail(UserName.Trim()))//是邮箱验证
                {
                    dt = GetUserDataByUserEMail(UserName.Trim());
                }
                else if (TString.IsMobile(UserName.Trim()))//如果是手机号
                {
                    dt = GetUserDataByUserPhone(UserName.Trim());
                    // A value that looks like a mobile number but matches no phone is retried as a
                    // username, so a numeric username can still log in.
                    if (dt.Rows.Count == 0)
                    {
                        dt = GetUserDataByUserName(UserName.Trim());
                    }
                }
                else
                {
                    dt = GetUserDataByUserName(UserName.Trim());
                }

                if (dt == null)
                {
                    isOK = false;
                    return null;
                }

                // An unknown identifier and a wrong password both end with isOK false and a null
                // user, so callers cannot tell them apart.
                if (dt.Rows.Count > 0)
                {
                    // Fields are filled by the same column positions as GetUserInfo.
                    TUser NowUser = new TUser();
                    NowUser.username = dt.Rows[0][1].ToString();
                    NowUser.usercode = dt.Rows[0][0].ToString();
                    NowUser.usertype = dt.Rows[0][2].ToString();
                    NowUser.ProjectCode = dt.Rows[0][3].ToString();
                    NowUser.userRealNameID = dt.Rows[0][4].ToString();
                    NowUser.userRealName = dt.Rows[0][5].ToString();
                    NowUser.userpswsalt = dt.Rows[0][6].ToString();
                    NowUser.userpsw = dt.Rows[0][7].ToString();
                    NowUser.userphone = dt.Rows[0][8].ToString();
                    NowUser.useremail = dt.Rows[0][9].ToString();

                    // The untrimmed password is joined with the stored salt, hashed with TMd5.MD5,
                    // and compared as a string with the stored hash.
                    if ( TMd5.MD5(UserPSW + NowUser.userpswsalt) == NowUser.userpsw)
                    {
                        isOK = true;
                        return NowUser;
                    }
                    else
                    {
                        isOK = false;
                        return null;
                    }
                }
                else
                {
                    isOK = false;
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 验证用户登陆
        /// true 验证成功
        /// false 验证失败
        /// </summary>
        /// <param name="UserName"></param>
        /// <param name="UserPSW"></param>
        /// <returns></returns>
        public TUser UserLogin(string UserName, string UserPSW, out bool isOK)
        {
            // Same identifier resolution, column mapping and salted MD5 comparison as the overload
            // that takes a project code.
            try
            {
                DataTable dt = null;
                if (TString.IsEmail(UserName.Trim()))//是邮箱验证
                {
                    dt = GetUserDataByUserEMail(UserName.Trim());
                }
                else if (TString.IsMobile(UserName.Trim()))//如果是手机号
                {
                    // The phone lookup falls back to a username lookup when it finds no row.
                    dt = GetUserDataByUserPhone(UserName.Trim());
                    if (dt.Rows.Count == 0)
                    {
                        dt = GetUserDataByUserName(UserName.Trim());
                    }
                }
                else
                {
                    dt = GetUserDataByUserName(UserName.Trim());
                }

                if (dt == null)
                {
                    isOK = false;
                    return null;
                }

                // Only the first matching row is used, even if several users share the identifier.
                if (dt.Rows.Count > 0)
                {
                    TUser NowUser = new TUser();
                    NowUser.username = dt.Rows[0][1].ToString();
                    NowUser.usercode = dt.Rows[0][0].ToString();
                    NowUser.usertype = dt.Rows[0][2].ToString();
                    NowUser.ProjectCode = dt.Rows[0][3].ToString();
                    NowUser.userRealNameID = dt.Rows[0][4].ToString();
                    NowUser.userRealName = dt.Rows[0][5].ToString();
                    NowUser.userpswsalt = dt.Rows[0][6].ToString();
                    NowUser.userpsw = dt.Rows[0][7].ToString();
                    NowUser.userphone = dt.Rows[0][8].ToString();
                    NowUser.useremail = dt.Rows[0][9].ToString();

                    // isOK is true only here; every other path returns null with isOK false.
                    if (TMd5.MD5(UserPSW + NowUser.userpswsalt) == NowUser.userpsw)
                    {
                        isOK = true;
                        return NowUser;
                    }
                    else
                    {
                        isOK = false;
                        return null;
                    }
                }
                else
                {
                    isOK = false;
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }


    }
}
