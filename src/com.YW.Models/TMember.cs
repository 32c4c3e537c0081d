/*
 * Holds one TMember row in its properties and writes it to the database by building SQL text and
 * passing it to TDBManager. Callers fill the properties first, then call Add, Update or Delete on
 * the instance. Each of these reads the current property values, quotes them with SqlText, runs
 * the statement through TDBManager.ExeSQL and returns that call's result. The static methods work
 * without an instance, on one project or on the whole table. RebuildID touches the database only
 * when the table is empty.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using com.PelraVo.Common;

namespace com.YW.Models
{
    /// <summary>
    /// 成员基本信息
    /// </summary>
    public class TMember
    {
        private string _mGuid;
        /// <summary>
        /// 记录ID 编号
        /// </summary> 
        public string mGuid
        {
            set { _mGuid = value; }
            get { return _mGuid; }
        }
        private string _mNo;
        /// <summary>
        /// 设备ID 编号
        /// </summary> 
        public string mNo
        {
            set { _mNo = value; }
            get { return _mNo; }
        }
        private string _mName;
        /// <summary>
        /// 设备设备名称
        /// </summary> 
        public string mName
        {
            set { _mName = value; }
            get { return _mName; }
        }
        private string _mPhone;
        /// <summary>
        /// 联系电话
        /// </summary> 
        public string mPhone
        {
            set { _mPhone = value; }
            get { return _mPhone; }
        }
        private string _mAddress;
        /// <summary>
        /// 地址
        /// </summary> 
        public string mAddress
        {
            set { _mAddress = value; }
            get { return _mAddress; }
        }
        private string _mMemo;
        /// <summary>
        /// 备注
        /// </summary> 
        public string mMemo
        {
            set { _mMemo = value; }
            get { return _mMemo; }
        }
        private string _mUpdateUser;
        /// <summary>
        /// 更新操作的用户
        /// </summary> 
        public string mUpdateUser
        {
            set { _mUpdateUser = value; }
            get { return _mUpdateUser; }
        }
        private string _mUpdateDate;
        /// <summary>
        /// 写产时间
        /// </summary> 
        public string mUpdateDate
        {
            set { _mUpdateDate = value; }
            get { return _mUpdateDate; }
        }
        private string _ProjectCode;
        /// <summary>
        /// 项目代号
        /// </summary> 
        public string ProjectCode
        {
            set { _ProjectCode = value; }
            get { return _ProjectCode; }
        }
        /// <summary>
        /// _mBumenNo, _CreateUser and _CreateDate start as empty strings. The other fields start
        /// null, which SqlText passes through and the surrounding concatenation turns into the same
        /// '' literal.
        /// </summary>
        private string _mBumenNo = "";
        /// <summary>
        /// 部门编码
        /// </summary>
        public string mBumenNo
        {
            set { _mBumenNo = value; }
            get { return _mBumenNo; }
        }
        private string _CreateUser = "";
        /// <summary>
        /// 创建人工号
        /// </summary>
        public string CreateUser
        {
            set { _CreateUser = value; }
            get { return _CreateUser; }
        }
        private string _CreateDate = "";
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateDate
        {
            set { _CreateDate = value; }
            get { return _CreateDate; }
        }
        /// <summary>
        /// 将单引号转义，用于拼接SQL文本
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubling each quote keeps the value inside its quoted SQL literal, so it's becomes
            // it''s. Null comes back as null, and "'" + null + "'" yields ''.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// 增加成员记录
        /// </summary>  
        public int Add()
        {
            // mGuid is not part of the insert. The column list above and the values below must
            // stay in the same order.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("insert into TMember(");
            strSQL.Append("mNo,mName,mBumenNo,mPhone,mAddress,mMemo,ProjectCode,mUpdateUser,mUpdateDate,CreateUser,CreateDate)");
            strSQL.Append(" values (");
            strSQL.Append("'" + SqlText(mNo) + "',");
            strSQL.Append("'" + SqlText(mName) + "',");
            strSQL.Append("'" + SqlText(mBumenNo) + "',");
            strSQL.Append("'" + SqlText(mPhone) + "',");
            strSQL.Append("'" + SqlText(mAddress) + "',");
            strSQL.Append("'" + SqlText(mMemo) + "',");
            strSQL.Append("'" + SqlText(ProjectCode) + "',");
            strSQL.Append("'" + SqlText(mUpdateUser) + "',");
            strSQL.Append("'" + SqlText(mUpdateDate) + "',");
            // The creation columns take mUpdateUser and mUpdateDate, so after an insert the
            // creator and update fields hold the same values, and the CreateUser and CreateDate
            // properties are never read here.
            strSQL.Append("'" + SqlText(mUpdateUser) + "',");
            strSQL.Append("'" + SqlText(mUpdateDate) + "')");
            try
            {
                return TDBManager.ExeSQL(strSQL.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改成员信息
        /// </summary>
        public int Update()
        {
            // Every editable column is rewritten for the rows whose mNo equals this instance's
            // mNo. ProjectCode, CreateUser and CreateDate keep their stored values, and an mNo
            // that matches no row changes nothing.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("update TMember set ");
            strSQL.Append("mName='" + SqlText(mName) + "' ,");
            strSQL.Append("mBumenNo='" + SqlText(mBumenNo) + "' ,");
            strSQL.Append("mPhone='" + SqlText(mPhone) + "' ,");
            strSQL.Append("mAddress='" + SqlText(mAddress) + "' ,");
            strSQL.Append("mMemo='" + SqlText(mMemo) + "' ,");
            strSQL.Append("mUpdateUser='" + SqlText(mUpdateUser) + "' ,");
            strSQL.Append("mUpdateDate='" + SqlText(mUpdateDate) + "'");
            strSQL.Append(" where mNo='" + SqlText(mNo) + "'");
            try
            {
                return TDBManager.ExeSQL(strSQL.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按照成员编号删除成员记录
        /// </summary>
        public int Delete()
        {
            // Rows are removed by mNo alone, across all projects. TMemberManage.CanDelete reports
            // whether daily_data rows still refer to the member.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete from TMember ");
            strSQL.Append(" where mNo='" + SqlText(mNo) + "'");
            try
            {
                return TDBManager.ExeSQL(strSQL.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Removes every member of one project. The method is static, so the code comes from the
        /// parameter and not from an instance property.
        /// </summary>
        public static int DeleteOneProjectData(string ProjectCode)
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete from TMember ");
            strSQL.Append(" where  ProjectCode='" + SqlText(ProjectCode) + "'");
            try
            {
                return TDBManager.ExeSQL(strSQL.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static int DeleteAllAndRebuildID()
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete from TMember ");
            try
            {
                TDBManager.ExeSQL(strSQL.ToString());
                return TDBManager.ExeSQL("PRAGMA auto_vacuum = 1");//重建数据库，以便ID从 1 开始
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 回填技术
        /// </summary>
        public static void RebuildID()
        {
            try
            {
                StringBuilder strSQL = new StringBuilder();
                strSQL.Append("select count(ID) from TMember ");
                // count(ID) always yields exactly one row, so Rows[0][0] exists, and its string
                // form is parsed to an int.
                int iTemp = int.Parse(TDBManager.GetDataTable(strSQL.ToString()).Rows[0][0].ToString());
                if (iTemp > 0) { }//如果库中还有测试记录
                else
                {
                    TDBManager.ExeSQL("PRAGMA auto_vacuum = 1");//重建数据库，以便ID从 1 开始
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
