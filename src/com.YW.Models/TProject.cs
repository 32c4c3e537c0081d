namespace com.YW.Models
{
    using System;
    using System.Runtime.CompilerServices;
    using com.PelraVo.Common;
    using System.Text;

    public class TProject
    {
        private string GbPYHlwaiV;
        private string MSJYenKq2H;
        private string wkDY2tIMS2;
        private string O4EYb4bTT5;
        private string O8cYDKru0a;
        private string dY2YEniHiK;
        private string HPnY8WBZvO;
        private string OaLYmrLfXH;
        private string UbcYR9sZvi;
        private string eItYluS1XB;
        private decimal NMHYf2nOcF;
        private string sbHYsEWZUS;

        private static string SqlText(string value)
        {
            if (value == null)
            {
                return value;
            }
            return value.Replace("'", "''");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Add()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("insert into TProject(");
            builder.Append("ProjectCode,ProjectName,ProjectMemo,CreateUser,CreateDate,UpdateUser,UpdateDate,ProjectStartDate,shangqijieyu,isNeedJieCun,isStartLog");
            builder.Append(") values (");
            builder.Append("'" + SqlText(this.ProjectCode) + "',");
            builder.Append("'" + SqlText(this.ProjectName) + "',");
            builder.Append("'" + SqlText(this.ProjectMemo) + "',");
            builder.Append("'" + SqlText(this.CreateUser) + "',");
            builder.Append("'" + SqlText(this.CreateDate) + "',");
            builder.Append("'" + SqlText(this.UpdateUser) + "',");
            builder.Append("'" + SqlText(this.UpdateDate) + "',");
            builder.Append("'" + SqlText(this.ProjectStartDate) + "',");
            builder.Append(this.shangqijieyu+ ",");
            builder.Append("0,'");
            builder.Append("0'");
            builder.Append(")");
            try
            {
                return TDBManager.ExeSQL(builder.ToString());
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int UpdateJieYu(decimal shangqijieyu,string ProjectCode)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("update TProject set ");
            builder.Append("shangqijieyu="+ shangqijieyu);
            builder.Append(" where ProjectCode='" + SqlText(ProjectCode) + "'");
            try
            {
                return TDBManager.ExeSQL(builder.ToString());
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int UpdateProjectStartDate(string ProjectStartDate,string ProjectCode)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("update TProject set ");
            builder.Append("ProjectStartDate='"+ SqlText(ProjectStartDate) + "'");
            builder.Append(" where ProjectCode='" + SqlText(ProjectCode) + "'");
            try
            {
                return TDBManager.ExeSQL(builder.ToString());
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Update()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("update TProject set ");
            builder.Append("ProjectName='" + SqlText(this.ProjectName) + "',");
            builder.Append("ProjectMemo='" + SqlText(this.ProjectMemo) + "',");
            builder.Append("UpdateUser='" + SqlText(this.UpdateUser) + "',");
            builder.Append("UpdateDate='" + SqlText(this.UpdateDate) + "'");
            builder.Append(" where ProjectCode='" + SqlText(ProjectCode) + "'");
            try
            {
                return TDBManager.ExeSQL(builder.ToString());
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Delete()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from TProject ");
            builder.Append(" where ProjectCode='" + SqlText(this.ProjectCode) + "'");
            try
            {
                return TDBManager.ExeSQL(builder.ToString());
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public string PID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.GbPYHlwaiV;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.GbPYHlwaiV = value;
            }
        }

        public string ProjectCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.MSJYenKq2H;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.MSJYenKq2H = value;
            }
        }

        public string ProjectName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.wkDY2tIMS2;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.wkDY2tIMS2 = value;
            }
        }

        public string ProjectMemo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.O4EYb4bTT5;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.O4EYb4bTT5 = value;
            }
        }

        public string CreateUser
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.O8cYDKru0a;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.O8cYDKru0a = value;
            }
        }

        public string CreateDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.dY2YEniHiK;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.dY2YEniHiK = value;
            }
        }

        public string UpdateUser
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.HPnY8WBZvO;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.HPnY8WBZvO = value;
            }
        }

        public string UpdateDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.OaLYmrLfXH;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.OaLYmrLfXH = value;
            }
        }

        public string ProjectStartDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.UbcYR9sZvi;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.UbcYR9sZvi = value;
            }
        }

        public string isNeedJieCun
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.eItYluS1XB;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.eItYluS1XB = value;
            }
        }

        public decimal shangqijieyu
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.NMHYf2nOcF;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.NMHYf2nOcF = value;
            }
        }

        public string isStartLog
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.sbHYsEWZUS;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.sbHYsEWZUS = value;
            }
        }
    }
}
