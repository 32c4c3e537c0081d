/*
 * Maps one row of the users table onto string properties and writes that row back with hand-built
 * SQL statements. Callers fill the properties, then call Add, one of the Update variants or
 * Delete. Each of these reads the property values at call time, joins them into one SQL string
 * with single quotes doubled by Esc, and passes it to TDBManager.ExeSQL. Every update and delete
 * finds its row by usercode, so usercode must be set first, and none of them changes it.
 * Exceptions raised while the statement runs reach the caller.
 */
using com.PelraVo.Common;
using System;
using System.Text;

namespace com.YW.Models
{
    /// <summary>
    /// An instance holds only the sixteen string fields below and no connection. The same instance
    /// can run several statements in a row, and each one picks up whatever the properties hold at
    /// that moment.
    /// </summary>
    public class TUser
    {
        /// <summary>
        /// Every field is a plain string, dates included. No format is checked here, so a date
        /// value reaches the SQL text exactly as the caller set it, inside quotes.
        /// </summary>
        private string _guid;
        private string _usercode;
        private string _username;
        private string _userpsw;
        private string _userpswsalt;
        private string _usertype;
        private string _usermemo;
        private string _userUpdateDate;
        private string _userUpdateUser;
        private string _projectCode;
        private string _userRealNameID;
        private string _userRealName;
        private string _createUser;
        private string _createDate;
        private string _userphone;
        private string _useremail;

        /// <summary>
        /// Each property below only reads or writes its backing field, with no validation or
        /// conversion. A null stored here later becomes an empty quoted literal '' in the SQL, not
        /// NULL.
        /// </summary>
        public string Guid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._guid;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._guid = value;
            }
        }
        public string usercode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._usercode;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._usercode = value;
            }
        }
        public string username
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._username;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._username = value;
            }
        }
        public string userpsw
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._userpsw;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._userpsw = value;
            }
        }
        public string userpswsalt
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._userpswsalt;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._userpswsalt = value;
            }
        }
        public string usertype
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._usertype;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._usertype = value;
            }
        }
        public string usermemo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._usermemo;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._usermemo = value;
            }
        }
        public string userUpdateDate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._userUpdateDate;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._userUpdateDate = value;
            }
        }
        public string userUpdateUser
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._userUpdateUser;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._userUpdateUser = value;
            }
        }
        public string ProjectCode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._projectCode;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._projectCode = value;
            }
        }
        public string userRealNameID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._userRealNameID;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._userRealNameID = value;
            }
        }
        public string userRealName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._userRealName;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._userRealName = value;
            }
        }
        public string CreateUser
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._createUser;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._createUser = value;
            }
        }
        public string CreateDate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._createDate;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._createDate = value;
            }
        }
        public string userphone
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._userphone;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._userphone = value;
            }
        }
        public string useremail
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._useremail;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._useremail = value;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside the surrounding '...' literal. For
        /// example, O'Neil becomes O''Neil, and the statement then carries 'O''Neil'.
        /// </summary>
        private static string Esc(string value)
        {
            // Null passes through as null. Concatenating null with "'" then yields '', so a
            // missing value is written as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 添加
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int Add()
        {
            StringBuilder sb = new StringBuilder();
            // The column list and the values list are matched by position only. Adding, removing
            // or reordering a column means changing both lists the same way, or values land in the
            // wrong columns.
            sb.Append("insert into users (");
            sb.Append("[usercode],");
            sb.Append("[username],");
            sb.Append("[userpsw],");
            sb.Append("[usertype],");
            sb.Append("[usermemo],");
            sb.Append("[userUpdateUser],");
            sb.Append("[userUpdateDate],");
            sb.Append("[CreateUser],");
            sb.Append("[CreateDate],");
            sb.Append("[ProjectCode],");
            sb.Append("[userpswsalt],");
            sb.Append("[userphone],");
            sb.Append("[useremail],");
            sb.Append("[userRealName]");
            sb.Append(")");
            sb.Append(" values (");
            // Every value is quoted as text, whatever the column's type, and is escaped through
            // Esc.
            sb.Append("'" + Esc(usercode) + "',");
            sb.Append("'" + Esc(username) + "',");
            sb.Append("'" + Esc(userpsw) + "',");
            sb.Append("'" + Esc(usertype) + "',");
            sb.Append("'" + Esc(usermemo) + "',");
            sb.Append("'" + Esc(userUpdateUser) + "',");
            sb.Append("'" + Esc(userUpdateDate) + "',");
            // The CreateUser and CreateDate columns receive userUpdateUser and userUpdateDate. Add
            // never reads the CreateUser or CreateDate properties, so a new row records its last
            // updater and update date as its creator and creation date.
            sb.Append("'" + Esc(userUpdateUser) + "',");
            sb.Append("'" + Esc(userUpdateDate) + "',");
            sb.Append("'" + Esc(ProjectCode) + "',");
            sb.Append("'" + Esc(userpswsalt) + "',");
            sb.Append("'" + Esc(userphone) + "',");
            sb.Append("'" + Esc(useremail) + "',");
            // The last value has no trailing comma, to match the last column userRealName.
            sb.Append("'" + Esc(userRealName) + "'");
            sb.Append(")");

            try
            {
                // Returns the int that ExeSQL reports, unchanged. The same holds for every other
                // statement method here.
                return TDBManager.ExeSQL(sb.ToString());
            }
            catch (Exception e)
            {
                // The catch only rethrows, so the caller receives the same exception object that
                // ExeSQL raised.
                throw e;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int Update()
        {
            StringBuilder sb = new StringBuilder();
            // Rewrites nine columns in one statement: name, password, type, salt, memo, updater,
            // project, real name and update date. Phone, email, creator and creation date are left
            // as stored.
            sb.Append("update users set ");
            sb.Append("username='" + Esc(username) + "',");
            // Password and salt are always written together. If only userpsw was set, the salt
            // column is overwritten with whatever userpswsalt holds, and '' if it is null.
            sb.Append("userpsw='" + Esc(userpsw) + "',");
            sb.Append("usertype='" + Esc(usertype) + "',");
            sb.Append("userpswsalt='" + Esc(userpswsalt) + "',");
            sb.Append("usermemo='" + Esc(usermemo) + "',");
            sb.Append("userUpdateUser='" + Esc(userUpdateUser) + "',");
            sb.Append("ProjectCode='" + Esc(ProjectCode) + "',");
            sb.Append("userRealName='" + Esc(userRealName) + "',");
            sb.Append("userUpdateDate='" + Esc(userUpdateDate) + "'");
            // Only rows whose usercode matches are changed, and no matching row means nothing
            // changes. A null usercode turns the condition into usercode=''.
            sb.Append(" where  usercode='" + Esc(usercode) + "'");
            try
            {
                return TDBManager.ExeSQL(sb.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int UpdateExceptPSW()
        {
            StringBuilder sb = new StringBuilder();
            // Writes the same columns as Update except userpsw and userpswsalt, so the stored
            // password and salt stay as they are even if the properties hold other values.
            sb.Append("update users set ");
            sb.Append("username='" + Esc(username) + "',");
            sb.Append("usertype='" + Esc(usertype) + "',");
            sb.Append("usermemo='" + Esc(usermemo) + "',");
            sb.Append("userUpdateUser='" + Esc(userUpdateUser) + "',");
            sb.Append("ProjectCode='" + Esc(ProjectCode) + "',");
            sb.Append("userRealName='" + Esc(userRealName) + "',");
            sb.Append("userUpdateDate='" + Esc(userUpdateDate) + "'");
            sb.Append(" where  usercode='" + Esc(usercode) + "'");
            try
            {
                return TDBManager.ExeSQL(sb.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int UpdateUserType()
        {
            StringBuilder sb = new StringBuilder();
            // Changes only the type column plus the updater and update date. All other columns
            // keep their stored values.
            sb.Append("update users set ");
            sb.Append("usertype='" + Esc(usertype) + "',");
            sb.Append("userUpdateUser='" + Esc(userUpdateUser) + "',");
            sb.Append("userUpdateDate='" + Esc(userUpdateDate) + "'");
            sb.Append(" where  usercode='" + Esc(usercode) + "'");
            try
            {
                return TDBManager.ExeSQL(sb.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int UpdateUserInfo()
        {
            StringBuilder sb = new StringBuilder();
            // Writes password, salt, phone and email, plus the updater and update date. Name,
            // type, memo, project and real name stay as stored.
            sb.Append("update users set ");
            sb.Append("userpsw='" + Esc(userpsw) + "',");
            sb.Append("userpswsalt='" + Esc(userpswsalt) + "',");
            sb.Append("userphone='" + Esc(userphone) + "',");
            sb.Append("useremail='" + Esc(useremail) + "',");
            sb.Append("userUpdateUser='" + Esc(userUpdateUser) + "',");
            sb.Append("userUpdateDate='" + Esc(userUpdateDate) + "'");
            sb.Append(" where  usercode='" + Esc(usercode) + "'");
            try
            {
                return TDBManager.ExeSQL(sb.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int Delete()
        {
            StringBuilder sb = new StringBuilder();
            // Removes every row whose usercode equals the escaped usercode property. No other
            // property affects which rows are deleted.
            sb.Append("delete from users ");
            sb.Append(" where usercode='" + Esc(usercode) + "'");
            try
            {
                return TDBManager.ExeSQL(sb.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
