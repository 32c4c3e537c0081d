/*
 * Enums that classify business document kinds, report kinds, chart groupings, search modes and
 * data entry kinds. Every value is implicit and follows declaration order.
 */
namespace com.YW.Models
{
    public enum TKuanDataType
    {
        Caigou,
        Xiaoshou,
        DiaoBoOut,
        DiaoBoIn,
        PanDian,
        SunYi,
        ShengChan,
        LingYong
    }

    /// <summary>
    /// Values depend on position: Order is 0 and DailyList is 32. Inserting a member in the middle
    /// changes the integer of every member after it.
    /// </summary>
    public enum TReportType
    {
        Order,
        Plan,//计划
        Ruku,//入库单
        SRuku,//收货单
        Xiaoshou,//销售单
        Lingyong,//领用单

        RukuSum,//入库单
        XiaoShouSum,
        SRukuSum,
        LingYongSum,//领用单


        DiaoBo, //调拨单
        PanDian,//盘点单
        SunYi, // 损益
        RukuS,//入库单 款式
        LingYongS,
        SRukuS, //紧急收发 款式统计
        XiaoShouS,//销售单款式

        PlanS, // 生产计划 款式统计
        DaiJian, // 呆滞件
        DaiJianC, // 呆滞件 报损
        WeiXiuDan,
        DiaoBoS,
        PanDianS,
        SunYiS,
        KuanFu,
        KuanShou,
        DailyShouFu,
        OrderS,
        WNChukuS,
        WNRukuS,
        WWChukuS,
        WWRukuS,
        DailyList
    }

    /// <summary>
    /// None is last, with value 4, so default(ChartType) is wanglai rather than None.
    /// </summary>
    public enum ChartType
    {
        wanglai,
        fenlei,
        tag,
        jingbanren,
        None
    }

    // 查询表的类型
    public enum TSearchDataType
    {
        /// <summary>
        /// Refresh is 0, so it is the default search mode.
        /// </summary>
        Refresh, //刷新入一定的查询条件下的数据
        SearchName, //按客户 名称查询
        SearchDateInterval, //按起止日期查询
        SearchDanhao, //按单号
        SearchFenlei, //按分类
        SearchHuoHao, // 按货号
        SearchStatus, //按单据状态
        SearchProductNo, // 按产品编号(内部编码)
        SearchTiaoXingMa, // 按图片(条形码)
        SearchFormName,
        SearchRemark,
        SearchGoodCode,
        SearchCode
    }

    // 单据类型
    public enum TDanJuType
    { 
        Order,
        Plan,//安排+总检
        Ruku,
        XiaoShou,
        DiaoBo,
        PanDian,
        SunYi,
        Load,//装柜计划
        /// <summary>
        /// WT is 8 because it follows the eight members before it.
        /// </summary>
        WT //外贸退单
    }

    // 数据添加类型
    public enum TDataAddType
    { 
        /// <summary>
        /// Values run from Caigou at 0 to WNRuKu at 14.
        /// </summary>
        Caigou,
        Shengchan,
        Xiaoshou,
        Lingyong,
        DiaoBo,
        PanDian,
        SunYi,
        DaiJian,
        Plan,
        Order,
        Load,
        WWChuKu,
        WNChuKu,
        WWRuKu,
        WNRuKu
    
    }
}
