/*
 * Groups two plain value-type records: one pairs a name with two decimal amounts, and the other
 * holds a name with one decimal per calendar month.
 */
namespace com.YW.Models
{ 
    public class TStruct
    {
        /// <summary>
        /// 月数据结构
        /// </summary>
        public struct TDailyData
        {
            public string name;
            public decimal shou;
            public decimal zhi;
        }
        /// <summary>
        /// 年数据结构
        /// </summary>
        public struct TDailyDataMonth
        {
            /// <summary>
            /// Fields default to 0 and a null name until assigned, since these are structs.
            /// </summary>
            public string name;
            public decimal Jan;
            public decimal Feb;
            public decimal Mar;
            public decimal Apr;
            public decimal May;
            public decimal June;
            public decimal July;
            public decimal Aug;
            public decimal Sep;
            public decimal Oct;
            public decimal Nov;
            public decimal Dec;
        }
    }
}
