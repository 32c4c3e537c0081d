using com.PelraVo.Common;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace com.YW.Models
{
    public class TCustomerManage
    {
        //======================Code=======================
        public string strBianMaqian = "BH";
        public string strBianMaStart = "100001";
        public string CreateCode()
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select max(Code) from yw_006");
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(strSql.ToString());

                int i1 = dt.Rows.Count;
                string strBianMa = "";
                if (i1 > 0 && dt.Rows[0][0].ToString().Length >= 8)
                {
                    strBianMa = dt.Rows[0][0].ToString();
                    strBianMa = strBianMa.Substring(2, 6);
                    long l = 0;
                    if (!long.TryParse(strBianMa, out l))
                    {
                        l = 0;
                    }
                    l = l + 1;
                    strBianMa = this.strBianMaqian + l.ToString();
                }
                else
                {
                    strBianMa = strBianMaqian + strBianMaStart;
                }

                return strBianMa;
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        //客户是否存在
        public static bool Exists(string CustomerName, string ProjectCode)
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select * from yw_006 where Lcase(ltrim(rtrim(Name)))='" + SqlText(CustomerName.ToLower()) + "' and ProjectCode='" + SqlText(ProjectCode) + "'");
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable(strSql.ToString());
                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }


        //获取客户信息in DataGridView
        public static DataTable GetCustomerDataForDGV(string ProjectCode)
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select Id,Code 序号,Name 客户名称,[ShortName] 客户简称,AreaName 地区,FenLeiName 分类,ManDept 负责部门,LianXiWay 联系方式,BeiZhu 备注 from yw_006 as a left join (select dictypectentc as AreaName,dictypeno as AreaNo from yw_005 where dictypeno='AreaNoType') as b on a.AreaNo=b.AreaNo left join (select dictypectentc as FenLeiName,dictypeno as FenLeiNo from yw_005 where dictypeno='FenLeiType') as c on a.FenLeiNo=c.FenLeiNo where a.ProjectCode='" + SqlText(ProjectCode) + "'");
                return com.PelraVo.Common.TDBManager.GetDataTable(strSql.ToString());
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        //获取单个客户的数据
        public DataTable GetOneCustomerData(string CustomerNo)
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select * from yw_006 where Code='" + SqlText(CustomerNo) + "'");
                return com.PelraVo.Common.TDBManager.GetDataTable(strSql.ToString());
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        //获取客户数据Page
        public DataTable GetCustomerPageData(TSearchDataType searchDataType, string CustomerName, string FenLeiNo, string ProjectCode, int Page, int PageSize)
        {
            DataTable dt = new DataTable();
            if (searchDataType == TSearchDataType.SearchName)
            {
                dt = GetCustomerPageDataByName(CustomerName, ProjectCode, Page, PageSize);
            }
            else
            {
                dt = GetCustomerPageDataByNo(ProjectCode, Page, PageSize);
            }
            return dt;
        }

        //获取客户数据Page的RecordCount
        public int GetCustomerPageDataRecordCount(TSearchDataType searchDataType, string CustomerName, string FenLeiNo, string ProjectCode)
        {
            int iRecordCount = 0;
            if (searchDataType == TSearchDataType.SearchName)
            {
                iRecordCount = _getCustomerPageDataRecordCountByName(CustomerName, ProjectCode);
            }
            else
            {
                iRecordCount = _getCustomerPageDataRecordCountByNo(ProjectCode);
            }

            return iRecordCount;
        }

        private DataTable GetCustomerPageDataByNo(string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int iStart = (Page - 1) * PageSize;

                string strUsedinselect = " limit " + PageSize.ToString() + " offset " + iStart.ToString();
                return com.PelraVo.Common.TDBManager.GetDataTable("select Id,Code 序号,Name 客户名称,[ShortName] 客户简称,AreaName 地区,FenLeiName 分类,ManDept 负责部门,LianXiWay 联系方式,BeiZhu 备注 from yw_006 as a left join (select dictypectentc as AreaName,dictypeno as AreaNo from yw_005 where dictypeno='AreaNoType') as b on a.AreaNo=b.AreaNo left join (select dictypectentc as FenLeiName,dictypeno as FenLeiNo from yw_005 where dictypeno='FenLeiType') as c on a.FenLeiNo=c.FenLeiNo where a.ProjectCode='" + SqlText(ProjectCode) + "' order by a.Id asc" + strUsedinselect);
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        private int _getCustomerPageDataRecordCountByNo(string ProjectCode)
        {
            try
            {
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("select count(*) as c from yw_006 where ProjectCode='" + SqlText(ProjectCode) + "'");
                return int.Parse(dt.Rows[0][0].ToString());
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }
        private DataTable GetCustomerPageDataByName(string CustomerName, string ProjectCode, int Page, int PageSize)
        {
            try
            {
                int iStart = (Page - 1) * PageSize;

                string strUsedinselect = " limit " + PageSize.ToString() + " offset " + iStart.ToString();

                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("select Id,Code 序号,Name 客户名称,[ShortName] 客户简称,AreaName 地区,FenLeiName 分类,ManDept 负责部门,LianXiWay 联系方式,BeiZhu 备注 from yw_006 as a left join (select dictypectentc as AreaName,dictypeno as AreaNo from yw_005 where dictypeno='AreaNoType') as b on a.AreaNo=b.AreaNo left join (select dictypectentc as FenLeiName,dictypeno as FenLeiNo from yw_005 where dictypeno='FenLeiType') as c on a.FenLeiNo=c.FenLeiNo where a.Name like '%" + SqlText(CustomerName) + "%' and a.ProjectCode='" + SqlText(ProjectCode) + "' order by a.Id asc" + strUsedinselect);
                return dt;
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        private int _getCustomerPageDataRecordCountByName(string CustomerName, string ProjectCode)
        {
            try
            {
                DataTable dt = com.PelraVo.Common.TDBManager.GetDataTable("select count(*) as c from yw_006 where Name like '%" + SqlText(CustomerName) + "%' and ProjectCode='" + SqlText(ProjectCode) + "'");
                return int.Parse(dt.Rows[0][0].ToString());
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        //获取客户信息for Select in DataGridView
        public DataTable GetCustomerDataForSelectForDGV(string ProjectCode)
        {
            try
            {
                return com.PelraVo.Common.TDBManager.GetDataTable("select Id,Code 客户编号,Name 客户名称,[ShortName] 客户简称,C.FenLeiName 分类,D.AreaName 地区 from yw_006 A left join yw_005  C on a.FenLeiNo=C.FenLeiNo left join yw_005 D on a.AreaNo=D.AreaNo where A.ProjectCode='" + SqlText(ProjectCode) + "'");
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        //获取客户信息for Select in DataGridView by Name
        public DataTable GetCustomerDataForSelectForDGV(string CustomerName, string ProjectCode)
        {
            try
            {
                return com.PelraVo.Common.TDBManager.GetDataTable("select Id,Code 客户编号,Name 客户名称,[ShortName] 客户简称,C.FenLeiName 分类,D.AreaName 地区 from yw_006 A left join yw_005  C on a.FenLeiNo=C.FenLeiNo left join yw_005 D on a.AreaNo=D.AreaNo where Name like '%" + SqlText(CustomerName) + "%' and ProjectCode='" + SqlText(ProjectCode) + "'");
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        //获取客户信息for Select in DataGridView by ShortName
        public DataTable GetCustomerDataByShortNameForSelectForDGV(string ShortName, string ProjectCode)
        {
            try
            {
                return com.PelraVo.Common.TDBManager.GetDataTable("select Id,Code 客户编号,Name 客户名称,[ShortName] 客户简称,C.FenLeiName 分类,D.AreaName 地区 from yw_006 A left join yw_005  C on a.FenLeiNo=C.FenLeiNo left join yw_005 D on a.AreaNo=D.AreaNo where [ShortName] like '%" + SqlText(ShortName) + "%' and ProjectCode='" + SqlText(ProjectCode) + "'");
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        //获取客户信息for Select in DataGridView by FenLeiNo
        public DataTable GetCustomerDataByFenLeiNoForSelectForDGV(string FenLeiNo, string ProjectCode)
        {
            try
            {
                return com.PelraVo.Common.TDBManager.GetDataTable("select Id,Code 客户编号,Name 客户名称,[ShortName] 客户简称,C.FenLeiName 分类,D.AreaName 地区 from yw_006 A left join yw_005  C on a.FenLeiNo=C.FenLeiNo left join yw_005 D on a.AreaNo=D.AreaNo where A.FenLeiNo='" + SqlText(FenLeiNo) + "' and ProjectCode='" + SqlText(ProjectCode) + "'");
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        //获取客户信息for Select in DataGridView by AreaNo
        public DataTable GetCustomerDataByAreaNoForSelectForDGV(string AreaNo, string ProjectCode)
        {
            try
            {
                return com.PelraVo.Common.TDBManager.GetDataTable("select Id,Code 客户编号,Name 客户名称,[ShortName] 客户简称,C.FenLeiName 分类,D.AreaName 地区 from yw_006 A left join yw_005  C on a.FenLeiNo=C.FenLeiNo left join yw_005 D on a.AreaNo=D.AreaNo where A.AreaNo='" + SqlText(AreaNo) + "' and ProjectCode='" + SqlText(ProjectCode) + "'");
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }
    }
}
