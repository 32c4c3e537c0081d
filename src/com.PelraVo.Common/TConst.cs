using System.Text;
using System.Drawing;

using com.PelraVo.Data;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 进销存客户端常量定义类
    /// </summary>
    public class TConst
    {
        /// <summary>
        /// 程序名称
        /// </summary>
        public static readonly string ProgramName = "恒远UI数据处理系统";
        /// <summary>
        /// 主页
        /// </summary>
        public static readonly string HomePage = "www.appsoft.example";
        /// <summary>
        /// 程序版本
        /// </summary>
        public static readonly string ProgramVersion = "3.10.2019.11.03";

        /// <summary>
        /// 是否服务器
        /// </summary>
        public static readonly bool IsServer = false;

        /// <summary>
        /// 数据库类型
        /// </summary>
        public static readonly TDBType DBType = TDBType.Sqlite; /*SQLServer,  MySql, Sqlite*/
        /// <summary>
        /// 数据库密码
        /// </summary>
        public static readonly string DBPsw = "<DB_PASSWORD>";

        /// <summary>
        /// 信息操作的提示颜色
        /// </summary>
        public static readonly Color TipMsgColor = Color.White;

        public static readonly bool isSqlServerSQL = false;

        /// <summary>
        /// 数据库名
        /// </summary>
        public static readonly string DBName = "UI.db";/*MySqlDB, UI*/

        /// <summary>
        /// 数据库路径
        /// </summary>
        public static readonly string DBPath = TSystemInfo.getCurrentDir() + DBName;/*MySqlDB, UI*/
        /// <summary>
        /// 数据库用户名
        /// </summary>
        public static readonly string DBUserName = "";
        /// <summary>
        /// 配置文件中数据库连接信息（SN、DN、DU、DP）的DES密钥
        /// </summary>
        public static readonly string TDESCONFIGKEY = "YWLiuShuiConfig";
        /// <summary>
        /// Config文件名
        /// </summary>
        public static readonly string configFileName = "FenriNor.UI.Client.exe.Config";

        #region 软件功能 和版本

        /// <summary>
        /// 是否是多项目版本
        /// </summary>
        public static readonly bool isSupportMultiProject = false;

        /// <summary>
        /// 支持的多项目数
        /// </summary>
        public static readonly int ProjectNum = 2;

        /// <summary>
        /// 演示版信息
        /// </summary>
        public static readonly string DemoInfo = "演示版";

        /// <summary>
        /// 是否演示版
        /// </summary>
        public static readonly bool isDemoVersion = true;

        /// <summary>
        /// 是否支持 附件VHDX文件格式存储模式
        /// </summary>
        public static readonly bool isSupportFileDB = true;

        /// <summary>
        /// 是否是标准专业版
        /// </summary>
        public static readonly bool isProVersion = true;
        /// <summary>
        /// 是否是单机版
        /// </summary>
        public static readonly bool isSimpleVersion = false;

        /// <summary>
        /// 是否是小型版
        /// </summary>
        public static readonly bool isSmallVersion = false;

        /// <summary>
        /// 文件输出编码
        /// </summary>
        public static readonly Encoding OutputEncoding = Encoding.Default;

        /// <summary>
        /// 是否是客户定制版
        /// </summary>
        public static readonly bool isCustom = true;
        /// <summary>
        /// 授权用户数
        /// </summary>
        public static readonly int UserNum = 15;


        /// <summary>
        /// 试用信息
        /// </summary>
        public static readonly string demo = "该软件被限制为：{0}";

        #endregion

        /// <summary>
        /// 数据库文件扩展名
        /// </summary>
        public static readonly string FileDBExt = ".vhdx";
        /// <summary>
        /// 文件数据库类型
        /// </summary>
        public static readonly TDBType FileDBType = TDBType.MySql;/*SQLServer,  MySql, Sqlite*/

        /// <summary>
        /// Declared long so it compares with long file lengths without a cast. It is eight times
        /// AttachFileSize.
        /// </summary>
        public static readonly long JianYanReportFileSize = 4000000;

        /// <summary>
        /// 500000, one eighth of JianYanReportFileSize.
        /// </summary>
        public static readonly long AttachFileSize = 500000;

        /// <summary>
        /// Starts with a semicolon, so it is a suffix and the server part must be put in front of
        /// it. Pooling is on here, while TDBManager.MySqlConectionString sets pooling = false.
        /// </summary>
        public static readonly string MySqlDBConectionStringOnlyIP = ";Database=appdb;UID=<DB_USER>;PWD=<DB_PASSWORD>;Pooling=true;ConnectionReset=false;";

        public static readonly string IPAdress = HomePage + ":6789";

        /// <summary>
        /// 是否开启跟踪服务
        /// </summary>
        public static readonly bool isWantTrace = false;
        /// <summary>
        ///跟踪文件存储目录
        /// </summary>
        public static readonly string DirTrace = TSystemInfo.getCurrentDir() + @"\SystemTrace\";
        /// <summary>
        /// 程序运行期间临时文件存储目录
        /// </summary>
        public static readonly string DirTemp = TSystemInfo.getCurrentDir() + @"\SoftTemp\";

        /// <summary>
        /// 标签页是否分隔式布局
        /// </summary>
        public static readonly bool isTabStyle = true;
        /// <summary>
        /// 管理全部项目的编码，区分大小写
        /// </summary>
        public static readonly string ManageAllProject = "vvvvvv";
        /// <summary>
        /// 管理员编码，区分大小写
        /// </summary>
        public static readonly string AdminCode = "VVVVVV";

        /// <summary>
        /// 无管理员编码，区分大小写
        /// </summary>
        public static readonly string AdminNothing = "0";

        /// <summary>
        /// memo内存文件名
        /// </summary>
        public static readonly string MemoFileName = "memo.txt";

        /// <summary>
        /// 暗态色调 背景颜色
        /// </summary>
        public static readonly Color DarkModeBackColor = Color.FromArgb(30, 30, 30);
        /// <summary>
        /// 暗态颜色 前	颜色
        /// </summary>
        public static readonly Color DarkModeForeColor = Color.White;

        /// <summary>
        /// 亮态色调 背景
        /// </summary>
        public static readonly Color BrightModeBackColor = Color.White;
        /// <summary>
        /// 亮态色调 前景
        /// </summary>
        public static readonly Color BrightModeForeColor = Color.Black;

        #region 导航栏颜色
        /// <summary>
        /// 亮态导航栏的颜色
        /// </summary>
        public static readonly Color BrightModeNavMenubgColor = Color.FromArgb(238, 238, 238);
        /// <summary>
        /// 暗态导航栏的颜色
        /// </summary>
        public static readonly Color DarkModeNavMenubgColor = Color.FromArgb(45, 45, 48);
        /// <summary>
        /// 亮态导航栏选中时的颜色
        /// </summary>
        public static readonly Color BrightModeNavMenuSelectedColor = Color.FromArgb(212, 212, 212);
        /// <summary>
        /// 暗态导航栏选中时的颜色
        /// </summary>
        public static readonly Color DarkModeNavMenuSelectedColor = Color.FromArgb(37, 37, 38);
        /// <summary>
        /// 亮态导航栏字体颜色
        /// </summary>
        public static readonly Color BrightModeNavMenuForeColor = Color.Black;
        /// <summary>
        /// 暗态导航栏字体颜色
        /// </summary>
        public static readonly Color DarkModeNavMenuForeColor = Color.White;

        /// <summary>
        /// 亮态按钮背景色
        /// </summary>
        public static readonly Color BrightModeButtonBackColor = Color.FromArgb(212, 212, 212);
        /// <summary>
        /// 暗态按钮背景色
        /// </summary>
        public static readonly Color DarkModeButtonBackColor = Color.FromArgb(37, 37, 38);
        /// <summary>
        /// 亮  态 按钮前景色
        /// </summary>
        public static readonly Color BrightModeButtonForeColor = Color.Black;
        /// <summary>
        /// 暗态 按钮前景色
        /// </summary>
        public static readonly Color DarkModeButtonForeColor = Color.White;
        #endregion

        /// <summary>
        /// 亮态色调H1 背景颜色
        /// </summary>
        public static readonly Color BrightModebgColor = Color.FromArgb(0xe0, 0xff, 0xfb);
        /// <summary>
        /// 亮态色调T 背景颜色
        /// </summary>
        public static readonly Color BrightModebgColorT = Color.FromArgb(0xfb, 0xf9, 0xf0);
        /// <summary>
        /// 亮态色调 选中背景颜色
        /// </summary>
        public static readonly Color BrightModebgColorSelected = Color.Silver;
        /// <summary>
        /// 亮态色调 字前景颜色
        /// </summary>
        public static readonly Color BrightModefColor = Color.Black;
        /// <summary>
        /// 亮态色调 链接文本前景颜色
        /// </summary>
        public static readonly Color BrightModeLinkForeColor = Color.FromArgb(-13685181);

        /// <summary>
        /// 亮态色调 选中的NAV栏中有数字
        /// </summary>
        public static readonly Color BrightModeNavSelectedForeColor = Color.FromArgb(-32768);
        /// <summary>
        /// ///亮态色调 导航栏边框颜色
        /// </summary>
        public static readonly Color BrightModeNavBorderColor = Color.FromArgb(-4210177);

        /// <summary>
        /// 导出时允许的最大存库差
        /// </summary>
        public static readonly int dKuCunCha = 10;

        /// <summary>
        /// 服务中心 DataGridView宽
        /// </summary>
        public static readonly int DgvHeaderWidth = 48;

        /// <summary>
        /// 表示出的记录数量
        /// </summary>
        public static readonly int ManagePageSize = 15;

        /// <summary>
        /// 每页出现的货物数
        /// </summary>
        public static readonly int GoodsPageSize = 15;

        /// <summary>
        /// Plain concatenation with no separator, in the same way as DBPath. The file lands inside
        /// the directory only if TSystemInfo.getCurrentDir() returns a trailing separator. The
        /// value is fixed once at type initialization.
        /// </summary>
        public static readonly string LogFileName = TSystemInfo.getCurrentDir() + @"error.log";

        /// <summary>
        /// 支持的图片文件格式
        /// </summary>
        public static readonly string supportPicFileExts = "等大图片文队(*.PNG, *.JPG, *.JPEG, *.BMP, *.GIF)"
                + "|*.PNG;*.JPG;*.JPEG" + ";*.BMP;*.GIF";

        public static readonly string DanJuUnShenHePrintTip = "";

        /// <summary>
        /// 代码关键词
        /// </summary>
        public static readonly string splitMark = "@￥zhangsan%——张三@!&====！@！#￥@&*zhangsan&";

        /// <summary>
        /// 代码关键词
        /// </summary>
        public static readonly string splitEmptyString = "@￥FenriNor%——Zhang San@!&====！@！！#@&*FenriNor&";
        /// <summary>
        /// rdlc文件格式过滤器
        /// </summary>
        public static readonly string RDLCFileFilter = "报表设计文件(*.rdlc)|*.rdlc";
        /// <summary>
        /// rdlc默认文件扩展名
        /// </summary>
        public static readonly string RDLCDefaultExt = ".rdlc";

        /// <summary>
        /// 报表文件格式过滤器
        /// </summary>
        public static readonly string ReportFileFilter = "云帆软件报表设置文件(*.reportfmt)|*.reportfmt" +
            "|Microsoft Office Word文档(*.docx)|*.docx" +
            "|Microsoft Office Excel文档(*.xlsx)|*.xlsx" +
            "|Microsoft Office Excel文档(*.csv)|*.csv" +
            "|Microsoft Access数据库(*.mdb)|*.mdb" +
            "|Microsoft Office Access数据库(*.accdb)|*.accdb";
        /// <summary>
        /// 报表默认文件扩展名
        /// </summary>
        public static readonly string ReportDefaultExt = ".reportfmt";

        /// <summary>
        /// 附件文件格式过滤器
        /// </summary>
        public static readonly string AttachFileFilter = "云帆软件报表格式文件(*.reportfmt)|*.reportfmt" +
            "|Microsoft Office Word文档(*.docx)|*.docx" +
            "|Microsoft Office Excel工作簿(*.xlsx)|*.xlsx" +
            "|Microsoft Office Excel工作簿(*.csv)|*.csv" +
            "|Microsoft Office Access数据库(*.accdb)|*.accdb" +
            "|Raw Image Formats(*.GIF;*.PDF;*.TIF;*.PNG;*.WMF;*.BMP;*.JPEG;*.JPG;*.XML)" +
            "|*.GIF;*.PDF;*.TIF;*.PNG;*.WMF;*.BMP;*.JPEG;*.JPG;*.XML";

        /// <summary>
        /// 附件默认文件扩展名
        /// </summary>
        public static readonly string AttachDefaultExt = ".reportfmt";

        /// <summary>
        /// csv文件格式过滤器
        /// </summary>
        public static readonly string CSVFileFilter = "逗号分隔值(CSV)文件(*.csv)|*.csv";
        /// <summary>
        /// csv默认文件扩展名
        /// </summary>
        public static readonly string CSVDefaultExt = ".csv";

        /// <summary>
        /// 登录用户名提示信息
        /// </summary>
        public static readonly string LoginTipWord = "支持 全拼、简拼、名称 输入。";

        /// <summary>
        /// 是否有
        /// </summary>
        public static readonly string HasReg = "是";
        /// <summary>
        /// 是否有
        /// </summary>
        public static readonly string HasShenHe = "是";
        /// <summary>
        /// 是否有
        /// </summary>
        public static readonly string HasOK = "合格";
        /// <summary>
        /// 有
        /// </summary>
        public static readonly string HasCreate = "是";
        /// <summary>
        /// 有
        /// </summary>
        public static readonly string HasSaled = "已售";
        /// <summary>
        /// 有
        /// </summary>
        public static readonly string HasAction = "⽣生效";
        /// <summary>
        /// 有
        /// </summary>
        public static readonly string HasWait = "待⽣生效";
        /// <summary>
        /// 是否有
        /// </summary>
        public static readonly string HasRuku = "是";
        /// <summary>
        /// 是否有
        /// </summary>
        public static readonly string HasLingYong = "是";
        /// <summary>
        /// 是否有
        /// </summary>
        public static string HasOver = "是";

        /// <summary>
        /// 字符常量
        /// </summary>
        public static readonly string Yes = "Y";

        /// <summary>
        /// 字符常量
        /// </summary>
        public static readonly string No = "N";

        /// <summary>
        /// 字符常量
        /// </summary>
        public static readonly string isWW = "Y";

        /// <summary>
        /// 字符常量
        /// </summary>
        public static readonly string isWN = "N";

        /// <summary>
        /// 审核标志
        /// </summary>
        public static readonly string ShenHeMARK = "Y";

        /// <summary>
        /// 未审核标志
        /// </summary>
        public static readonly string UnShenHeMark = "N";

        /// <summary>
        /// 退货标志
        /// </summary>
        public static readonly string TuihuoMark = "Y";

        /// <summary>
        /// 未退货标志
        /// </summary>
        public static readonly string UnTuihuoMark = "N";

        /// <summary>
        /// 是采购
        /// </summary>
        public static readonly string IsCaigou = "Y";

        /// <summary>
        /// 非采购
        /// </summary>
        public static readonly string NotCaigou = "N";

        /// <summary>
        /// 是销售
        /// </summary>
        public static readonly string IsXiaoshou = "Y";

        /// <summary>
        /// 非销售
        /// </summary>
        public static readonly string NotXiaoshou = "N";


        /// <summary>
        /// These pairs hold the same "Y"/"N" values as Yes, No and the purchase and sale marks
        /// above. The separate names only record which flag a comparison is about.
        /// </summary>
        public static readonly string GoodIsOk = "Y";
        public static readonly string GoodIsNotOk = "N";

        public static readonly string GoodIsCaigou = "Y";
        public static readonly string GoodIsNotCaigou = "N";

        public static readonly string GoodIsXiaoshou = "Y";
        public static readonly string GoodIsNotXiaoshou = "N";

        /// <summary>
        /// 操作日记记录中的插入标志
        /// </summary>
        public static readonly string LogActionNameInsert = "新增";

        /// <summary>
        /// 操作日记记录中的修改标志
        /// </summary>
        public static readonly string LogActionNameUpdate = "修改";

        /// <summary>
        /// 操作日记记录中的删除标志
        /// </summary>
        public static readonly string LogActionNameDelete = "删除";

        /// <summary>
        /// 操作日记记录中的审核标志
        /// </summary>
        public static readonly string LogActionNameShenHe = "审核";

        /// <summary>
        /// 操作日记记录中的反审核标志
        /// </summary>
        public static readonly string LogActionNameCancelShenHe = "反审核";

        /// <summary>
        /// 操作日记记录中的下达标志
        /// </summary>
        public static readonly string LogActionNameXiaDa = "下达";

        /// <summary>
        /// 操作日记记录中的反下达标志
        /// </summary>
        public static readonly string LogActionNameCancelXiaDa = "反下达";

        /// <summary>
        /// 操作日记记录中的导出标志   output
        /// </summary>
        public static readonly string LogActionNameOutput = "企业导出";

        /// <summary>
        /// 操作日记记录中的合格标志
        /// </summary>
        public static readonly string LogActionNameHeGe = "合格";

        /// <summary>
        /// 操作日记记录中的反合格标志
        /// </summary>
        public static readonly string LogActionNameCancelHeGe = "反合格";

        /// <summary>
        /// 操作日记记录中的进入登录标志
        /// </summary>
        public static readonly string LogActionNameEnter = "进入登录";

        /// <summary>
        /// The leading space lets this be appended to a date-only string. For example, "yyyy-MM-dd"
        /// + DayBeginTime gives "yyyy-MM-dd 00:00:00.000", the first millisecond of that day.
        /// </summary>
        public static readonly string DayBeginTime = " 00:00:00.000";

        /// <summary>
        /// Paired with DayBeginTime as inclusive bounds, this covers the whole day down to the last
        /// millisecond.
        /// </summary>
        public static readonly string DayEndTime = " 23:59:59.999";

    }
}
