/*
 * Plain mutable holder for the parts of a database connection: server name, port, database name,
 * user and password, plus a TDBType. Each property reads or writes its backing field with no
 * validation, so null and empty values pass straight through. TDBServerUtil.GetDBConnectString
 * reads the string properties to fill its templates. It takes the database type as a separate
 * argument rather than from DBType, as the TDBManager overloads do too.
 */
using System.Runtime.CompilerServices;

namespace com.PelraVo.Data
{
    public class TDBServerInfo
    {
        private TDBType fDBType;

        private string fDBServerName;

        /// <summary>
        /// Kept as text. For SQL Server it is appended after a comma to the server name; for MySQL
        /// it fills its own placeholder.
        /// </summary>
        private string fDBServerPort;

        /// <summary>
        /// For SQLite this value is used as the database file name.
        /// </summary>
        private string fDBName;

        private string fDBUserName;

        /// <summary>
        /// Copied as-is into the built connection string.
        /// </summary>
        private string fDBUserPSW;

        public TDBType DBType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.fDBType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.fDBType = value;
            }
        }

        public string DBServerName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.fDBServerName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.fDBServerName = value;
            }
        }

        public string DBServerPort
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.fDBServerPort;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.fDBServerPort = value;
            }
        }

        public string DBName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.fDBName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.fDBName = value;
            }
        }

        public string DBUserName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.fDBUserName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.fDBUserName = value;
            }
        }

        public string DBUserPSW
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.fDBUserPSW;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.fDBUserPSW = value;
            }
        }
    }
}
